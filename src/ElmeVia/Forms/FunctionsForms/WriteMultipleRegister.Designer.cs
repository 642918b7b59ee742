namespace ElmeVia.Forms.FunctionsForms
{
    partial class WriteMultipleRegister
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Quantity_textBox = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            SlaveID_textBox = new System.Windows.Forms.TextBox();
            Address_textBox = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            Cancel_btn = new System.Windows.Forms.Button();
            OK_btn = new System.Windows.Forms.Button();
            Edit_btn = new System.Windows.Forms.Button();
            RegistersListBox = new System.Windows.Forms.ListBox();
            SuspendLayout();
            // 
            // Quantity_textBox
            // 
            Quantity_textBox.Location = new System.Drawing.Point(63, 129);
            Quantity_textBox.Name = "Quantity_textBox";
            Quantity_textBox.Size = new System.Drawing.Size(145, 23);
            Quantity_textBox.TabIndex = 35;
            Quantity_textBox.Text = "10";
            Quantity_textBox.TextChanged += Quantity_textBox_TextChanged;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(1, 132);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(56, 15);
            label3.TabIndex = 34;
            label3.Text = "Quantity ";
            // 
            // SlaveID_textBox
            // 
            SlaveID_textBox.Location = new System.Drawing.Point(63, 12);
            SlaveID_textBox.Name = "SlaveID_textBox";
            SlaveID_textBox.Size = new System.Drawing.Size(145, 23);
            SlaveID_textBox.TabIndex = 33;
            SlaveID_textBox.Text = "1";
            SlaveID_textBox.TextChanged += SlaveID_textBox_TextChanged;
            // 
            // Address_textBox
            // 
            Address_textBox.Location = new System.Drawing.Point(63, 70);
            Address_textBox.Name = "Address_textBox";
            Address_textBox.Size = new System.Drawing.Size(145, 23);
            Address_textBox.TabIndex = 32;
            Address_textBox.Text = "0";
            Address_textBox.TextChanged += Address_textBox_TextChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(5, 73);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(52, 15);
            label2.TabIndex = 31;
            label2.Text = "Address ";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(9, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(48, 15);
            label1.TabIndex = 30;
            label1.Text = "Slave ID";
            // 
            // Cancel_btn
            // 
            Cancel_btn.Location = new System.Drawing.Point(344, 43);
            Cancel_btn.Name = "Cancel_btn";
            Cancel_btn.Size = new System.Drawing.Size(75, 26);
            Cancel_btn.TabIndex = 29;
            Cancel_btn.Text = "Cancel";
            Cancel_btn.UseVisualStyleBackColor = true;
            // 
            // OK_btn
            // 
            OK_btn.Location = new System.Drawing.Point(344, 11);
            OK_btn.Name = "OK_btn";
            OK_btn.Size = new System.Drawing.Size(75, 25);
            OK_btn.TabIndex = 28;
            OK_btn.Text = "Send";
            OK_btn.UseVisualStyleBackColor = true;
            OK_btn.Click += OK_btn_Click;
            // 
            // Edit_btn
            // 
            Edit_btn.Location = new System.Drawing.Point(344, 76);
            Edit_btn.Name = "Edit_btn";
            Edit_btn.Size = new System.Drawing.Size(75, 23);
            Edit_btn.TabIndex = 38;
            Edit_btn.Text = "Edit";
            Edit_btn.UseVisualStyleBackColor = true;
            Edit_btn.Click += Edit_btn_Click;
            // 
            // RegistersListBox
            // 
            RegistersListBox.FormattingEnabled = true;
            RegistersListBox.ItemHeight = 15;
            RegistersListBox.Items.AddRange(new object[] { "000 = 0", "001 = 0", "002 = 0", "003 = 0", "004 = 0", "005 = 0", "006 = 0", "007 = 0", "008 = 0", "009 = 0" });
            RegistersListBox.Location = new System.Drawing.Point(214, 13);
            RegistersListBox.Name = "RegistersListBox";
            RegistersListBox.Size = new System.Drawing.Size(120, 139);
            RegistersListBox.TabIndex = 41;
            // 
            // WriteMultipleRegister
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = Cancel_btn;
            ClientSize = new System.Drawing.Size(424, 157);
            Controls.Add(RegistersListBox);
            Controls.Add(Edit_btn);
            Controls.Add(Quantity_textBox);
            Controls.Add(label3);
            Controls.Add(SlaveID_textBox);
            Controls.Add(Address_textBox);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(Cancel_btn);
            Controls.Add(OK_btn);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "WriteMultipleRegister";
            ShowIcon = false;
            Text = "16: Write Multiple Registers";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        public System.Windows.Forms.TextBox Quantity_textBox;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox SlaveID_textBox;
        public System.Windows.Forms.TextBox Address_textBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Cancel_btn;
        private System.Windows.Forms.Button OK_btn;
        private System.Windows.Forms.Button Edit_btn;
        public System.Windows.Forms.ListBox RegistersListBox;
    }
}
