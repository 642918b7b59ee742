using System.ComponentModel;
using System.Windows.Forms;

namespace ElmeVia.Forms
{
    partial class CommunicationTrafficForm
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox timeStamp_CB;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button Log_btn;
        private System.Windows.Forms.Button Copy_btn;
        private System.Windows.Forms.Button Save_btn;
        private System.Windows.Forms.Button Stop_btn;
        private System.Windows.Forms.Button Clear_btn;
        private System.Windows.Forms.Button Exit_btn;
        public System.Windows.Forms.TextBox trafficComm;
        private IContainer components = null;
        private System.Windows.Forms.Timer timer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region [Windows Form Designer Generated Code]

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            groupBox1 = new GroupBox();
            timeStamp_CB = new CheckBox();
            checkBox1 = new CheckBox();
            Log_btn = new Button();
            Copy_btn = new Button();
            Save_btn = new Button();
            Stop_btn = new Button();
            Clear_btn = new Button();
            Exit_btn = new Button();
            trafficComm = new TextBox();
            timer = new System.Windows.Forms.Timer(components);

            groupBox1.SuspendLayout();
            SuspendLayout();
            groupBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            groupBox1.BackColor = System.Drawing.SystemColors.ControlLight;
            groupBox1.Controls.Add(timeStamp_CB);
            groupBox1.Controls.Add(checkBox1);
            groupBox1.Controls.Add(Log_btn);
            groupBox1.Controls.Add(Copy_btn);
            groupBox1.Controls.Add(Save_btn);
            groupBox1.Controls.Add(Stop_btn);
            groupBox1.Controls.Add(Clear_btn);
            groupBox1.Controls.Add(Exit_btn);
            groupBox1.Location = new System.Drawing.Point(0, -16);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(716, 54);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            // 
            // timeStamp_CB
            // 
            timeStamp_CB.AutoSize = true;
            timeStamp_CB.Location = new System.Drawing.Point(608, 26);
            timeStamp_CB.Name = "timeStamp_CB";
            timeStamp_CB.Size = new System.Drawing.Size(92, 19);
            timeStamp_CB.TabIndex = 7;
            timeStamp_CB.Text = "Time Stamp ";
            timeStamp_CB.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Location = new System.Drawing.Point(503, 26);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(98, 19);
            checkBox1.TabIndex = 6;
            checkBox1.Text = "Stop on Error ";
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // Log_btn
            // 
            Log_btn.Location = new System.Drawing.Point(421, 23);
            Log_btn.Name = "Log_btn";
            Log_btn.Size = new System.Drawing.Size(75, 23);
            Log_btn.TabIndex = 5;
            Log_btn.Text = "Log";
            Log_btn.UseVisualStyleBackColor = true;
            // 
            // Copy_btn
            // 
            Copy_btn.Enabled = false;
            Copy_btn.Location = new System.Drawing.Point(339, 23);
            Copy_btn.Name = "Copy_btn";
            Copy_btn.Size = new System.Drawing.Size(75, 23);
            Copy_btn.TabIndex = 4;
            Copy_btn.Text = "Copy";
            Copy_btn.UseVisualStyleBackColor = true;
            // 
            // Save_btn
            // 
            Save_btn.Enabled = false;
            Save_btn.Location = new System.Drawing.Point(257, 23);
            Save_btn.Name = "Save_btn";
            Save_btn.Size = new System.Drawing.Size(75, 23);
            Save_btn.TabIndex = 3;
            Save_btn.Text = "Save";
            Save_btn.UseVisualStyleBackColor = true;
            // 
            // Stop_btn
            // 
            Stop_btn.Location = new System.Drawing.Point(93, 23);
            Stop_btn.Name = "Stop_btn";
            Stop_btn.Size = new System.Drawing.Size(75, 23);
            Stop_btn.TabIndex = 2;
            Stop_btn.Text = "Stop";
            Stop_btn.UseVisualStyleBackColor = true;
            Stop_btn.Click += Stop_btn_Click;
            // 
            // Clear_btn
            // 
            Clear_btn.Location = new System.Drawing.Point(175, 23);
            Clear_btn.Name = "Clear_btn";
            Clear_btn.Size = new System.Drawing.Size(75, 23);
            Clear_btn.TabIndex = 1;
            Clear_btn.Text = "Clear";
            Clear_btn.UseVisualStyleBackColor = true;
            Clear_btn.Click += Clear_btn_Click;
            // 
            // Exit_btn
            // 
            Exit_btn.Location = new System.Drawing.Point(11, 23);
            Exit_btn.Name = "Exit_btn";
            Exit_btn.Size = new System.Drawing.Size(75, 23);
            Exit_btn.TabIndex = 0;
            Exit_btn.Text = "Exit";
            Exit_btn.UseVisualStyleBackColor = true;
            // 
            // trafficComm
            // 
            trafficComm.AllowDrop = true;
            trafficComm.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            trafficComm.BorderStyle = BorderStyle.FixedSingle;
            trafficComm.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            trafficComm.Location = new System.Drawing.Point(0, 36);
            trafficComm.Multiline = true;
            trafficComm.Name = "trafficComm";
            trafficComm.ReadOnly = true;
            trafficComm.ScrollBars = ScrollBars.Vertical;
            trafficComm.Size = new System.Drawing.Size(714, 257);
            trafficComm.TabIndex = 1;
            // 
            // timer
            // 
            timer.Enabled = true;
            timer.Interval = 1000;
            timer.Tick += new System.EventHandler(timer_Tick);
            // 
            // CommunicationTrafficForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = Exit_btn;
            ClientSize = new System.Drawing.Size(714, 293);
            Controls.Add(trafficComm);
            Controls.Add(groupBox1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CommunicationTrafficForm";
            ShowIcon = false;
            Text = "Communication Traffic";
            Load += new System.EventHandler(CommunicationTrafficForm_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
