/*
 * Dialog that edits the on/off value and auto-change flag of one coil row, the row given by
 * MonitoringForm.GetRowValue(), and keeps the result in the static Cells list shared by every
 * instance. The constructor loads the controls from the stored cell for that row. The control
 * event handlers copy the controls into the CoilValue and IsAutoChanged fields, and OK builds a
 * new CoilCell from those fields.
 */
using ElroRex;
using System;
using System.Windows.Forms;
using ElmeVia.Commons;
using ElmeVia.Forms.MainForms;

namespace ElmeVia.Forms.PopUpForms
{
    public partial class AutoChangeForm : Form
    {
        public AutoChangeForm()
        {
            InitializeComponent();
            // Only the first cell with a matching RowIndex is used. If none matches, both radio
            // buttons stay unchecked and both fields keep false, so pressing OK would save the
            // coil as Off.
            foreach (CoilCell cell in Cells)
            {
                if (cell.RowIndex == MonitoringForm.GetRowValue())
                {
                    if (cell.CoilValue)
                    {
                        // Setting Checked here raises On_radioButton_CheckedChanged, and that
                        // handler is what sets CoilValue to true; the constructor never assigns
                        // the field itself.
                        On_radioButton.Checked = true;
                        Off_radioButton.Checked = false;
                    }
                    else
                    {
                        Off_radioButton.Checked = true;
                        On_radioButton.Checked = false;
                    }

                    if (cell.IsAutoChanged)
                    {
                        // This also raises AutoChange_checkBox_CheckedChanged to set
                        // IsAutoChanged. Assigning false when the box is already unchecked raises
                        // nothing, which is fine because the field starts false.
                        AutoChange_checkBox.Checked = true;
                    }
                    else
                        AutoChange_checkBox.Checked = false;                    
                    break;
                }
            }
        }

        private void OK_btn_Click(object sender, EventArgs e)
        {
            try
            {
                CoilCell cell = new CoilCell(MonitoringForm.GetRowValue());
                cell.CoilValue = CoilValue;
                // CurrntValue starts out equal to the chosen coil value.
                cell.CurrntValue = cell.CoilValue;
                cell.IsAutoChanged = IsAutoChanged;             
                // The row keeps one cell, the latest.
                Cells.RemoveAll(old => old.RowIndex == cell.RowIndex);
                Cells.Add(cell);
                // Hide leaves the form instance undisposed instead of closing it.
                Hide();
            }
            catch (Exception e1)
            {
                global.AlarmsLogTofile(e1.ToString());
            }
        }

        private void AutoChange_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (AutoChange_checkBox.Checked)
                        IsAutoChanged = true;
                    else
                        IsAutoChanged = false;
            }
            catch (Exception e1)
            {
                global.AlarmsLogTofile(e1.ToString());
            }
        }


        private void On_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The field is written only when this button becomes checked. The event for the
                // button being unchecked is ignored, so a switch to On leaves CoilValue true
                // whichever of the two handlers runs last.
                if (On_radioButton.Checked)
                {
                    CoilValue = true;
                }
            }
            catch (Exception e1)
            {
                global.AlarmsLogTofile(e1.ToString());
            }
        }

        private void Off_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (Off_radioButton.Checked)
                {
                    CoilValue = false;
                }
            }
            catch (Exception e1)
            {
                global.AlarmsLogTofile(e1.ToString());
            }
        }

        /// <summary>
        /// Cancel leaves Cells unchanged, so any changes made in the dialog are dropped.
        /// </summary>
        private void Cancel_btn_Click(object sender, EventArgs e)
        {
            Hide();
        }
    }
}
