namespace ElmeVia.Forms.FunctionsForms
{
    partial class WriteMultipleCoils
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
            this.Quantity_textBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SlaveID_textBox = new System.Windows.Forms.TextBox();
            this.Address_textBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Cancel_btn = new System.Windows.Forms.Button();
            this.OK_btn = new System.Windows.Forms.Button();
            this.CoilsListBox = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // Quantity_textBox
            // 
            this.Quantity_textBox.Location = new System.Drawing.Point(69, 112);
            this.Quantity_textBox.Name = "Quantity_textBox";
            this.Quantity_textBox.Size = new System.Drawing.Size(145, 23);
            this.Quantity_textBox.TabIndex = 35;
            this.Quantity_textBox.Text = "10";
            this.Quantity_textBox.TextChanged += new System.EventHandler(this.Quantity_textBox_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 116);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 15);
            this.label3.TabIndex = 34;
            this.label3.Text = "Quantity ";
            // 
            // SlaveID_textBox
            // 
            this.SlaveID_textBox.Location = new System.Drawing.Point(69, 12);
            this.SlaveID_textBox.Name = "SlaveID_textBox";
            this.SlaveID_textBox.Size = new System.Drawing.Size(145, 23);
            this.SlaveID_textBox.TabIndex = 33;
            this.SlaveID_textBox.Text = "1";
            this.SlaveID_textBox.TextChanged += new System.EventHandler(this.SlaveID_textBox_TextChanged);
            // 
            // Address_textBox
            // 
            this.Address_textBox.Location = new System.Drawing.Point(69, 62);
            this.Address_textBox.Name = "Address_textBox";
            this.Address_textBox.Size = new System.Drawing.Size(145, 23);
            this.Address_textBox.TabIndex = 32;
            this.Address_textBox.Text = "0";
            this.Address_textBox.TextChanged += new System.EventHandler(this.Address_textBox_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 15);
            this.label2.TabIndex = 31;
            this.label2.Text = "Address ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 15);
            this.label1.TabIndex = 30;
            this.label1.Text = "Slave ID";
            // 
            // Cancel_btn
            // 
            this.Cancel_btn.Location = new System.Drawing.Point(346, 40);
            this.Cancel_btn.Name = "Cancel_btn";
            this.Cancel_btn.Size = new System.Drawing.Size(75, 25);
            this.Cancel_btn.TabIndex = 29;
            this.Cancel_btn.Text = "Cancel";
            this.Cancel_btn.UseVisualStyleBackColor = true;
            // 
            // OK_btn
            // 
            this.OK_btn.Location = new System.Drawing.Point(346, 8);
            this.OK_btn.Name = "OK_btn";
            this.OK_btn.Size = new System.Drawing.Size(75, 25);
            this.OK_btn.TabIndex = 28;
            this.OK_btn.Text = "OK";
            this.OK_btn.UseVisualStyleBackColor = true;
            this.OK_btn.Click += new System.EventHandler(this.OK_btn_Click);
            // 
            // CoilsListBox
            // 
            this.CoilsListBox.FormattingEnabled = true;
            this.CoilsListBox.Items.AddRange(new object[] {
            "Coil 0",
            "Coil 1",
            "Coil 2",
            "Coil 3",
            "Coil 4",
            "Coil 5",
            "Coil 6",
            "Coil 7",
            "Coil 8",
            "Coil 9"});
            this.CoilsListBox.Location = new System.Drawing.Point(220, 8);
            this.CoilsListBox.Name = "CoilsListBox";
            this.CoilsListBox.Size = new System.Drawing.Size(120, 130);
            this.CoilsListBox.TabIndex = 38;
            this.CoilsListBox.SelectedIndexChanged += new System.EventHandler(this.CoilsListBox_SelectedIndexChanged);
            // 
            // WriteMultipleCoils
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel_btn;
            this.ClientSize = new System.Drawing.Size(424, 141);
            this.Controls.Add(this.CoilsListBox);
            this.Controls.Add(this.Quantity_textBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.SlaveID_textBox);
            this.Controls.Add(this.Address_textBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cancel_btn);
            this.Controls.Add(this.OK_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WriteMultipleCoils";
            this.ShowIcon = false;
            this.Text = "15: Write Multiple Coils";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox Quantity_textBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox SlaveID_textBox;
        private System.Windows.Forms.TextBox Address_textBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Cancel_btn;
        private System.Windows.Forms.Button OK_btn;
        private System.Windows.Forms.CheckedListBox CoilsListBox;
    }
}
