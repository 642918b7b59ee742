using ElmeVia.Commons;
using ElmeVia.Forms.PopUpForms;
using ElroRex;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ElmeVia.Forms
{
    /// <summary>
    /// Shows one monitoring slave's table and is paired with its MonitoringSlave by the form's own
    /// name. The column field Name hides Form.Name, so the form's name is always reached through a
    /// cast to Control.
    /// </summary>
    public class MonitoringForm : Form
    {
        public DataGridView MonitoringGridView;
        public Label ConnectionLabel;
        public TextBox Monitoring_textBox;
        public Timer AutoTimer;
        /// <summary>
        /// Holds the open monitoring forms; a form removes itself from this list when it closes.
        /// </summary>
        public static List<MonitoringForm> MonitoringFormList = new List<MonitoringForm>();

        /// <summary>
        /// Static, so every monitoring form shares the row of the most recent Write Value
        /// double-click.
        /// </summary>
        static int RowIndex = 0;
        /// <summary>
        /// Number of placeholder rows shown at load (addresses 0 to 9) until CreateTableRows
        /// replaces them.
        /// </summary>
        int rows = 10;
        /// <summary>
        /// Stays null if no MainForm is open, and SingleOrDefault throws if more than one is. The
        /// handlers look it up again before they use it.
        /// </summary>
        MainForm main = Application.OpenForms.OfType<MainForm>().SingleOrDefault();
        GlobalFunctions global = new GlobalFunctions(); 

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MonitoringForm()
        {
            InitializeComponent();
            // DoubleBuffered is protected on Control, so it is set through reflection. This
            // reduces flicker when the timer redraws the grid and text box.
            SetDoubleBuffer(MonitoringGridView, true);
            SetDoubleBuffer(Monitoring_textBox, true);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn RawValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderdValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScaledValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn WriteValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tx;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rx;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MonitoringGridView = new System.Windows.Forms.DataGridView();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RawValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderdValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScaledValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WriteValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Monitoring_textBox = new System.Windows.Forms.TextBox();
            this.ConnectionLabel = new System.Windows.Forms.Label();
            this.AutoTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.MonitoringGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MonitoringGridView
            // 
            this.MonitoringGridView.AllowDrop = true;
            this.MonitoringGridView.AllowUserToAddRows = false;
            this.MonitoringGridView.AllowUserToDeleteRows = false;
            this.MonitoringGridView.AllowUserToResizeRows = false;
            this.MonitoringGridView.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MonitoringGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MonitoringGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MonitoringGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Address,
            this.Name,
            this.RawValue,
            this.OrderdValue,
            this.ScaledValue,
            this.WriteValue,
            this.Tx,
            this.Rx});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MonitoringGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.MonitoringGridView.EnableHeadersVisualStyles = false;
            this.MonitoringGridView.Location = new System.Drawing.Point(2, 44);
            this.MonitoringGridView.Name = "MonitoringGridView";
            this.MonitoringGridView.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MonitoringGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MonitoringGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.MonitoringGridView.RowHeadersVisible = false;
            this.MonitoringGridView.RowTemplate.Height = 25;
            this.MonitoringGridView.Size = new System.Drawing.Size(910, 272);
            this.MonitoringGridView.TabIndex = 0;
            this.MonitoringGridView.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.MonitoringGridView_CellMouseDoubleClick);
            // 
            // Address
            // 
            this.Address.HeaderText = "Address";
            this.Address.Name = "Address";
            this.Address.ReadOnly = true;
            this.Address.Width = 50;
            // 
            // Name
            // 
            this.Name.HeaderText = "Name";
            this.Name.Name = "Name";
            this.Name.Width = 50;
            // 
            // RawValue
            // 
            this.RawValue.HeaderText = "Raw Value";
            this.RawValue.Name = "RawValue";
            this.RawValue.ReadOnly = true;
            this.RawValue.Width = 85;
            // 
            // OrderdValue
            // 
            this.OrderdValue.HeaderText = "Orderd Value";
            this.OrderdValue.Name = "OrderdValue";
            this.OrderdValue.ReadOnly = true;
            // 
            // ScaledValue
            // 
            this.ScaledValue.HeaderText = "Scaled Value";
            this.ScaledValue.Name = "ScaledValue";
            this.ScaledValue.ReadOnly = true;
            this.ScaledValue.Width = 98;
            // 
            // WriteValue
            // 
            this.WriteValue.HeaderText = "Write Value";
            this.WriteValue.Name = "WriteValue";
            this.WriteValue.Width = 92;
            // 
            // Tx
            // 
            this.Tx.HeaderText = "Tx";
            this.Tx.Name = "Tx";
            this.Tx.Width = 215;
            // 
            // Rx
            // 
            this.Rx.FillWeight = 150F;
            this.Rx.HeaderText = "Rx";
            this.Rx.Name = "Rx";
            this.Rx.Width = 215;
            // 
            // Monitoring_textBox
            // 
            this.Monitoring_textBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Monitoring_textBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Monitoring_textBox.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.Monitoring_textBox.Location = new System.Drawing.Point(2, 1);
            this.Monitoring_textBox.Multiline = true;
            this.Monitoring_textBox.Name = "Monitoring_textBox";
            this.Monitoring_textBox.ReadOnly = true;
            this.Monitoring_textBox.Size = new System.Drawing.Size(913, 43);
            this.Monitoring_textBox.TabIndex = 1;
            this.Monitoring_textBox.Text = "Tx=0       Rx=0       ID=1       F=03       SR=1000ms";
            // 
            // ConnectionLabel
            // 
            this.ConnectionLabel.AutoSize = true;
            this.ConnectionLabel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ConnectionLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.ConnectionLabel.ForeColor = System.Drawing.Color.Red;
            this.ConnectionLabel.Location = new System.Drawing.Point(7, 25);
            this.ConnectionLabel.Name = "ConnectionLabel";
            this.ConnectionLabel.Size = new System.Drawing.Size(104, 17);
            this.ConnectionLabel.TabIndex = 2;
            this.ConnectionLabel.Text = "No Connection ";
            // 
            // AutoTimer
            // 
            this.AutoTimer.Interval = 1000;
            this.AutoTimer.Tick += new System.EventHandler(this.AutoTimer_Tick);
            // 
            // MonitoringForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(914, 316);
            this.Controls.Add(this.ConnectionLabel);
            this.Controls.Add(this.Monitoring_textBox);
            this.Controls.Add(this.MonitoringGridView);
            this.DoubleBuffered = true;
            this.ShowIcon = false;
            this.Text = "Monitoring";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MonitoringForm_FormClosed);
            this.Load += new System.EventHandler(this.MonitoringForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MonitoringGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void MonitoringForm_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < rows; i++)
            {
                // Fills Address with the row number and puts "0" in Raw Value and Write Value,
                // covering all eight columns.
                MonitoringGridView.Rows.Add(i.ToString(), "", "0", "", "", "0", "", "");
            }
            // The label is hidden only when a connection already exists at load. It is not
            // re-checked afterwards.
            if(ConnectionForm.IsConnected == true)
            {
                ConnectionLabel.Visible = false;
            }
            // Ticks every 1000 ms, the interval set in the designer.
            AutoTimer.Start();
        }
        /// <summary>
        /// If reflection fails, the error is logged and the control keeps its current buffering.
        /// </summary>
        void SetDoubleBuffer(Control control, bool DuobleBuffered)
        {
            try
            {
                typeof(Control).InvokeMember("DoubleBuffered",
                System.Reflection.BindingFlags.NonPublic |
                System.Reflection.BindingFlags.Instance |
                System.Reflection.BindingFlags.SetProperty, null,
                control, new object[] { DuobleBuffered });
            }
            catch(Exception err)
            {
                global.AlarmsLogTofile(err.ToString());
            }           
        }

        private void MonitoringForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Looked up again because the field was set when the form was constructed.
                main = Application.OpenForms.OfType<MainForm>().SingleOrDefault();
                // The loop breaks right after Remove. Continuing a foreach over a List that has
                // been changed throws InvalidOperationException.
                foreach (var item in MonitoringForm.MonitoringFormList)
                {
                    foreach (var item2 in MainProgram.monitoringSlaves)
                    {
                        // Stops polling for the slave whose name matches this form.
                        if (item == this && ((Control)item).Name.Equals(item2.name))
                            item2.IsRunning = false;

                    }
                    if (item == this)
                    {
                        MonitoringFormList.Remove(item);
                        break;
                    }
                }
                if (main.MonitoringFormsCounter() == 1)
                    main.DisableItems();
            }
            catch (Exception err)
            {
                global.AlarmsLogTofile(err.ToString());
            }
          
        }

        /// <summary>
        /// Replaces every row with quantity rows at consecutive addresses; for example, address 100
        /// with quantity 3 gives rows 100, 101 and 102. A quantity of zero or less leaves the grid
        /// empty. The Tx and Rx cells are left null.
        /// </summary>
        public void CreateTableRows(Commons.MonitoringSlave monitoringSlave)
        {
            try
            {
                int monitoringDGVCount = MonitoringGridView.Rows.Count;
                if (monitoringDGVCount > 0)
                {
                    MonitoringGridView.Rows.Clear();
                }
                int startAddress = monitoringSlave.address;
                for (int i = 0; i < monitoringSlave.quantity; i++)
                {
                    MonitoringGridView.Rows.Add(startAddress, "", "0", "", "", "0");
                    startAddress++;
                }
               
            }
            catch (Exception ex)
            {

                global.AlarmsLogTofile(ex.ToString());
            }
         
        }

        /// <summary>
        /// Hands this form to MainProgram for each slave whose name equals this form's name.
        /// </summary>
        public void  AutoTimer_Tick(object sender, EventArgs e)
        {
            foreach (MonitoringSlave monitoringSlave in MainProgram.monitoringSlaves)
            {
                if (monitoringSlave.name == ((Control)this).Name)
                    MainProgram.UpdateMonitoringTextBox(monitoringSlave, this);
            }
        }

        /// <summary>
        /// Column indexes follow the designer order: 2 is Raw Value, 4 is Scaled Value and 5 is
        /// Write Value.
        /// </summary>
        private void MonitoringGridView_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // A header has row index -1 and no cell to edit.
                if (e.ColumnIndex == 5 && e.RowIndex >= 0)
                {
                    // Stored before any dialog opens, so GetRowValue returns this row while the
                    // dialog is shown.
                    RowIndex = e.RowIndex;
                    main = Application.OpenForms.OfType<MainForm>().SingleOrDefault();
                    // using monitoring object for check functionality
                    foreach (MonitoringSlave mSlave in MainProgram.monitoringSlaves)
                    {
                        //get monitoring form and check function of it 
                        if (main.ActiveMdiChild.Name.Equals(mSlave.name))
                        {
                            // Contains matches the code anywhere in the function text. The
                            // register writes 06 and 16 are tested before the coil writes 05 and
                            // 15.
                            if (mSlave.function.Contains("06") || mSlave.function.Contains("16"))
                            {
                                AutoIncrementForm autoIncrementForm = new AutoIncrementForm();
                                autoIncrementForm.ShowDialog();
                                break;
                            }
                            else if (mSlave.function.Contains("05") || mSlave.function.Contains("15"))
                            {
                                AutoChangeForm autoChangeForm = new AutoChangeForm();
                                autoChangeForm.ShowDialog();
                                break;
                            }
                        }

                    }

                }
                else if (e.ColumnIndex == 2 && e.RowIndex >= 0)
                {
                    ScallingForm scallingForm = new ScallingForm();
                    scallingForm.ShowDialog();
                    float m = 0;
                    
                    // The dialog is shown once more, and the points are not checked again here.
                    // The test before the division covers that second entry.
                    if(scallingForm.x1 == scallingForm.x2)
                    {
                        MessageBox.Show("X1 Equal X2 !!!");
                        scallingForm.ShowDialog();
                       
                    }
                    else if(scallingForm.y1 == scallingForm.y2)
                    {
                        MessageBox.Show("Y2 Equal Y2 !!!");
                        scallingForm.ShowDialog();
                      
                    }
                    // The points are read after the dialog, so values corrected there count.
                    float x1 = scallingForm.x1;
                    float x2 = scallingForm.x2;
                    float y1 = scallingForm.y1;
                    float y2 = scallingForm.y2;
                    // The slope runs through (x1, y1) and (x2, y2); for example, (0, 0) and (10,
                    // 100) give 10. If either pair is equal, m stays 0.
                    if (x1 != x2 && y1 != y2)
                    {
                        m = (y2 - y1) / (x2 - x1);
                    }
                    // scaled value column
                    MonitoringGridView.Rows[e.RowIndex].Cells[4].Value = m;
                }
            }
            catch (Exception ex)
            {

                global.AlarmsLogTofile(ex.ToString());
            }
            

        }

        public static int GetRowValue()
        {
            return RowIndex;
        }

        /// <summary>
        /// MultiSelect is switched on first. Nothing is copied when no cell is selected.
        /// </summary>
        public void CopySelectedCells()
        {
            try
            {
                MonitoringGridView.MultiSelect = true;
                if (MonitoringGridView.GetCellCount(DataGridViewElementStates.Selected) > 0)
                {
                    Clipboard.SetDataObject(MonitoringGridView.GetClipboardContent());
                }
            }
            catch (Exception ex)
            {
                global.AlarmsLogTofile(ex.ToString());
            }
        }

        public void SelectAllCells()
        {
            try
            {
                MonitoringGridView.SelectAll();

            }
            catch (Exception ex)
            {
                global.AlarmsLogTofile(ex.ToString());
            }

        }

        /// <summary>
        /// Copies the selection, then clears the selected cells that are editable and non-null.
        /// Read-only cells keep their values.
        /// </summary>
        public void CutSelectedCells()
        {
            try
            {
                MonitoringGridView.MultiSelect = true;
                if (MonitoringGridView.GetCellCount(DataGridViewElementStates.Selected) > 0)
                {
                    Clipboard.SetDataObject(MonitoringGridView.GetClipboardContent());
                }

                int n = MonitoringGridView.GetCellCount(DataGridViewElementStates.Selected);

                if (n > 0)
                {

                    if (MonitoringGridView.AreAllCellsSelected(true))
                    {
                        for (int i = 0; i < n; ++i)
                        {
                            if (MonitoringGridView.SelectedCells[i].Value == null || MonitoringGridView.SelectedCells[i].ReadOnly)
                            {
                                continue;
                            }

                            MonitoringGridView.SelectedCells[i].Value = "";
                        }
                    }
                    else
                    {
                        for (int i = 0; i < n; ++i)
                        {
                            if (MonitoringGridView.SelectedCells[i].Value == null || MonitoringGridView.SelectedCells[i].ReadOnly)
                            {
                                continue;
                            }

                            MonitoringGridView.SelectedCells[i].Value = "";
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                global.AlarmsLogTofile(ex.ToString());
            }
        }

        /// <summary>
        /// Pastes from the current cell: lines become rows and tabs separate columns. A trailing
        /// newline is trimmed so it adds no empty row. This method has no catch, so a failed type
        /// conversion reaches the caller.
        /// </summary>
        public void PastClipboardContent()
        {

            string clipboardText = Clipboard.GetText();
            string[] lines = clipboardText.TrimEnd('\r', '\n').Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            int fail_count = 0;

            int currentRow = MonitoringGridView.CurrentCell.RowIndex;
            int currentCol = MonitoringGridView.CurrentCell.ColumnIndex;
            // Adds only the missing rows; for example, starting at row 8 with 4 lines in 10 rows
            // adds 2. AllowUserToAddRows is false, so Rows.Count counts data rows only.
            if (MonitoringGridView.Rows.Count < currentRow + lines.Length) MonitoringGridView.Rows.Add(currentRow + lines.Length - MonitoringGridView.Rows.Count);

            foreach (string line in lines)
            {
                // An empty line ends the paste.
                if (currentRow < MonitoringGridView.RowCount && line.Length > 0)
                {
                    string[] values = line.Split('\t');
                    for (int j = 0; j < values.GetLength(0); j++)
                    {
                        // Values past the last column are dropped.
                        if (currentCol + j < MonitoringGridView.ColumnCount)
                        {
                            DataGridViewCell cell = MonitoringGridView[currentCol + j, currentRow];
                            if (!(cell.ReadOnly))
                            {
                                // A cell is written only when its text differs, then converted to
                                // the cell's ValueType.
                                if ((cell.Value == null || cell.Value.ToString() != values[j]))
                                {
                                    cell.Value = Convert.ChangeType(values[j], cell.ValueType);
                                }
                            }
                            else fail_count++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    currentRow++;
                }
                else
                {
                    break;
                }
            }
            if (fail_count > 0)
                MessageBox.Show(string.Format("{0} updates failed due to read only column setting", fail_count));
        }
    }
}
