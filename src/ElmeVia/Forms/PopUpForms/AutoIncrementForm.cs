/*
 * Dialog that edits a register row's numeric value and auto-increment flag, and keeps one
 * RegisterCell per row in the static Cells list shared by all instances. The constructor loads the
 * controls from the stored cell whose RowIndex equals MonitoringForm.GetRowValue(). The checkbox
 * handler copies the checkbox into IsAutoIncrement, and OK reads the value straight from the text
 * box.
 */
using System;
using System.Windows.Forms;
using ElmeVia.Commons;
using ElmeVia.Forms.MainForms;

namespace ElmeVia.Forms.PopUpForms
{
    public partial class AutoIncrementForm : Form
    {
        public AutoIncrementForm()
        {
            InitializeComponent();
            foreach (RegisterCell cell in Cells)
            {
                if (cell.RowIndex == MonitoringForm.GetRowValue())
                {
                    // If no cell matches, the text box keeps its designer default of "0".
                    Value_txt.Text = cell.RegisterValue.ToString();
                    if (cell.IsAutoIncrement)
                    {
                        AutoIncrement_checkBox.Checked = true;
                    }
                    else
                        AutoIncrement_checkBox.Checked = false;
                    break;
                }
            }
        }

        private void AutoIncrement_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (AutoIncrement_checkBox.Checked) IsAutoIncrement = true;
                else
                    IsAutoIncrement = false;
            }
            catch (Exception e1)
            {
                global.AlarmsLogTofile(e1.ToString());
            }
        }

        private void OK_btn_Click(object sender, EventArgs e)
        {
            try
            {
                RegisterCell cell = new RegisterCell(MonitoringForm.GetRowValue());
                // Text such as "12a", or a number above long.MaxValue, throws here before Cells is
                // changed. The catch logs it, and the dialog stays open with the old entry kept.
                cell.RegisterValue = long.Parse(Value_txt.Text);
                cell.CurrntValue = cell.RegisterValue;
                cell.IsAutoIncrement = IsAutoIncrement;
                // The row keeps one cell, the latest.
                Cells.RemoveAll(old => old.RowIndex == cell.RowIndex);
                Cells.Add(cell);
                Hide();
            }
            catch (Exception e1)
            {
                global.AlarmsLogTofile(e1.ToString());
            }
        }

        private void Cancel_btn_Click(object sender, EventArgs e)
        {
            Hide();
        }
    }
}
