using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ElmeVia.Forms.MainForms;

namespace ElmeVia.Forms.PopUpForms
{
    public partial class AutoChangeForm 
    {
        public static List<ElmeVia.Commons.CoilCell> Cells = new List<ElmeVia.Commons.CoilCell>();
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
             this.Cancel_btn = new System.Windows.Forms.Button();
             this.OK_btn = new System.Windows.Forms.Button();
             this.Value_groupBox = new System.Windows.Forms.GroupBox();
             this.Off_radioButton = new System.Windows.Forms.RadioButton();
             this.On_radioButton = new System.Windows.Forms.RadioButton();
             this.AutoChange_checkBox = new System.Windows.Forms.CheckBox();
             this.Value_groupBox.SuspendLayout();
             this.SuspendLayout();
             // 
             // Cancel_btn
             // 
             this.Cancel_btn.Location = new System.Drawing.Point(175, 41);
             this.Cancel_btn.Name = "Cancel_btn";
             this.Cancel_btn.Size = new System.Drawing.Size(75, 23);
             this.Cancel_btn.TabIndex = 6;
             this.Cancel_btn.Text = "Cancel";
             this.Cancel_btn.UseVisualStyleBackColor = true;
             this.Cancel_btn.Click += new System.EventHandler(this.Cancel_btn_Click);
             // 
             // OK_btn
             // 
             this.OK_btn.Location = new System.Drawing.Point(175, 8);
             this.OK_btn.Name = "OK_btn";
             this.OK_btn.Size = new System.Drawing.Size(75, 23);
             this.OK_btn.TabIndex = 5;
             this.OK_btn.Text = "OK";
             this.OK_btn.UseVisualStyleBackColor = true;
             this.OK_btn.Click += new System.EventHandler(this.OK_btn_Click);
             // 
             // Value_groupBox
             // 
             this.Value_groupBox.Controls.Add(this.Off_radioButton);
             this.Value_groupBox.Controls.Add(this.On_radioButton);
             this.Value_groupBox.Location = new System.Drawing.Point(7, 0);
             this.Value_groupBox.Name = "Value_groupBox";
             this.Value_groupBox.Size = new System.Drawing.Size(133, 56);
             this.Value_groupBox.TabIndex = 7;
             this.Value_groupBox.TabStop = false;
             this.Value_groupBox.Text = "Value ";
             // 
             // Off_radioButton
             // 
             this.Off_radioButton.AutoSize = true;
             this.Off_radioButton.Location = new System.Drawing.Point(74, 22);
             this.Off_radioButton.Name = "Off_radioButton";
             this.Off_radioButton.Size = new System.Drawing.Size(42, 19);
             this.Off_radioButton.TabIndex = 1;
             this.Off_radioButton.TabStop = true;
             this.Off_radioButton.Text = "Off";
             this.Off_radioButton.UseVisualStyleBackColor = true;
             this.Off_radioButton.CheckedChanged += new System.EventHandler(this.Off_radioButton_CheckedChanged);
             // 
             // On_radioButton
             // 
             this.On_radioButton.AutoSize = true;
             this.On_radioButton.Location = new System.Drawing.Point(6, 22);
             this.On_radioButton.Name = "On_radioButton";
             this.On_radioButton.Size = new System.Drawing.Size(41, 19);
             this.On_radioButton.TabIndex = 0;
             this.On_radioButton.TabStop = true;
             this.On_radioButton.Text = "On";
             this.On_radioButton.UseVisualStyleBackColor = true;
             this.On_radioButton.CheckedChanged += new System.EventHandler(this.On_radioButton_CheckedChanged);
             // 
             // AutoChange_checkBox
             // 
             this.AutoChange_checkBox.AutoSize = true;
             this.AutoChange_checkBox.Location = new System.Drawing.Point(7, 64);
             this.AutoChange_checkBox.Name = "AutoChange_checkBox";
             this.AutoChange_checkBox.Size = new System.Drawing.Size(99, 19);
             this.AutoChange_checkBox.TabIndex = 8;
             this.AutoChange_checkBox.Text = "Auto Change ";
             this.AutoChange_checkBox.UseVisualStyleBackColor = true;
             this.AutoChange_checkBox.CheckedChanged += new System.EventHandler(this.AutoChange_checkBox_CheckedChanged);
             // 
             // AutoChangeForm
             // 
             this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
             this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
             this.CancelButton = this.Cancel_btn;
             this.ClientSize = new System.Drawing.Size(258, 95);
             this.Controls.Add(this.AutoChange_checkBox);
             this.Controls.Add(this.Value_groupBox);
             this.Controls.Add(this.Cancel_btn);
             this.Controls.Add(this.OK_btn);
             this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
             this.MaximizeBox = false;
             this.MinimizeBox = false;
             this.Name = "AutoChangeForm";
             this.ShowIcon = false;
             this.Text = "Edit Coil ";
             this.Value_groupBox.ResumeLayout(false);
             this.Value_groupBox.PerformLayout();
             this.ResumeLayout(false);
             this.PerformLayout();

         }

         #endregion

         private System.Windows.Forms.Button Cancel_btn;
         private System.Windows.Forms.Button OK_btn;
         private System.Windows.Forms.GroupBox Value_groupBox;
         private System.Windows.Forms.RadioButton Off_radioButton;
         private System.Windows.Forms.RadioButton On_radioButton;
         private System.Windows.Forms.CheckBox AutoChange_checkBox;

         MainForm main = Application.OpenForms.OfType<MainForm>().SingleOrDefault();
         ElroRex.GlobalFunctions global = new ElroRex.GlobalFunctions();

         private bool CoilValue = false;
         private bool IsAutoChanged = false;
    }
}
