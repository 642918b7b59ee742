using System.Windows.Forms;

namespace ElmeVia.Forms;

public partial class LogForm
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

    


    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.Cancel_btn = new System.Windows.Forms.Button();
        this.OK_btn = new System.Windows.Forms.Button();
        this.LogRategroupBox = new System.Windows.Forms.GroupBox();
        this.label2 = new System.Windows.Forms.Label();
        this.textBox1 = new System.Windows.Forms.TextBox();
        this.label1 = new System.Windows.Forms.Label();
        this.SelectradioButton = new System.Windows.Forms.RadioButton();
        this.EachReadradioButton = new System.Windows.Forms.RadioButton();
        this.DelimitersgroupBox = new System.Windows.Forms.GroupBox();
        this.TabradioButton = new System.Windows.Forms.RadioButton();
        this.CommaradioButton = new System.Windows.Forms.RadioButton();
        this.FixedWidthradioButton = new System.Windows.Forms.RadioButton();
        this.DataChanged_checkBox = new System.Windows.Forms.CheckBox();
        this.LogErrors_checkBox = new System.Windows.Forms.CheckBox();
        this.LogErrorsOnly_checkBox = new System.Windows.Forms.CheckBox();
        this.LogData_checkBox = new System.Windows.Forms.CheckBox();
        this.Logms_checkBox = new System.Windows.Forms.CheckBox();
        this.LogAddress_checkBox = new System.Windows.Forms.CheckBox();
        this.OkPressed_checkBox = new System.Windows.Forms.CheckBox();
        this.FileOpend_checkBox = new System.Windows.Forms.CheckBox();
        this.FlushToFile_checkBox = new System.Windows.Forms.CheckBox();
        this.Append_checkBox = new System.Windows.Forms.CheckBox();
        this.Name_groupBox = new System.Windows.Forms.GroupBox();
        this.Browse_btn = new System.Windows.Forms.Button();
        this.Browse_txt = new System.Windows.Forms.TextBox();
        this.LogRategroupBox.SuspendLayout();
        this.DelimitersgroupBox.SuspendLayout();
        this.Name_groupBox.SuspendLayout();
        this.SuspendLayout();
        // 
        // Cancel_btn
        // 
        this.Cancel_btn.Location = new System.Drawing.Point(327, 53);
        this.Cancel_btn.Name = "Cancel_btn";
        this.Cancel_btn.Size = new System.Drawing.Size(75, 26);
        this.Cancel_btn.TabIndex = 20;
        this.Cancel_btn.Text = "Cancel";
        this.Cancel_btn.UseVisualStyleBackColor = true;
        this.Cancel_btn.Click += new System.EventHandler(this.Cancel_btn_Click);
        // 
        // OK_btn
        // 
        this.OK_btn.Location = new System.Drawing.Point(327, 12);
        this.OK_btn.Name = "OK_btn";
        this.OK_btn.Size = new System.Drawing.Size(75, 27);
        this.OK_btn.TabIndex = 19;
        this.OK_btn.Text = "OK";
        this.OK_btn.UseVisualStyleBackColor = true;
        this.OK_btn.Click += new System.EventHandler(this.OK_btn_Click);
        // 
        // LogRategroupBox
        // 
        this.LogRategroupBox.Controls.Add(this.label2);
        this.LogRategroupBox.Controls.Add(this.textBox1);
        this.LogRategroupBox.Controls.Add(this.label1);
        this.LogRategroupBox.Controls.Add(this.SelectradioButton);
        this.LogRategroupBox.Controls.Add(this.EachReadradioButton);
        this.LogRategroupBox.Location = new System.Drawing.Point(4, 6);
        this.LogRategroupBox.Name = "LogRategroupBox";
        this.LogRategroupBox.Size = new System.Drawing.Size(164, 100);
        this.LogRategroupBox.TabIndex = 21;
        this.LogRategroupBox.TabStop = false;
        this.LogRategroupBox.Text = "Log Rate";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(125, 74);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(12, 15);
        this.label2.TabIndex = 4;
        this.label2.Text = "s";
        // 
        // textBox1
        // 
        this.textBox1.Location = new System.Drawing.Point(50, 69);
        this.textBox1.Name = "textBox1";
        this.textBox1.Size = new System.Drawing.Size(69, 23);
        this.textBox1.TabIndex = 3;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(14, 75);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(30, 15);
        this.label1.TabIndex = 2;
        this.label1.Text = "Rate";
        // 
        // SelectradioButton
        // 
        this.SelectradioButton.AutoSize = true;
        this.SelectradioButton.Location = new System.Drawing.Point(15, 46);
        this.SelectradioButton.Name = "SelectradioButton";
        this.SelectradioButton.Size = new System.Drawing.Size(56, 19);
        this.SelectradioButton.TabIndex = 1;
        this.SelectradioButton.Text = "Select";
        this.SelectradioButton.UseVisualStyleBackColor = true;
        // 
        // EachReadradioButton
        // 
        this.EachReadradioButton.AutoSize = true;
        this.EachReadradioButton.Checked = true;
        this.EachReadradioButton.Location = new System.Drawing.Point(15, 23);
        this.EachReadradioButton.Name = "EachReadradioButton";
        this.EachReadradioButton.Size = new System.Drawing.Size(82, 19);
        this.EachReadradioButton.TabIndex = 0;
        this.EachReadradioButton.TabStop = true;
        this.EachReadradioButton.Text = "Each Read ";
        this.EachReadradioButton.UseVisualStyleBackColor = true;
        // 
        // DelimitersgroupBox
        // 
        this.DelimitersgroupBox.Controls.Add(this.TabradioButton);
        this.DelimitersgroupBox.Controls.Add(this.CommaradioButton);
        this.DelimitersgroupBox.Controls.Add(this.FixedWidthradioButton);
        this.DelimitersgroupBox.Location = new System.Drawing.Point(174, 6);
        this.DelimitersgroupBox.Name = "DelimitersgroupBox";
        this.DelimitersgroupBox.Size = new System.Drawing.Size(147, 100);
        this.DelimitersgroupBox.TabIndex = 22;
        this.DelimitersgroupBox.TabStop = false;
        this.DelimitersgroupBox.Text = "Delimiters";
        // 
        // TabradioButton
        // 
        this.TabradioButton.AutoSize = true;
        this.TabradioButton.Location = new System.Drawing.Point(13, 70);
        this.TabradioButton.Name = "TabradioButton";
        this.TabradioButton.Size = new System.Drawing.Size(43, 19);
        this.TabradioButton.TabIndex = 3;
        this.TabradioButton.Text = "Tab";
        this.TabradioButton.UseVisualStyleBackColor = true;
        // 
        // CommaradioButton
        // 
        this.CommaradioButton.AutoSize = true;
        this.CommaradioButton.Location = new System.Drawing.Point(13, 45);
        this.CommaradioButton.Name = "CommaradioButton";
        this.CommaradioButton.Size = new System.Drawing.Size(68, 19);
        this.CommaradioButton.TabIndex = 2;
        this.CommaradioButton.Text = "Comma";
        this.CommaradioButton.UseVisualStyleBackColor = true;
        // 
        // FixedWidthradioButton
        // 
        this.FixedWidthradioButton.AutoSize = true;
        this.FixedWidthradioButton.Checked = true;
        this.FixedWidthradioButton.Location = new System.Drawing.Point(13, 22);
        this.FixedWidthradioButton.Name = "FixedWidthradioButton";
        this.FixedWidthradioButton.Size = new System.Drawing.Size(88, 19);
        this.FixedWidthradioButton.TabIndex = 1;
        this.FixedWidthradioButton.TabStop = true;
        this.FixedWidthradioButton.Text = "Fixed Width";
        this.FixedWidthradioButton.UseVisualStyleBackColor = true;
        // 
        // DataChanged_checkBox
        // 
        this.DataChanged_checkBox.AutoSize = true;
        this.DataChanged_checkBox.Location = new System.Drawing.Point(19, 115);
        this.DataChanged_checkBox.Name = "DataChanged_checkBox";
        this.DataChanged_checkBox.Size = new System.Drawing.Size(160, 19);
        this.DataChanged_checkBox.TabIndex = 23;
        this.DataChanged_checkBox.Text = "Log if data changed only ";
        this.DataChanged_checkBox.UseVisualStyleBackColor = true;
        // 
        // LogErrors_checkBox
        // 
        this.LogErrors_checkBox.AutoSize = true;
        this.LogErrors_checkBox.Location = new System.Drawing.Point(19, 140);
        this.LogErrors_checkBox.Name = "LogErrors_checkBox";
        this.LogErrors_checkBox.Size = new System.Drawing.Size(79, 19);
        this.LogErrors_checkBox.TabIndex = 24;
        this.LogErrors_checkBox.Text = "Log Errors";
        this.LogErrors_checkBox.UseVisualStyleBackColor = true;
        // 
        // LogErrorsOnly_checkBox
        // 
        this.LogErrorsOnly_checkBox.AutoSize = true;
        this.LogErrorsOnly_checkBox.Location = new System.Drawing.Point(19, 165);
        this.LogErrorsOnly_checkBox.Name = "LogErrorsOnly_checkBox";
        this.LogErrorsOnly_checkBox.Size = new System.Drawing.Size(108, 19);
        this.LogErrorsOnly_checkBox.TabIndex = 25;
        this.LogErrorsOnly_checkBox.Text = "Log Errors only ";
        this.LogErrorsOnly_checkBox.UseVisualStyleBackColor = true;
        // 
        // LogData_checkBox
        // 
        this.LogData_checkBox.AutoSize = true;
        this.LogData_checkBox.Location = new System.Drawing.Point(19, 190);
        this.LogData_checkBox.Name = "LogData_checkBox";
        this.LogData_checkBox.Size = new System.Drawing.Size(76, 19);
        this.LogData_checkBox.TabIndex = 26;
        this.LogData_checkBox.Text = "Log Data ";
        this.LogData_checkBox.UseVisualStyleBackColor = true;
        // 
        // Logms_checkBox
        // 
        this.Logms_checkBox.AutoSize = true;
        this.Logms_checkBox.Checked = true;
        this.Logms_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.Logms_checkBox.Location = new System.Drawing.Point(19, 215);
        this.Logms_checkBox.Name = "Logms_checkBox";
        this.Logms_checkBox.Size = new System.Drawing.Size(68, 19);
        this.Logms_checkBox.TabIndex = 27;
        this.Logms_checkBox.Text = "Log ms ";
        this.Logms_checkBox.UseVisualStyleBackColor = true;
        // 
        // LogAddress_checkBox
        // 
        this.LogAddress_checkBox.AutoSize = true;
        this.LogAddress_checkBox.Checked = true;
        this.LogAddress_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.LogAddress_checkBox.Location = new System.Drawing.Point(186, 114);
        this.LogAddress_checkBox.Name = "LogAddress_checkBox";
        this.LogAddress_checkBox.Size = new System.Drawing.Size(94, 19);
        this.LogAddress_checkBox.TabIndex = 28;
        this.LogAddress_checkBox.Text = "Log Address ";
        this.LogAddress_checkBox.UseVisualStyleBackColor = true;
        // 
        // OkPressed_checkBox
        // 
        this.OkPressed_checkBox.AutoSize = true;
        this.OkPressed_checkBox.Checked = true;
        this.OkPressed_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.OkPressed_checkBox.Location = new System.Drawing.Point(186, 139);
        this.OkPressed_checkBox.Name = "OkPressed_checkBox";
        this.OkPressed_checkBox.Size = new System.Drawing.Size(178, 19);
        this.OkPressed_checkBox.TabIndex = 29;
        this.OkPressed_checkBox.Text = "Start Log when OK is pressed";
        this.OkPressed_checkBox.UseVisualStyleBackColor = true;
        // 
        // FileOpend_checkBox
        // 
        this.FileOpend_checkBox.AutoSize = true;
        this.FileOpend_checkBox.Location = new System.Drawing.Point(186, 164);
        this.FileOpend_checkBox.Name = "FileOpend_checkBox";
        this.FileOpend_checkBox.Size = new System.Drawing.Size(219, 19);
        this.FileOpend_checkBox.TabIndex = 30;
        this.FileOpend_checkBox.Text = "Start Log when (*.mbp)file is opened";
        this.FileOpend_checkBox.UseVisualStyleBackColor = true;
        // 
        // FlushToFile_checkBox
        // 
        this.FlushToFile_checkBox.AutoSize = true;
        this.FlushToFile_checkBox.Location = new System.Drawing.Point(186, 189);
        this.FlushToFile_checkBox.Name = "FlushToFile_checkBox";
        this.FlushToFile_checkBox.Size = new System.Drawing.Size(159, 19);
        this.FlushToFile_checkBox.TabIndex = 31;
        this.FlushToFile_checkBox.Text = "Flush to file immediately ";
        this.FlushToFile_checkBox.UseVisualStyleBackColor = true;
        // 
        // Append_checkBox
        // 
        this.Append_checkBox.AutoSize = true;
        this.Append_checkBox.Location = new System.Drawing.Point(186, 214);
        this.Append_checkBox.Name = "Append_checkBox";
        this.Append_checkBox.Size = new System.Drawing.Size(68, 19);
        this.Append_checkBox.TabIndex = 32;
        this.Append_checkBox.Text = "Append";
        this.Append_checkBox.UseVisualStyleBackColor = true;
        // 
        // Name_groupBox
        // 
        this.Name_groupBox.Controls.Add(this.Browse_btn);
        this.Name_groupBox.Controls.Add(this.Browse_txt);
        this.Name_groupBox.Location = new System.Drawing.Point(4, 240);
        this.Name_groupBox.Name = "Name_groupBox";
        this.Name_groupBox.Size = new System.Drawing.Size(401, 52);
        this.Name_groupBox.TabIndex = 33;
        this.Name_groupBox.TabStop = false;
        this.Name_groupBox.Text = "Name ";
        // 
        // Browse_btn
        // 
        this.Browse_btn.Location = new System.Drawing.Point(314, 15);
        this.Browse_btn.Name = "Browse_btn";
        this.Browse_btn.Size = new System.Drawing.Size(75, 27);
        this.Browse_btn.TabIndex = 20;
        this.Browse_btn.Text = "Browse...";
        this.Browse_btn.UseVisualStyleBackColor = true;
        this.Browse_btn.Click += new System.EventHandler(this.Browse_btn_Click);
        // 
        // Browse_txt
        // 
        this.Browse_txt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Browse_txt.Location = new System.Drawing.Point(14, 18);
        this.Browse_txt.Name = "Browse_txt";
        this.Browse_txt.Size = new System.Drawing.Size(294, 23);
        this.Browse_txt.TabIndex = 0;
        // 
        // LogForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.Cancel_btn;
        this.ClientSize = new System.Drawing.Size(412, 296);
        this.Controls.Add(this.Name_groupBox);
        this.Controls.Add(this.Append_checkBox);
        this.Controls.Add(this.FlushToFile_checkBox);
        this.Controls.Add(this.FileOpend_checkBox);
        this.Controls.Add(this.OkPressed_checkBox);
        this.Controls.Add(this.LogAddress_checkBox);
        this.Controls.Add(this.Logms_checkBox);
        this.Controls.Add(this.LogData_checkBox);
        this.Controls.Add(this.LogErrorsOnly_checkBox);
        this.Controls.Add(this.LogErrors_checkBox);
        this.Controls.Add(this.DataChanged_checkBox);
        this.Controls.Add(this.DelimitersgroupBox);
        this.Controls.Add(this.LogRategroupBox);
        this.Controls.Add(this.Cancel_btn);
        this.Controls.Add(this.OK_btn);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "LogForm";
        this.ShowIcon = false;
        this.Text = "Log Setup ";
        this.LogRategroupBox.ResumeLayout(false);
        this.LogRategroupBox.PerformLayout();
        this.DelimitersgroupBox.ResumeLayout(false);
        this.DelimitersgroupBox.PerformLayout();
        this.Name_groupBox.ResumeLayout(false);
        this.Name_groupBox.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.Windows.Forms.Button Cancel_btn;
    private System.Windows.Forms.Button OK_btn;
    private System.Windows.Forms.GroupBox LogRategroupBox;
    private System.Windows.Forms.GroupBox DelimitersgroupBox;
    private System.Windows.Forms.CheckBox DataChanged_checkBox;
    private System.Windows.Forms.CheckBox LogErrors_checkBox;
    private System.Windows.Forms.CheckBox LogErrorsOnly_checkBox;
    private System.Windows.Forms.CheckBox LogData_checkBox;
    private System.Windows.Forms.CheckBox Logms_checkBox;
    private System.Windows.Forms.CheckBox LogAddress_checkBox;
    private System.Windows.Forms.CheckBox OkPressed_checkBox;
    private System.Windows.Forms.CheckBox FileOpend_checkBox;
    private System.Windows.Forms.CheckBox FlushToFile_checkBox;
    private System.Windows.Forms.CheckBox Append_checkBox;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox textBox1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.RadioButton SelectradioButton;
    private System.Windows.Forms.RadioButton EachReadradioButton;
    private System.Windows.Forms.RadioButton TabradioButton;
    private System.Windows.Forms.RadioButton CommaradioButton;
    private System.Windows.Forms.RadioButton FixedWidthradioButton;
    private GroupBox Name_groupBox;
    private Button Browse_btn;
    private TextBox Browse_txt;
}
