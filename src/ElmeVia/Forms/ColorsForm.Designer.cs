namespace ElmeVia.Forms
{
    partial class ColorsForm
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
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.NormalColors_groupBox = new System.Windows.Forms.GroupBox();
            this.NormalColorsSamplegroupBox = new System.Windows.Forms.GroupBox();
            this.NormalColorsForeGroundbutton = new System.Windows.Forms.Button();
            this.NormalColorsBackgroundbutton = new System.Windows.Forms.Button();
            this.ConditionalColorsgroupBox = new System.Windows.Forms.GroupBox();
            this.Rule2CellValuegroupBox4 = new System.Windows.Forms.GroupBox();
            this.Rule2CellValuecomboBox = new System.Windows.Forms.ComboBox();
            this.Rule2CellValueForeground_button = new System.Windows.Forms.Button();
            this.Rule2CellValuetextBox = new System.Windows.Forms.TextBox();
            this.Rule2CellValueBackground_button = new System.Windows.Forms.Button();
            this.Rule1CellValue_groupBox = new System.Windows.Forms.GroupBox();
            this.Rule1CellValuecomboBox = new System.Windows.Forms.ComboBox();
            this.Rule1CellValueForeground_button = new System.Windows.Forms.Button();
            this.Rule1CellValuetextBox = new System.Windows.Forms.TextBox();
            this.Rule1CellValueBackground_button = new System.Windows.Forms.Button();
            this.Cancel_btn = new System.Windows.Forms.Button();
            this.OK_btn = new System.Windows.Forms.Button();
            this.NormalColors_groupBox.SuspendLayout();
            this.ConditionalColorsgroupBox.SuspendLayout();
            this.Rule2CellValuegroupBox4.SuspendLayout();
            this.Rule1CellValue_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // NormalColors_groupBox
            // 
            this.NormalColors_groupBox.Controls.Add(this.NormalColorsSamplegroupBox);
            this.NormalColors_groupBox.Controls.Add(this.NormalColorsForeGroundbutton);
            this.NormalColors_groupBox.Controls.Add(this.NormalColorsBackgroundbutton);
            this.NormalColors_groupBox.Location = new System.Drawing.Point(10, 6);
            this.NormalColors_groupBox.Name = "NormalColors_groupBox";
            this.NormalColors_groupBox.Size = new System.Drawing.Size(382, 80);
            this.NormalColors_groupBox.TabIndex = 0;
            this.NormalColors_groupBox.TabStop = false;
            this.NormalColors_groupBox.Text = "Normal Colors";
            // 
            // NormalColorsSamplegroupBox
            // 
            this.NormalColorsSamplegroupBox.Location = new System.Drawing.Point(247, 22);
            this.NormalColorsSamplegroupBox.Name = "NormalColorsSamplegroupBox";
            this.NormalColorsSamplegroupBox.Size = new System.Drawing.Size(112, 42);
            this.NormalColorsSamplegroupBox.TabIndex = 16;
            this.NormalColorsSamplegroupBox.TabStop = false;
            this.NormalColorsSamplegroupBox.Text = "Sample";
            // 
            // NormalColorsForeGroundbutton
            // 
            this.NormalColorsForeGroundbutton.Location = new System.Drawing.Point(132, 32);
            this.NormalColorsForeGroundbutton.Name = "NormalColorsForeGroundbutton";
            this.NormalColorsForeGroundbutton.Size = new System.Drawing.Size(75, 27);
            this.NormalColorsForeGroundbutton.TabIndex = 15;
            this.NormalColorsForeGroundbutton.Text = "Foreground";
            this.NormalColorsForeGroundbutton.UseVisualStyleBackColor = true;
            this.NormalColorsForeGroundbutton.Click += new System.EventHandler(this.NormalColorsForeGroundbutton_Click);
            // 
            // NormalColorsBackgroundbutton
            // 
            this.NormalColorsBackgroundbutton.Location = new System.Drawing.Point(17, 32);
            this.NormalColorsBackgroundbutton.Name = "NormalColorsBackgroundbutton";
            this.NormalColorsBackgroundbutton.Size = new System.Drawing.Size(75, 27);
            this.NormalColorsBackgroundbutton.TabIndex = 14;
            this.NormalColorsBackgroundbutton.Text = "Background";
            this.NormalColorsBackgroundbutton.UseVisualStyleBackColor = true;
            this.NormalColorsBackgroundbutton.Click += new System.EventHandler(this.NormalColorsBackgroundbutton_Click);
            // 
            // ConditionalColorsgroupBox
            // 
            this.ConditionalColorsgroupBox.Controls.Add(this.Rule2CellValuegroupBox4);
            this.ConditionalColorsgroupBox.Controls.Add(this.Rule1CellValue_groupBox);
            this.ConditionalColorsgroupBox.Location = new System.Drawing.Point(9, 85);
            this.ConditionalColorsgroupBox.Name = "ConditionalColorsgroupBox";
            this.ConditionalColorsgroupBox.Size = new System.Drawing.Size(481, 175);
            this.ConditionalColorsgroupBox.TabIndex = 1;
            this.ConditionalColorsgroupBox.TabStop = false;
            this.ConditionalColorsgroupBox.Text = "Conditional Colors";
            // 
            // Rule2CellValuegroupBox4
            // 
            this.Rule2CellValuegroupBox4.Controls.Add(this.Rule2CellValuecomboBox);
            this.Rule2CellValuegroupBox4.Controls.Add(this.Rule2CellValueForeground_button);
            this.Rule2CellValuegroupBox4.Controls.Add(this.Rule2CellValuetextBox);
            this.Rule2CellValuegroupBox4.Controls.Add(this.Rule2CellValueBackground_button);
            this.Rule2CellValuegroupBox4.Location = new System.Drawing.Point(18, 93);
            this.Rule2CellValuegroupBox4.Name = "Rule2CellValuegroupBox4";
            this.Rule2CellValuegroupBox4.Size = new System.Drawing.Size(448, 67);
            this.Rule2CellValuegroupBox4.TabIndex = 24;
            this.Rule2CellValuegroupBox4.TabStop = false;
            this.Rule2CellValuegroupBox4.Text = "Rule 2 Cell Value";
            // 
            // Rule2CellValuecomboBox
            // 
            this.Rule2CellValuecomboBox.FormattingEnabled = true;
            this.Rule2CellValuecomboBox.Items.AddRange(new object[] {
            "Not uesd",
            "Equal to",
            "Greater than",
            "Less than ",
            "Greater than or equal to ",
            "Less than or equal to ",
            "and"});
            this.Rule2CellValuecomboBox.Location = new System.Drawing.Point(6, 23);
            this.Rule2CellValuecomboBox.Name = "Rule2CellValuecomboBox";
            this.Rule2CellValuecomboBox.Size = new System.Drawing.Size(109, 23);
            this.Rule2CellValuecomboBox.TabIndex = 18;
            // 
            // Rule2CellValueForeground_button
            // 
            this.Rule2CellValueForeground_button.Location = new System.Drawing.Point(350, 23);
            this.Rule2CellValueForeground_button.Name = "Rule2CellValueForeground_button";
            this.Rule2CellValueForeground_button.Size = new System.Drawing.Size(75, 27);
            this.Rule2CellValueForeground_button.TabIndex = 22;
            this.Rule2CellValueForeground_button.Text = "Foreground";
            this.Rule2CellValueForeground_button.UseVisualStyleBackColor = true;
            this.Rule2CellValueForeground_button.Click += new System.EventHandler(this.Rule2CellValueForeground_button_Click);
            // 
            // Rule2CellValuetextBox
            // 
            this.Rule2CellValuetextBox.Location = new System.Drawing.Point(135, 23);
            this.Rule2CellValuetextBox.Name = "Rule2CellValuetextBox";
            this.Rule2CellValuetextBox.Size = new System.Drawing.Size(100, 23);
            this.Rule2CellValuetextBox.TabIndex = 20;
            this.Rule2CellValuetextBox.Text = "0";
            // 
            // Rule2CellValueBackground_button
            // 
            this.Rule2CellValueBackground_button.Location = new System.Drawing.Point(255, 23);
            this.Rule2CellValueBackground_button.Name = "Rule2CellValueBackground_button";
            this.Rule2CellValueBackground_button.Size = new System.Drawing.Size(75, 27);
            this.Rule2CellValueBackground_button.TabIndex = 21;
            this.Rule2CellValueBackground_button.Text = "Background";
            this.Rule2CellValueBackground_button.UseVisualStyleBackColor = true;
            this.Rule2CellValueBackground_button.Click += new System.EventHandler(this.Rule2CellValueBackground_button_Click);
            // 
            // Rule1CellValue_groupBox
            // 
            this.Rule1CellValue_groupBox.Controls.Add(this.Rule1CellValuecomboBox);
            this.Rule1CellValue_groupBox.Controls.Add(this.Rule1CellValueForeground_button);
            this.Rule1CellValue_groupBox.Controls.Add(this.Rule1CellValuetextBox);
            this.Rule1CellValue_groupBox.Controls.Add(this.Rule1CellValueBackground_button);
            this.Rule1CellValue_groupBox.Location = new System.Drawing.Point(18, 20);
            this.Rule1CellValue_groupBox.Name = "Rule1CellValue_groupBox";
            this.Rule1CellValue_groupBox.Size = new System.Drawing.Size(448, 67);
            this.Rule1CellValue_groupBox.TabIndex = 23;
            this.Rule1CellValue_groupBox.TabStop = false;
            this.Rule1CellValue_groupBox.Text = "Rule 1 Cell Value";
            // 
            // Rule1CellValuecomboBox
            // 
            this.Rule1CellValuecomboBox.FormattingEnabled = true;
            this.Rule1CellValuecomboBox.Items.AddRange(new object[] {
            "Not uesd",
            "Equal to",
            "Greater than",
            "Less than ",
            "Greater than or equal to ",
            "Less than or equal to ",
            "and"});
            this.Rule1CellValuecomboBox.Location = new System.Drawing.Point(6, 23);
            this.Rule1CellValuecomboBox.Name = "Rule1CellValuecomboBox";
            this.Rule1CellValuecomboBox.Size = new System.Drawing.Size(109, 23);
            this.Rule1CellValuecomboBox.TabIndex = 18;
            // 
            // Rule1CellValueForeground_button
            // 
            this.Rule1CellValueForeground_button.Location = new System.Drawing.Point(350, 23);
            this.Rule1CellValueForeground_button.Name = "Rule1CellValueForeground_button";
            this.Rule1CellValueForeground_button.Size = new System.Drawing.Size(75, 27);
            this.Rule1CellValueForeground_button.TabIndex = 22;
            this.Rule1CellValueForeground_button.Text = "Foreground";
            this.Rule1CellValueForeground_button.UseVisualStyleBackColor = true;
            this.Rule1CellValueForeground_button.Click += new System.EventHandler(this.Rule1CellValueForeground_button_Click);
            // 
            // Rule1CellValuetextBox
            // 
            this.Rule1CellValuetextBox.Location = new System.Drawing.Point(135, 23);
            this.Rule1CellValuetextBox.Name = "Rule1CellValuetextBox";
            this.Rule1CellValuetextBox.Size = new System.Drawing.Size(100, 23);
            this.Rule1CellValuetextBox.TabIndex = 20;
            this.Rule1CellValuetextBox.Text = "0";
            // 
            // Rule1CellValueBackground_button
            // 
            this.Rule1CellValueBackground_button.Location = new System.Drawing.Point(255, 23);
            this.Rule1CellValueBackground_button.Name = "Rule1CellValueBackground_button";
            this.Rule1CellValueBackground_button.Size = new System.Drawing.Size(75, 27);
            this.Rule1CellValueBackground_button.TabIndex = 21;
            this.Rule1CellValueBackground_button.Text = "Background";
            this.Rule1CellValueBackground_button.UseVisualStyleBackColor = true;
            this.Rule1CellValueBackground_button.Click += new System.EventHandler(this.Rule1CellValueBackground_button_Click);
            // 
            // Cancel_btn
            // 
            this.Cancel_btn.Location = new System.Drawing.Point(410, 56);
            this.Cancel_btn.Name = "Cancel_btn";
            this.Cancel_btn.Size = new System.Drawing.Size(75, 26);
            this.Cancel_btn.TabIndex = 14;
            this.Cancel_btn.Text = "Cancel";
            this.Cancel_btn.UseVisualStyleBackColor = true;
            this.Cancel_btn.Click += new System.EventHandler(this.Cancel_btn_Click);
            // 
            // OK_btn
            // 
            this.OK_btn.Location = new System.Drawing.Point(410, 15);
            this.OK_btn.Name = "OK_btn";
            this.OK_btn.Size = new System.Drawing.Size(75, 27);
            this.OK_btn.TabIndex = 13;
            this.OK_btn.Text = "OK";
            this.OK_btn.UseVisualStyleBackColor = true;
            // 
            // ColorsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 268);
            this.Controls.Add(this.Cancel_btn);
            this.Controls.Add(this.OK_btn);
            this.Controls.Add(this.ConditionalColorsgroupBox);
            this.Controls.Add(this.NormalColors_groupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ColorsForm";
            this.ShowIcon = false;
            this.Text = "Cell Colors";
            this.NormalColors_groupBox.ResumeLayout(false);
            this.ConditionalColorsgroupBox.ResumeLayout(false);
            this.Rule2CellValuegroupBox4.ResumeLayout(false);
            this.Rule2CellValuegroupBox4.PerformLayout();
            this.Rule1CellValue_groupBox.ResumeLayout(false);
            this.Rule1CellValue_groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.GroupBox NormalColors_groupBox;
        private System.Windows.Forms.GroupBox ConditionalColorsgroupBox;
        private System.Windows.Forms.Button Cancel_btn;
        private System.Windows.Forms.Button OK_btn;
        private System.Windows.Forms.GroupBox NormalColorsSamplegroupBox;
        private System.Windows.Forms.Button NormalColorsForeGroundbutton;
        private System.Windows.Forms.Button NormalColorsBackgroundbutton;
        private System.Windows.Forms.GroupBox Rule1CellValue_groupBox;
        private System.Windows.Forms.ComboBox Rule1CellValuecomboBox;
        private System.Windows.Forms.Button Rule1CellValueForeground_button;
        private System.Windows.Forms.TextBox Rule1CellValuetextBox;
        private System.Windows.Forms.Button Rule1CellValueBackground_button;
        private System.Windows.Forms.GroupBox Rule2CellValuegroupBox4;
        private System.Windows.Forms.ComboBox Rule2CellValuecomboBox;
        private System.Windows.Forms.Button Rule2CellValueForeground_button;
        private System.Windows.Forms.TextBox Rule2CellValuetextBox;
        private System.Windows.Forms.Button Rule2CellValueBackground_button;
    }
}
