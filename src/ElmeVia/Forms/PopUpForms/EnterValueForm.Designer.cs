namespace ElmeVia.Forms.PopUpForms
{
    partial class EnterValueForm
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
            Value_textBox = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            Cancel_btn = new System.Windows.Forms.Button();
            OK_btn = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // Value_textBox
            // 
            Value_textBox.Location = new System.Drawing.Point(65, 15);
            Value_textBox.Name = "Value_textBox";
            Value_textBox.Size = new System.Drawing.Size(134, 23);
            Value_textBox.TabIndex = 37;
            Value_textBox.Text = "0";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(13, 18);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(35, 15);
            label1.TabIndex = 36;
            label1.Text = "Value";
            // 
            // Cancel_btn
            // 
            Cancel_btn.Location = new System.Drawing.Point(264, 43);
            Cancel_btn.Name = "Cancel_btn";
            Cancel_btn.Size = new System.Drawing.Size(75, 26);
            Cancel_btn.TabIndex = 35;
            Cancel_btn.Text = "Cancel";
            Cancel_btn.UseVisualStyleBackColor = true;
            Cancel_btn.Click += Cancel_btn_Click;
            // 
            // OK_btn
            // 
            OK_btn.Location = new System.Drawing.Point(264, 7);
            OK_btn.Name = "OK_btn";
            OK_btn.Size = new System.Drawing.Size(75, 27);
            OK_btn.TabIndex = 34;
            OK_btn.Text = "OK";
            OK_btn.UseVisualStyleBackColor = true;
            OK_btn.Click += OK_btn_Click;
            // 
            // EnterValueForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = Cancel_btn;
            ClientSize = new System.Drawing.Size(342, 93);
            Controls.Add(Value_textBox);
            Controls.Add(label1);
            Controls.Add(Cancel_btn);
            Controls.Add(OK_btn);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EnterValueForm";
            ShowIcon = false;
            Text = "Enter Value";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox Value_textBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Cancel_btn;
        private System.Windows.Forms.Button OK_btn;
    }
}
