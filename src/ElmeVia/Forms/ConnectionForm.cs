/*
 * Edits the link settings held as static fields on MainProgram. The constructor copies the current
 * values into the controls; OK parses the three numeric fields, copies every value back, then
 * calls MainProgram.Connect and stores its result in IsConnected. Both buttons hide the dialog
 * rather than close it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ElmeVia.Commons;
using ElroRex;

namespace ElmeVia.Forms
{
    /// <summary>
    /// Dialog for the link settings that MainProgram.Connect reads. It opens with the current
    /// MainProgram values; OK copies them back and connects.
    /// </summary>
    public class ConnectionForm : Form
    {
        /// <summary>
        /// Static, so the result of the last OK is shared with every instance; a failed parse
        /// leaves it unchanged.
        /// </summary>
        public static bool IsConnected;
        GlobalFunctions global = new GlobalFunctions();
        private ComboBox Connection_C_Box;
        private TextBox SerialPort_txt;
        private ComboBox Baudrate_C_Box;
        private ComboBox Parity_C_Box;
        private ComboBox StopBits_C_Box;
        private TextBox IPAddress_txt;
        private TextBox Port_txt;
        private TextBox Timeout_txt;
        private Label Connection_label;
        private Label SerialPort_label;
        private Label Baudrate_label;
        private Label Parity_label;
        private Label StopBits_label;
        private Label IPAddress_label;
        private Label Port_label;
        private Label Timeout_label;
        private Button OK_btn;
        private Button Cancel_btn;

        public ConnectionForm()
        {
            // The controls must exist before they are filled. Combo boxes get Text directly, so a
            // stored value that is not one of the listed items still shows.
            InitializeComponent();
            Connection_C_Box.Text = MainProgram.TypeOfCommunication;
            SerialPort_txt.Text = MainProgram.SerialPort;
            Baudrate_C_Box.Text = MainProgram.Baudrate.ToString();
            Parity_C_Box.Text = MainProgram.Parity;
            StopBits_C_Box.Text = MainProgram.StopBits;
            IPAddress_txt.Text = MainProgram.IPAddress;
            Port_txt.Text = MainProgram.Port.ToString();
            Timeout_txt.Text = MainProgram.ConnectionTimeout.ToString();
        }

        private void OK_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // The numbers are parsed first, so bad text changes nothing and does not connect.
                int baudrate = int.Parse(Baudrate_C_Box.Text);
                int port = int.Parse(Port_txt.Text);
                int connectionTimeout = int.Parse(Timeout_txt.Text);
                MainProgram.TypeOfCommunication = Connection_C_Box.Text;
                MainProgram.SerialPort = SerialPort_txt.Text;
                MainProgram.Baudrate = baudrate;
                MainProgram.Parity = Parity_C_Box.Text;
                MainProgram.StopBits = StopBits_C_Box.Text;
                MainProgram.IPAddress = IPAddress_txt.Text;
                MainProgram.Port = port;
                MainProgram.ConnectionTimeout = connectionTimeout;
            }
            catch (Exception ex)
            {
                // Text such as "abc" or an empty Port throws, and so does a number too large for
                // an int. The error is logged and the dialog stays open, with no message and no
                // connect attempt.
                global.AlarmsLogTofile(ex.ToString());
                return;
            }
            IsConnected = MainProgram.Connect();
            if (!IsConnected)
                MessageBox.Show("No connection. The reason is written to the alarm log.", "Connection");
            // Runs whether or not the connection succeeded.
            Hide();
        }

        private void Cancel_btn_Click(object sender, EventArgs e)
        {
            Hide();
        }

        #region Designer

        /// <summary>
        /// AcceptButton and CancelButton map Enter to OK and Escape to Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            Connection_C_Box = new ComboBox();
            SerialPort_txt = new TextBox();
            Baudrate_C_Box = new ComboBox();
            Parity_C_Box = new ComboBox();
            StopBits_C_Box = new ComboBox();
            IPAddress_txt = new TextBox();
            Port_txt = new TextBox();
            Timeout_txt = new TextBox();
            Connection_label = new Label();
            SerialPort_label = new Label();
            Baudrate_label = new Label();
            Parity_label = new Label();
            StopBits_label = new Label();
            IPAddress_label = new Label();
            Port_label = new Label();
            Timeout_label = new Label();
            OK_btn = new Button();
            Cancel_btn = new Button();
            SuspendLayout();
            // 
            // Connection_C_Box
            // 
            Connection_C_Box.Items.AddRange(new object[] { "ModBus TCP/IP", "ModBus UDP/IP", "ModBus RTU Serial Port" });
            Connection_C_Box.Location = new Point(140, 12);
            Connection_C_Box.Name = "Connection_C_Box";
            Connection_C_Box.Size = new Size(187, 23);
            Connection_C_Box.TabIndex = 0;
            // 
            // Connection_label
            // 
            Connection_label.AutoSize = true;
            Connection_label.Location = new Point(12, 16);
            Connection_label.Name = "Connection_label";
            Connection_label.Text = "Connection";
            // 
            // SerialPort_txt
            // 
            SerialPort_txt.Location = new Point(140, 41);
            SerialPort_txt.Name = "SerialPort_txt";
            SerialPort_txt.Size = new Size(187, 23);
            SerialPort_txt.TabIndex = 1;
            // 
            // SerialPort_label
            // 
            SerialPort_label.AutoSize = true;
            SerialPort_label.Location = new Point(12, 45);
            SerialPort_label.Name = "SerialPort_label";
            SerialPort_label.Text = "Serial Port";
            // 
            // Baudrate_C_Box
            // 
            Baudrate_C_Box.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            Baudrate_C_Box.Location = new Point(140, 70);
            Baudrate_C_Box.Name = "Baudrate_C_Box";
            Baudrate_C_Box.Size = new Size(187, 23);
            Baudrate_C_Box.TabIndex = 2;
            // 
            // Baudrate_label
            // 
            Baudrate_label.AutoSize = true;
            Baudrate_label.Location = new Point(12, 74);
            Baudrate_label.Name = "Baudrate_label";
            Baudrate_label.Text = "Baud Rate";
            // 
            // Parity_C_Box
            // 
            Parity_C_Box.Items.AddRange(new object[] { "None Parity", "Odd Parity", "Even Parity" });
            Parity_C_Box.Location = new Point(140, 99);
            Parity_C_Box.Name = "Parity_C_Box";
            Parity_C_Box.Size = new Size(187, 23);
            Parity_C_Box.TabIndex = 3;
            // 
            // Parity_label
            // 
            Parity_label.AutoSize = true;
            Parity_label.Location = new Point(12, 103);
            Parity_label.Name = "Parity_label";
            Parity_label.Text = "Parity";
            // 
            // StopBits_C_Box
            // 
            StopBits_C_Box.Items.AddRange(new object[] { "1 Stop Bit", "2 Stop Bits" });
            StopBits_C_Box.Location = new Point(140, 128);
            StopBits_C_Box.Name = "StopBits_C_Box";
            StopBits_C_Box.Size = new Size(187, 23);
            StopBits_C_Box.TabIndex = 4;
            // 
            // StopBits_label
            // 
            StopBits_label.AutoSize = true;
            StopBits_label.Location = new Point(12, 132);
            StopBits_label.Name = "StopBits_label";
            StopBits_label.Text = "Stop Bits";
            // 
            // IPAddress_txt
            // 
            IPAddress_txt.Location = new Point(140, 157);
            IPAddress_txt.Name = "IPAddress_txt";
            IPAddress_txt.Size = new Size(187, 23);
            IPAddress_txt.TabIndex = 5;
            // 
            // IPAddress_label
            // 
            IPAddress_label.AutoSize = true;
            IPAddress_label.Location = new Point(12, 161);
            IPAddress_label.Name = "IPAddress_label";
            IPAddress_label.Text = "IP Address";
            // 
            // Port_txt
            // 
            Port_txt.Location = new Point(140, 186);
            Port_txt.Name = "Port_txt";
            Port_txt.Size = new Size(187, 23);
            Port_txt.TabIndex = 6;
            // 
            // Port_label
            // 
            Port_label.AutoSize = true;
            Port_label.Location = new Point(12, 190);
            Port_label.Name = "Port_label";
            Port_label.Text = "Port";
            // 
            // Timeout_txt
            // 
            Timeout_txt.Location = new Point(140, 215);
            Timeout_txt.Name = "Timeout_txt";
            Timeout_txt.Size = new Size(187, 23);
            Timeout_txt.TabIndex = 7;
            // 
            // Timeout_label
            // 
            Timeout_label.AutoSize = true;
            Timeout_label.Location = new Point(12, 219);
            Timeout_label.Name = "Timeout_label";
            Timeout_label.Text = "Connect Timeout (ms)";
            // 
            // OK_btn
            // 
            OK_btn.Location = new Point(345, 12);
            OK_btn.Name = "OK_btn";
            OK_btn.Size = new Size(75, 23);
            OK_btn.TabIndex = 8;
            OK_btn.Text = "OK";
            OK_btn.UseVisualStyleBackColor = true;
            OK_btn.Click += OK_btn_Click;
            // 
            // Cancel_btn
            // 
            Cancel_btn.Location = new Point(345, 45);
            Cancel_btn.Name = "Cancel_btn";
            Cancel_btn.Size = new Size(75, 23);
            Cancel_btn.TabIndex = 9;
            Cancel_btn.Text = "Cancel";
            Cancel_btn.UseVisualStyleBackColor = true;
            Cancel_btn.Click += Cancel_btn_Click;
            // 
            // ConnectionForm
            // 
            AcceptButton = OK_btn;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = Cancel_btn;
            ClientSize = new Size(432, 250);
            Controls.Add(Connection_C_Box);
            Controls.Add(Connection_label);
            Controls.Add(SerialPort_txt);
            Controls.Add(SerialPort_label);
            Controls.Add(Baudrate_C_Box);
            Controls.Add(Baudrate_label);
            Controls.Add(Parity_C_Box);
            Controls.Add(Parity_label);
            Controls.Add(StopBits_C_Box);
            Controls.Add(StopBits_label);
            Controls.Add(IPAddress_txt);
            Controls.Add(IPAddress_label);
            Controls.Add(Port_txt);
            Controls.Add(Port_label);
            Controls.Add(Timeout_txt);
            Controls.Add(Timeout_label);
            Controls.Add(OK_btn);
            Controls.Add(Cancel_btn);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ConnectionForm";
            ShowIcon = false;
            Text = "Connection";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
