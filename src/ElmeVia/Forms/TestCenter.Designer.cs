namespace ElmeVia.Forms
{
    public partial class TestCenter 
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.HexNumbers_groupBox = new System.Windows.Forms.GroupBox();
            this.HexNumbers_comboBox = new System.Windows.Forms.ComboBox();
            this.OpenList_btn = new System.Windows.Forms.Button();
            this.SaveList_btn = new System.Windows.Forms.Button();
            this.Clear_btn = new System.Windows.Forms.Button();
            this.AddToList_btn = new System.Windows.Forms.Button();
            this.Send_btn = new System.Windows.Forms.Button();
            this.Exit_btn = new System.Windows.Forms.Button();
            this.Copy_btn = new System.Windows.Forms.Button();
            this.AddCheck_checkBox = new System.Windows.Forms.CheckBox();
            this.CRC_radioButton = new System.Windows.Forms.RadioButton();
            this.LRC_radioButton = new System.Windows.Forms.RadioButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.HexNumbers_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // HexNumbers_groupBox
            // 
            this.HexNumbers_groupBox.Controls.Add(this.HexNumbers_comboBox);
            this.HexNumbers_groupBox.Location = new System.Drawing.Point(8, 6);
            this.HexNumbers_groupBox.Name = "HexNumbers_groupBox";
            this.HexNumbers_groupBox.Size = new System.Drawing.Size(561, 68);
            this.HexNumbers_groupBox.TabIndex = 0;
            this.HexNumbers_groupBox.TabStop = false;
            this.HexNumbers_groupBox.Text = "Enter hex numbers separated by \" , \" \" . \" or space";
            // 
            // HexNumbers_comboBox
            // 
            this.HexNumbers_comboBox.FormattingEnabled = true;
            this.HexNumbers_comboBox.Location = new System.Drawing.Point(22, 22);
            this.HexNumbers_comboBox.Name = "HexNumbers_comboBox";
            this.HexNumbers_comboBox.Size = new System.Drawing.Size(510, 23);
            this.HexNumbers_comboBox.TabIndex = 0;
            // 
            // OpenList_btn
            // 
            this.OpenList_btn.Location = new System.Drawing.Point(7, 83);
            this.OpenList_btn.Name = "OpenList_btn";
            this.OpenList_btn.Size = new System.Drawing.Size(75, 23);
            this.OpenList_btn.TabIndex = 1;
            this.OpenList_btn.Text = "Open List ";
            this.OpenList_btn.UseVisualStyleBackColor = true;
            // 
            // SaveList_btn
            // 
            this.SaveList_btn.Location = new System.Drawing.Point(89, 83);
            this.SaveList_btn.Name = "SaveList_btn";
            this.SaveList_btn.Size = new System.Drawing.Size(75, 23);
            this.SaveList_btn.TabIndex = 2;
            this.SaveList_btn.Text = "Save List";
            this.SaveList_btn.UseVisualStyleBackColor = true;
            // 
            // Clear_btn
            // 
            this.Clear_btn.Location = new System.Drawing.Point(170, 83);
            this.Clear_btn.Name = "Clear_btn";
            this.Clear_btn.Size = new System.Drawing.Size(75, 23);
            this.Clear_btn.TabIndex = 3;
            this.Clear_btn.Text = "Clear";
            this.Clear_btn.UseVisualStyleBackColor = true;
            // 
            // AddToList_btn
            // 
            this.AddToList_btn.Location = new System.Drawing.Point(251, 83);
            this.AddToList_btn.Name = "AddToList_btn";
            this.AddToList_btn.Size = new System.Drawing.Size(75, 23);
            this.AddToList_btn.TabIndex = 4;
            this.AddToList_btn.Text = "Add To List";
            this.AddToList_btn.UseVisualStyleBackColor = true;
            // 
            // Send_btn
            // 
            this.Send_btn.Location = new System.Drawing.Point(332, 83);
            this.Send_btn.Name = "Send_btn";
            this.Send_btn.Size = new System.Drawing.Size(75, 23);
            this.Send_btn.TabIndex = 5;
            this.Send_btn.Text = "Send";
            this.Send_btn.UseVisualStyleBackColor = true;
            // 
            // Exit_btn
            // 
            this.Exit_btn.Location = new System.Drawing.Point(413, 83);
            this.Exit_btn.Name = "Exit_btn";
            this.Exit_btn.Size = new System.Drawing.Size(75, 23);
            this.Exit_btn.TabIndex = 6;
            this.Exit_btn.Text = "Exit";
            this.Exit_btn.UseVisualStyleBackColor = true;
            // 
            // Copy_btn
            // 
            this.Copy_btn.Location = new System.Drawing.Point(494, 83);
            this.Copy_btn.Name = "Copy_btn";
            this.Copy_btn.Size = new System.Drawing.Size(75, 23);
            this.Copy_btn.TabIndex = 7;
            this.Copy_btn.Text = "Copy";
            this.Copy_btn.UseVisualStyleBackColor = true;
            // 
            // AddCheck_checkBox
            // 
            this.AddCheck_checkBox.AutoSize = true;
            this.AddCheck_checkBox.Checked = true;
            this.AddCheck_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AddCheck_checkBox.Location = new System.Drawing.Point(9, 118);
            this.AddCheck_checkBox.Name = "AddCheck_checkBox";
            this.AddCheck_checkBox.Size = new System.Drawing.Size(84, 19);
            this.AddCheck_checkBox.TabIndex = 8;
            this.AddCheck_checkBox.Text = "Add Check";
            this.AddCheck_checkBox.UseVisualStyleBackColor = true;
            // 
            // CRC_radioButton
            // 
            this.CRC_radioButton.AutoSize = true;
            this.CRC_radioButton.Location = new System.Drawing.Point(136, 118);
            this.CRC_radioButton.Name = "CRC_radioButton";
            this.CRC_radioButton.Size = new System.Drawing.Size(48, 19);
            this.CRC_radioButton.TabIndex = 9;
            this.CRC_radioButton.TabStop = true;
            this.CRC_radioButton.Text = "CRC";
            this.CRC_radioButton.UseVisualStyleBackColor = true;
            // 
            // LRC_radioButton
            // 
            this.LRC_radioButton.AutoSize = true;
            this.LRC_radioButton.Checked = true;
            this.LRC_radioButton.Location = new System.Drawing.Point(227, 118);
            this.LRC_radioButton.Name = "LRC_radioButton";
            this.LRC_radioButton.Size = new System.Drawing.Size(46, 19);
            this.LRC_radioButton.TabIndex = 10;
            this.LRC_radioButton.TabStop = true;
            this.LRC_radioButton.Text = "LRC";
            this.LRC_radioButton.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(0, 150);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(577, 179);
            this.textBox1.TabIndex = 11;
            // 
            // TestCenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Exit_btn;
            this.ClientSize = new System.Drawing.Size(577, 329);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.LRC_radioButton);
            this.Controls.Add(this.CRC_radioButton);
            this.Controls.Add(this.AddCheck_checkBox);
            this.Controls.Add(this.Copy_btn);
            this.Controls.Add(this.Exit_btn);
            this.Controls.Add(this.Send_btn);
            this.Controls.Add(this.AddToList_btn);
            this.Controls.Add(this.Clear_btn);
            this.Controls.Add(this.SaveList_btn);
            this.Controls.Add(this.OpenList_btn);
            this.Controls.Add(this.HexNumbers_groupBox);
            this.Name = "TestCenter";
            this.ShowIcon = false;
            this.Text = "Test Center";
            this.HexNumbers_groupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox HexNumbers_groupBox;
        private System.Windows.Forms.ComboBox HexNumbers_comboBox;
        private System.Windows.Forms.Button OpenList_btn;
        private System.Windows.Forms.Button SaveList_btn;
        private System.Windows.Forms.Button Clear_btn;
        private System.Windows.Forms.Button AddToList_btn;
        private System.Windows.Forms.Button Send_btn;
        private System.Windows.Forms.Button Exit_btn;
        private System.Windows.Forms.Button Copy_btn;
        private System.Windows.Forms.CheckBox AddCheck_checkBox;
        private System.Windows.Forms.RadioButton CRC_radioButton;
        private System.Windows.Forms.RadioButton LRC_radioButton;
        private System.Windows.Forms.TextBox textBox1;
    }
}
