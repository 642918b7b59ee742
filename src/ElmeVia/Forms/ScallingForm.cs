/*
 * Collects two X/Y pairs for linear scaling through four public text boxes and exposes them as the
 * float fields x1, x2, y1 and y2. OK parses all four boxes and copies them only when every one is
 * a number. Cancel leaves the fields as they were.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElmeVia.Forms
{
    /// <summary>
    /// Dialog for the two points used in linear scaling. The public fields change only when OK is
    /// clicked.
    /// </summary>
    public class ScallingForm : Form
    {
        private Button Cancel_btn;
        private Button OK_btn;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        /// <summary>
        /// These stay 0 until an accepted OK; the public text boxes let a caller preset what the
        /// user sees.
        /// </summary>
        public float x1 = 0;
        public float x2 = 0;
        public float y1 = 0;
        public float y2 = 0;
        public TextBox X1;
        public TextBox Y2;
        public TextBox Y1;
        public TextBox X2;
        public ScallingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// float.TryParse uses the current culture. Bad text in any box is refused before a field
        /// changes, and the dialog stays open.
        /// </summary>
        private void OK_btn_Click(object sender, EventArgs e)
        {
            // The || chain stops at the first box that fails, and the out values are read only
            // when all four have parsed.
            if (!float.TryParse(X1.Text, out float newX1) || !float.TryParse(X2.Text, out float newX2) || !float.TryParse(Y1.Text, out float newY1) || !float.TryParse(Y2.Text, out float newY2))
            {
                MessageBox.Show("Enter a number in each box.", "Scalling");
                return;
            }
            x1 = newX1;
            x2 = newX2;
            y1 = newY1;
            y2 = newY2;
            // Hidden so the caller can still read x1, x2, y1 and y2.
            this.Hide();
        }
        #region Designer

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
        /// Every box starts at "0", so clicking OK without edits sets all four fields to 0.
        /// </summary>
        private void InitializeComponent()
        {
            Cancel_btn = new Button();
            OK_btn = new Button();
            X1 = new TextBox();
            label1 = new Label();
            Y2 = new TextBox();
            label2 = new Label();
            Y1 = new TextBox();
            label3 = new Label();
            X2 = new TextBox();
            label4 = new Label();
            SuspendLayout();
            // 
            // Cancel_btn
            // 
            Cancel_btn.Location = new Point(195, 41);
            Cancel_btn.Name = "Cancel_btn";
            Cancel_btn.Size = new Size(75, 23);
            Cancel_btn.TabIndex = 8;
            Cancel_btn.Text = "Cancel";
            Cancel_btn.UseVisualStyleBackColor = true;
            // 
            // OK_btn
            // 
            OK_btn.Location = new Point(195, 7);
            OK_btn.Name = "OK_btn";
            OK_btn.Size = new Size(75, 23);
            OK_btn.TabIndex = 7;
            OK_btn.Text = "OK";
            OK_btn.UseVisualStyleBackColor = true;
            OK_btn.Click += OK_btn_Click;
            // 
            // X1
            // 
            X1.Location = new Point(29, 7);
            X1.Name = "X1";
            X1.Size = new Size(51, 23);
            X1.TabIndex = 6;
            X1.Text = "0";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(6, 11);
            label1.Name = "label1";
            label1.Size = new Size(20, 15);
            label1.TabIndex = 5;
            label1.Text = "X1";
            // 
            // Y2
            // 
            Y2.Location = new Point(116, 39);
            Y2.Name = "Y2";
            Y2.Size = new Size(51, 23);
            Y2.TabIndex = 10;
            Y2.Text = "0";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(93, 43);
            label2.Name = "label2";
            label2.Size = new Size(20, 15);
            label2.TabIndex = 9;
            label2.Text = "Y2";
            // 
            // Y1
            // 
            Y1.Location = new Point(29, 39);
            Y1.Name = "Y1";
            Y1.Size = new Size(51, 23);
            Y1.TabIndex = 12;
            Y1.Text = "0";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(6, 44);
            label3.Name = "label3";
            label3.Size = new Size(20, 15);
            label3.TabIndex = 11;
            label3.Text = "Y1";
            // 
            // X2
            // 
            X2.Location = new Point(116, 7);
            X2.Name = "X2";
            X2.Size = new Size(51, 23);
            X2.TabIndex = 14;
            X2.Text = "0";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(93, 11);
            label4.Name = "label4";
            label4.Size = new Size(20, 15);
            label4.TabIndex = 13;
            label4.Text = "X2";
            // 
            // ScallingForm
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = Cancel_btn;
            ClientSize = new Size(279, 71);
            Controls.Add(X2);
            Controls.Add(label4);
            Controls.Add(Y1);
            Controls.Add(label3);
            Controls.Add(Y2);
            Controls.Add(label2);
            Controls.Add(Cancel_btn);
            Controls.Add(OK_btn);
            Controls.Add(X1);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ScallingForm";
            ShowIcon = false;
            Text = "Scalling";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
