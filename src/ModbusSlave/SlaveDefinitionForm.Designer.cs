namespace ModbusSlave
{
    partial class SlaveDefinitionForm
    {
        /// <summary>
        /// Required designer variable.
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Function_C_Box = new System.Windows.Forms.ComboBox();
            this.SlaveID_txt = new System.Windows.Forms.TextBox();
            this.Function_label = new System.Windows.Forms.Label();
            this.Address_txt = new System.Windows.Forms.TextBox();
            this.Quantity_txt = new System.Windows.Forms.TextBox();
            this.SlaveID_label = new System.Windows.Forms.Label();
            this.Address_label = new System.Windows.Forms.Label();
            this.Quantity_label = new System.Windows.Forms.Label();
            this.OK_button = new System.Windows.Forms.Button();
            this.Cancel_button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Function_C_Box
            // 
            this.Function_C_Box.FormattingEnabled = true;
            this.Function_C_Box.Items.AddRange(new object[] {
            "01 Coil Status (0x)",
            "02 Input Status (1x)",
            "03 Holding Register (4x)",
            "04 Input Registers (3x)"});
            this.Function_C_Box.Location = new System.Drawing.Point(85, 12);
            this.Function_C_Box.Name = "Function_C_Box";
            this.Function_C_Box.Size = new System.Drawing.Size(180, 23);
            this.Function_C_Box.TabIndex = 0;
            this.Function_C_Box.Text = "03 Holding Register (4x)";
            this.Function_C_Box.SelectedIndexChanged += new System.EventHandler(this.Function_C_Box_SelectedIndexChanged);
            // 
            // SlaveID_txt
            // 
            this.SlaveID_txt.Location = new System.Drawing.Point(85, 41);
            this.SlaveID_txt.Name = "SlaveID_txt";
            this.SlaveID_txt.Size = new System.Drawing.Size(180, 23);
            this.SlaveID_txt.TabIndex = 1;
            this.SlaveID_txt.Text = "1";
            this.SlaveID_txt.TextChanged += new System.EventHandler(this.SlaveID_txt_TextChanged);
            // 
            // Function_label
            // 
            this.Function_label.AutoSize = true;
            this.Function_label.Location = new System.Drawing.Point(14, 17);
            this.Function_label.Name = "Function_label";
            this.Function_label.Size = new System.Drawing.Size(54, 15);
            this.Function_label.TabIndex = 2;
            this.Function_label.Text = "Function";
            // 
            // Address_txt
            // 
            this.Address_txt.Location = new System.Drawing.Point(85, 70);
            this.Address_txt.Name = "Address_txt";
            this.Address_txt.Size = new System.Drawing.Size(180, 23);
            this.Address_txt.TabIndex = 3;
            this.Address_txt.Text = "0";
            this.Address_txt.TextChanged += new System.EventHandler(this.Address_txt_TextChanged);
            // 
            // Quantity_txt
            // 
            this.Quantity_txt.Location = new System.Drawing.Point(85, 99);
            this.Quantity_txt.Name = "Quantity_txt";
            this.Quantity_txt.Size = new System.Drawing.Size(180, 23);
            this.Quantity_txt.TabIndex = 4;
            this.Quantity_txt.Text = "10";
            this.Quantity_txt.TextChanged += new System.EventHandler(this.Quantity_txt_TextChanged);
            // 
            // SlaveID_label
            // 
            this.SlaveID_label.AutoSize = true;
            this.SlaveID_label.Location = new System.Drawing.Point(20, 46);
            this.SlaveID_label.Name = "SlaveID_label";
            this.SlaveID_label.Size = new System.Drawing.Size(48, 15);
            this.SlaveID_label.TabIndex = 5;
            this.SlaveID_label.Text = "Slave ID";
            // 
            // Address_label
            // 
            this.Address_label.AutoSize = true;
            this.Address_label.Location = new System.Drawing.Point(19, 75);
            this.Address_label.Name = "Address_label";
            this.Address_label.Size = new System.Drawing.Size(49, 15);
            this.Address_label.TabIndex = 6;
            this.Address_label.Text = "Address";
            // 
            // Quantity_label
            // 
            this.Quantity_label.AutoSize = true;
            this.Quantity_label.Location = new System.Drawing.Point(15, 104);
            this.Quantity_label.Name = "Quantity_label";
            this.Quantity_label.Size = new System.Drawing.Size(53, 15);
            this.Quantity_label.TabIndex = 7;
            this.Quantity_label.Text = "Quantity";
            // 
            // OK_button
            // 
            this.OK_button.Location = new System.Drawing.Point(286, 11);
            this.OK_button.Name = "OK_button";
            this.OK_button.Size = new System.Drawing.Size(75, 23);
            this.OK_button.TabIndex = 8;
            this.OK_button.Text = "OK";
            this.OK_button.UseVisualStyleBackColor = true;
            this.OK_button.Click += new System.EventHandler(this.OK_button_Click);
            // 
            // Cancel_button
            // 
            this.Cancel_button.Location = new System.Drawing.Point(286, 40);
            this.Cancel_button.Name = "Cancel_button";
            this.Cancel_button.Size = new System.Drawing.Size(75, 23);
            this.Cancel_button.TabIndex = 9;
            this.Cancel_button.Text = "Cancel";
            this.Cancel_button.UseVisualStyleBackColor = true;
            this.Cancel_button.Click += new System.EventHandler(this.Cancel_btn_Click);
            // 
            // SlaveDefinitionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel_button;
            this.ClientSize = new System.Drawing.Size(369, 130);
            this.Controls.Add(this.Cancel_button);
            this.Controls.Add(this.OK_button);
            this.Controls.Add(this.Quantity_label);
            this.Controls.Add(this.Address_label);
            this.Controls.Add(this.SlaveID_label);
            this.Controls.Add(this.Quantity_txt);
            this.Controls.Add(this.Address_txt);
            this.Controls.Add(this.Function_label);
            this.Controls.Add(this.SlaveID_txt);
            this.Controls.Add(this.Function_C_Box);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SlaveDefinitionForm";
            this.ShowIcon = false;
            this.Text = "Slave Definition";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox Function_C_Box;
        private System.Windows.Forms.TextBox SlaveID_txt;
        private System.Windows.Forms.Label Function_label;
        private System.Windows.Forms.TextBox Address_txt;
        private System.Windows.Forms.TextBox Quantity_txt;
        private System.Windows.Forms.Label SlaveID_label;
        private System.Windows.Forms.Label Address_label;
        private System.Windows.Forms.Label Quantity_label;
        private System.Windows.Forms.Button OK_button;
        private System.Windows.Forms.Button Cancel_button;
    }
}
