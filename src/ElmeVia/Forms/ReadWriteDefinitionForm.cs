/*
 * Edits the polling settings of one monitored slave from the window the user has in front. The
 * row-count handlers set rows. OK and Apply look up the main window again, find the slave entry
 * that shares the active child window's name, and pass it to StartExchangeData. StartExchangeData
 * parses every box before writing anything, and only then calls ExchangeData. OK hides the dialog
 * after a successful write, while Apply leaves it open. Failures in either path are written to the
 * alarm log through the GlobalFunctions instance.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElroRex;

namespace ElmeVia.Forms
{
    /// <summary>
    /// Dialog that copies its settings into the Commons.MonitoringSlave whose name matches the
    /// active MDI child's Name, then hands it to Commons.MainProgram.ExchangeData.
    /// </summary>
    public class ReadWriteDefinitionForm : Form
    {
        public static bool isRunning;
        /// <summary>
        /// Used only to write exception text to the alarm log.
        /// </summary>
        GlobalFunctions global = new GlobalFunctions();
        private ComboBox Function_C_Box;
        private Label Function_label;
        private Label SlaveID_label;
        private Label Quntity_label;
        private Label Address_label;
        private Label ScanRate_label;
        private TextBox SlaveID_txt;
        private TextBox Address_txt;
        private TextBox Quantity_txt;
        private TextBox ScanRate_txt;
        private Label label1;
        private Button OK_btn;
        private Button Cancel_btn;
        private Button Apply_button;
        /// <summary>
        /// Set once, when the dialog is built. The button handlers look it up again before use.
        /// </summary>
        private MainForm main = System.Windows.Forms.Application.OpenForms.OfType<MainForm>().SingleOrDefault();
        /// <summary>
        /// Row count copied into the slave as rows; it stays 0 until one of the row handlers runs,
        /// and the last handler to run sets it.
        /// </summary>
        int rows = 0;
        /// <summary>
        /// Snapshot of the monitoring windows open when the dialog is built. Windows opened later
        /// are not in it.
        /// </summary>
        MonitoringForm[] monitoringForms = System.Windows.Forms.Application.OpenForms.OfType<MonitoringForm>().ToArray();
        private GroupBox Disable_groupBox;
        private CheckBox DisableOnError_checkBox;
        private CheckBox ReadWriteDisable_checkBox;
        private Button ReadWriteOnce_btn;

        /// <summary>
        /// The control fields stay null until InitializeComponent runs, and every handler below
        /// reads them.
        /// </summary>
        public ReadWriteDefinitionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// CheckedChanged also fires when a radio button is cleared, so each of these handlers sets
        /// rows in both directions.
        /// </summary>
        private void radioButton_10rows_CheckedChanged(object sender, EventArgs e)
        {
            rows = 10;
        }

        private void radioButton_20rows_CheckedChanged(object sender, EventArgs e)
        {
            rows = 20;
        }

        private void radioButton_50rows_CheckedChanged(object sender, EventArgs e)
        {
            rows = 50;
        }

        private void radioButton_100rows_CheckedChanged(object sender, EventArgs e)
        {
            rows = 100;
        }

        private void radioButton_Quantityrows_CheckedChanged(object sender, EventArgs e)
        {
            // Takes the quantity text at the moment of the check, not later edits. Non-numeric
            // text throws FormatException here, which this handler does not catch.
            rows = int.Parse(Quantity_txt.Text);
        }

        //記錄此修改是哪一個通訊 並用對應容器處理
        public bool StartExchangeData(Commons.MonitoringSlave monitoringSlave)
        {
            // Every field is read before the slave changes. A failed parse or no selected function
            // leaves the slave as it was, skips ExchangeData and is shown to the user.
            try
            {
                // Example: "10" gives 10, while "1.5", an empty box or a value above int.MaxValue
                // throws and lands in the catch.
                int quantity = int.Parse(Quantity_txt.Text);
                int scanRate = int.Parse(ScanRate_txt.Text);
                int address = int.Parse(Address_txt.Text);
                // SelectedItem is null when nothing is picked from the list, so ToString throws
                // and the catch handles it like a bad number.
                string function = Function_C_Box.SelectedItem.ToString();
                int slaveId = int.Parse(SlaveID_txt.Text);
                monitoringSlave.quantity = quantity;
                monitoringSlave.ScanRate = scanRate;
                monitoringSlave.address = address;
                monitoringSlave.function = function;
                monitoringSlave.SlaveId = slaveId;
                monitoringSlave.rows = rows;
                // Runs only after all six fields are set, so ExchangeData sees the new values
                // together.
                Commons.MainProgram.ExchangeData(monitoringSlave);
                return true;
            }
            catch (Exception ex)
            {
                // Logs the full exception, stack trace included, before the message box appears.
                global.AlarmsLogTofile(ex.ToString());
                MessageBox.Show("Slave ID, address, quantity and scan rate take whole numbers, and a function is picked from the list.", "Read/Write Definition");
                return false;
            }
        }

        private void OK_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Looked up again on each click; if more than one MainForm is open,
                // SingleOrDefault throws and the catch logs it.
                main = System.Windows.Forms.Application.OpenForms.OfType<MainForm>().SingleOrDefault();
                foreach (Commons.MonitoringSlave item in Commons.MainProgram.monitoringSlaves)
                {
                    // A null main or no active MDI child throws here, and the exception is logged.
                    // Only the first slave with a matching name is updated.
                    if (main.ActiveMdiChild.Name == item.name)
                    {
                        // Hidden, not closed, so the entered values survive the next showing. If
                        // no slave matches or a value is refused, the dialog stays open.
                        if (StartExchangeData(item))
                            this.Hide();
                        // The search ends at the first name match even when the values were
                        // refused.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                global.AlarmsLogTofile(ex.ToString());
            }
        }

        /// <summary>
        /// Same as OK, but the dialog stays open.
        /// </summary>
        private void Apply_button_Click(object sender, EventArgs e)
        {
            try
            {
                main = System.Windows.Forms.Application.OpenForms.OfType<MainForm>().SingleOrDefault();
                foreach (Commons.MonitoringSlave item in Commons.MainProgram.monitoringSlaves)
                {
                    if (main.ActiveMdiChild.Name == item.name)
                    {
                        // The result is not checked here, because StartExchangeData has already
                        // told the user about a refusal.
                        StartExchangeData(item);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                global.AlarmsLogTofile(ex.ToString());
            }
        }

        #region Designer
        /// <summary>
        /// Nothing assigns it, so the null check in Dispose skips it and only the base form is
        /// disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        /// <summary>
        /// Builds the controls with their starting values: slave ID 1, address 0, quantity 10, scan
        /// rate 1000 ms and function 03 Read Holding Registers. Read/Write Disable starts checked,
        /// while Disable on Error and Read/Write Once start disabled. SuspendLayout and
        /// ResumeLayout bracket the setup so that layout runs once at the end. Cancel_btn is
        /// registered as the form's cancel button, so Esc acts on it.
        /// </summary>
        private void InitializeComponent()
        {
            Function_C_Box = new ComboBox();
            Function_label = new Label();
            SlaveID_label = new Label();
            Quntity_label = new Label();
            Address_label = new Label();
            ScanRate_label = new Label();
            SlaveID_txt = new TextBox();
            Address_txt = new TextBox();
            Quantity_txt = new TextBox();
            ScanRate_txt = new TextBox();
            label1 = new Label();
            OK_btn = new Button();
            Cancel_btn = new Button();
            Apply_button = new Button();
            Disable_groupBox = new GroupBox();
            DisableOnError_checkBox = new CheckBox();
            ReadWriteDisable_checkBox = new CheckBox();
            ReadWriteOnce_btn = new Button();
            Disable_groupBox.SuspendLayout();
            SuspendLayout();
            // 
            // Function_C_Box
            // 
            Function_C_Box.FormattingEnabled = true;
            Function_C_Box.Items.AddRange(new object[] { "01 Read Coils (0x)", "02 Read Discrete Inputs (1x)", "03 Read Holding Registers (4x)", "04 Read Input Registers (3x)", "05 Write Single Coil", "06 Write Single Register", "15 Write Multiple Coils", "16 Write Multiple Register" });
            Function_C_Box.Location = new Point(72, 12);
            Function_C_Box.Name = "Function_C_Box";
            Function_C_Box.Size = new Size(187, 23);
            Function_C_Box.TabIndex = 0;
            Function_C_Box.Text = "03 Read Holding Registers (4x)";
            // 
            // Function_label
            // 
            Function_label.AutoSize = true;
            Function_label.Location = new Point(13, 15);
            Function_label.Name = "Function_label";
            Function_label.Size = new Size(54, 15);
            Function_label.TabIndex = 1;
            Function_label.Text = "Function";
            // 
            // SlaveID_label
            // 
            SlaveID_label.AutoSize = true;
            SlaveID_label.Location = new Point(19, 45);
            SlaveID_label.Name = "SlaveID_label";
            SlaveID_label.Size = new Size(48, 15);
            SlaveID_label.TabIndex = 2;
            SlaveID_label.Text = "Slave ID";
            // 
            // Quntity_label
            // 
            Quntity_label.AutoSize = true;
            Quntity_label.Location = new Point(20, 105);
            Quntity_label.Name = "Quntity_label";
            Quntity_label.Size = new Size(47, 15);
            Quntity_label.TabIndex = 3;
            Quntity_label.Text = "Quntity";
            // 
            // Address_label
            // 
            Address_label.AutoSize = true;
            Address_label.Location = new Point(18, 75);
            Address_label.Name = "Address_label";
            Address_label.Size = new Size(49, 15);
            Address_label.TabIndex = 4;
            Address_label.Text = "Address";
            // 
            // ScanRate_label
            // 
            ScanRate_label.AutoSize = true;
            ScanRate_label.Location = new Point(9, 135);
            ScanRate_label.Name = "ScanRate_label";
            ScanRate_label.Size = new Size(58, 15);
            ScanRate_label.TabIndex = 5;
            ScanRate_label.Text = "Scan Rate";
            // 
            // SlaveID_txt
            // 
            SlaveID_txt.Location = new Point(72, 41);
            SlaveID_txt.Name = "SlaveID_txt";
            SlaveID_txt.Size = new Size(187, 23);
            SlaveID_txt.TabIndex = 6;
            SlaveID_txt.Text = "1";
            // 
            // Address_txt
            // 
            Address_txt.Location = new Point(72, 70);
            Address_txt.Name = "Address_txt";
            Address_txt.Size = new Size(187, 23);
            Address_txt.TabIndex = 7;
            Address_txt.Text = "0";
            // 
            // Quantity_txt
            // 
            Quantity_txt.Location = new Point(72, 99);
            Quantity_txt.Name = "Quantity_txt";
            Quantity_txt.Size = new Size(187, 23);
            Quantity_txt.TabIndex = 8;
            Quantity_txt.Text = "10";
            // 
            // ScanRate_txt
            // 
            ScanRate_txt.Location = new Point(72, 129);
            ScanRate_txt.Name = "ScanRate_txt";
            ScanRate_txt.Size = new Size(187, 23);
            ScanRate_txt.TabIndex = 9;
            ScanRate_txt.Text = "1000";
            //  
            // label1
            //  
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 7F, FontStyle.Regular, GraphicsUnit.Point);
            label1.Location = new Point(259, 135);
            label1.Name = "label1";
            label1.Size = new Size(24, 12);
            label1.TabIndex = 10;
            label1.Text = "(ms)";
            // 
            // OK_btn
            // 
            OK_btn.Location = new Point(286, 12);
            OK_btn.Name = "OK_btn";
            OK_btn.Size = new Size(75, 23);
            OK_btn.TabIndex = 11;
            OK_btn.Text = "OK";
            OK_btn.UseVisualStyleBackColor = true;
            OK_btn.Click += OK_btn_Click;
            // 
            // Cancel_btn
            // 
            Cancel_btn.Location = new Point(286, 45);
            Cancel_btn.Name = "Cancel_btn";
            Cancel_btn.Size = new Size(75, 23);
            Cancel_btn.TabIndex = 12;
            Cancel_btn.Text = "Cancel";
            Cancel_btn.UseVisualStyleBackColor = true;
            // 
            // Apply_button
            // 
            Apply_button.Location = new Point(240, 166);
            Apply_button.Name = "Apply_button";
            Apply_button.Size = new Size(121, 31);
            Apply_button.TabIndex = 13;
            Apply_button.Text = "Apply";
            Apply_button.UseVisualStyleBackColor = true;
            Apply_button.Click += Apply_button_Click;
            // 
            // Disable_groupBox
            // 
            Disable_groupBox.Controls.Add(DisableOnError_checkBox);
            Disable_groupBox.Controls.Add(ReadWriteDisable_checkBox);
            Disable_groupBox.Location = new Point(12, 158);
            Disable_groupBox.Name = "Disable_groupBox";
            Disable_groupBox.Size = new Size(222, 78);
            Disable_groupBox.TabIndex = 14;
            Disable_groupBox.TabStop = false;
            Disable_groupBox.Text = "Disable";
            // 
            // DisableOnError_checkBox
            // 
            DisableOnError_checkBox.AutoSize = true;
            DisableOnError_checkBox.Enabled = false;
            DisableOnError_checkBox.Location = new Point(7, 47);
            DisableOnError_checkBox.Name = "DisableOnError_checkBox";
            DisableOnError_checkBox.Size = new Size(109, 19);
            DisableOnError_checkBox.TabIndex = 1;
            DisableOnError_checkBox.Text = "Disable on Error";
            DisableOnError_checkBox.UseVisualStyleBackColor = true;
            // 
            // ReadWriteDisable_checkBox
            // 
            ReadWriteDisable_checkBox.AutoSize = true;
            ReadWriteDisable_checkBox.Checked = true;
            ReadWriteDisable_checkBox.CheckState = CheckState.Checked;
            ReadWriteDisable_checkBox.Location = new Point(7, 22);
            ReadWriteDisable_checkBox.Name = "ReadWriteDisable_checkBox";
            ReadWriteDisable_checkBox.Size = new Size(126, 19);
            ReadWriteDisable_checkBox.TabIndex = 0;
            ReadWriteDisable_checkBox.Text = "Read/Write Disable";
            ReadWriteDisable_checkBox.UseVisualStyleBackColor = true;
            // 
            // ReadWriteOnce_btn
            // 
            ReadWriteOnce_btn.Enabled = false;
            ReadWriteOnce_btn.Location = new Point(240, 203);
            ReadWriteOnce_btn.Name = "ReadWriteOnce_btn";
            ReadWriteOnce_btn.Size = new Size(121, 31);
            ReadWriteOnce_btn.TabIndex = 16;
            ReadWriteOnce_btn.Text = "Read/Write Once";
            ReadWriteOnce_btn.UseVisualStyleBackColor = true;
            // 
            // ReadWriteDefinitionForm
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = Cancel_btn;
            ClientSize = new Size(372, 241);
            Controls.Add(ReadWriteOnce_btn);
            Controls.Add(Disable_groupBox);
            Controls.Add(Apply_button);
            Controls.Add(Cancel_btn);
            Controls.Add(OK_btn);
            Controls.Add(label1);
            Controls.Add(ScanRate_txt);
            Controls.Add(Quantity_txt);
            Controls.Add(Address_txt);
            Controls.Add(SlaveID_txt);
            Controls.Add(ScanRate_label);
            Controls.Add(Address_label);
            Controls.Add(Quntity_label);
            Controls.Add(SlaveID_label);
            Controls.Add(Function_label);
            Controls.Add(Function_C_Box);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ReadWriteDefinitionForm";
            ShowIcon = false;
            Text = "Read/Write Definition";
            Disable_groupBox.ResumeLayout(false);
            Disable_groupBox.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion


    }
}
