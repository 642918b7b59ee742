using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ElmeVia.Forms.MainForms;

namespace ElmeVia.Forms.PopUpForms
{
    public partial class AutoIncrementForm 
    {
        public static List<ElmeVia.Commons.RegisterCell> Cells = new List<ElmeVia.Commons.RegisterCell>();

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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.Value_txt = new System.Windows.Forms.TextBox();
            this.AutoIncrement_checkBox = new System.Windows.Forms.CheckBox();
            this.OK_btn = new System.Windows.Forms.Button();
            this.Cancel_btn = new System.Windows.Forms.Button();
            this.Timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Value ";
            // 
            // Value_txt
            // 
            this.Value_txt.Location = new System.Drawing.Point(56, 12);
            this.Value_txt.Name = "Value_txt";
            this.Value_txt.Size = new System.Drawing.Size(77, 23);
            this.Value_txt.TabIndex = 1;
            this.Value_txt.Text = "0";
            // 
            // AutoIncrement_checkBox
            // 
            this.AutoIncrement_checkBox.AutoSize = true;
            this.AutoIncrement_checkBox.Location = new System.Drawing.Point(11, 47);
            this.AutoIncrement_checkBox.Name = "AutoIncrement_checkBox";
            this.AutoIncrement_checkBox.Size = new System.Drawing.Size(112, 19);
            this.AutoIncrement_checkBox.TabIndex = 2;
            this.AutoIncrement_checkBox.Text = "Auto increment ";
            this.AutoIncrement_checkBox.UseVisualStyleBackColor = true;
            this.AutoIncrement_checkBox.CheckedChanged += new System.EventHandler(this.AutoIncrement_checkBox_CheckedChanged);
            // 
            // OK_btn
            // 
            this.OK_btn.Location = new System.Drawing.Point(174, 11);
            this.OK_btn.Name = "OK_btn";
            this.OK_btn.Size = new System.Drawing.Size(75, 23);
            this.OK_btn.TabIndex = 3;
            this.OK_btn.Text = "OK";
            this.OK_btn.UseVisualStyleBackColor = true;
            this.OK_btn.Click += new System.EventHandler(this.OK_btn_Click);
            // 
            // Cancel_btn
            // 
            this.Cancel_btn.Location = new System.Drawing.Point(174, 44);
            this.Cancel_btn.Name = "Cancel_btn";
            this.Cancel_btn.Size = new System.Drawing.Size(75, 23);
            this.Cancel_btn.TabIndex = 4;
            this.Cancel_btn.Text = "Cancel";
            this.Cancel_btn.UseVisualStyleBackColor = true;
            this.Cancel_btn.Click += new System.EventHandler(this.Cancel_btn_Click);
            // 
            // AutoIncrementForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel_btn;
            this.ClientSize = new System.Drawing.Size(261, 75);
            this.Controls.Add(this.Cancel_btn);
            this.Controls.Add(this.OK_btn);
            this.Controls.Add(this.AutoIncrement_checkBox);
            this.Controls.Add(this.Value_txt);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AutoIncrementForm";
            this.ShowIcon = false;
            this.Text = "Edit Register";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button OK_btn;
        private System.Windows.Forms.Button Cancel_btn;
        private System.Windows.Forms.Timer Timer;
        public System.Windows.Forms.TextBox Value_txt;
        public System.Windows.Forms.CheckBox AutoIncrement_checkBox;

        MainForm main = Application.OpenForms.OfType<MainForm>().SingleOrDefault();
        ElroRex.GlobalFunctions global = new ElroRex.GlobalFunctions();

        protected long RegisterValue = 0;
        protected bool IsAutoIncrement = false;
    }
}
