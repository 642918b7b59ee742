namespace ElmeVia.Forms.MainForms
{
    partial class MainForm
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
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readWriteDefinitionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slaveDefinitionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.displayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.signedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unsignedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hexASCIIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.binaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.longABCDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.longCDABToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.longBADCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.longDCBAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.floatABCDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.floatCDABToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.floatBADCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.floatDCBAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.doubleABCDEFGHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.doubleGHEFCDABToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.doubleBADCFEHGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.doubleHGFEDCBAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.functionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeMultipleCoilsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeMultipleRegistersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testCenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.communicationTrafficToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.connectionStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.connectionToolStripMenuItem,
            this.setupToolStripMenuItem,
            this.displayToolStripMenuItem,
            this.functionsToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1000, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.cutToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.selectAllToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Text = "&Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Text = "Cu&t";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Text = "&Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Text = "Select &All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // connectionToolStripMenuItem
            // 
            this.connectionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToolStripMenuItem,
            this.disconnectToolStripMenuItem});
            this.connectionToolStripMenuItem.Name = "connectionToolStripMenuItem";
            this.connectionToolStripMenuItem.Text = "&Connection";
            // 
            // connectToolStripMenuItem
            // 
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            this.connectToolStripMenuItem.Text = "&Connect...";
            this.connectToolStripMenuItem.Click += new System.EventHandler(this.connectToolStripMenuItem_Click);
            // 
            // disconnectToolStripMenuItem
            // 
            this.disconnectToolStripMenuItem.Name = "disconnectToolStripMenuItem";
            this.disconnectToolStripMenuItem.Text = "&Disconnect";
            this.disconnectToolStripMenuItem.Click += new System.EventHandler(this.disconnectToolStripMenuItem_Click);
            // 
            // setupToolStripMenuItem
            // 
            this.setupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.readWriteDefinitionToolStripMenuItem,
            this.slaveDefinitionToolStripMenuItem,
            this.logToolStripMenuItem,
            this.colorsToolStripMenuItem});
            this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            this.setupToolStripMenuItem.Text = "&Setup";
            // 
            // readWriteDefinitionToolStripMenuItem
            // 
            this.readWriteDefinitionToolStripMenuItem.Name = "readWriteDefinitionToolStripMenuItem";
            this.readWriteDefinitionToolStripMenuItem.Text = "&Read/Write Definition...";
            this.readWriteDefinitionToolStripMenuItem.Click += new System.EventHandler(this.readWriteDefinitionToolStripMenuItem_Click);
            // 
            // slaveDefinitionToolStripMenuItem
            // 
            this.slaveDefinitionToolStripMenuItem.Name = "slaveDefinitionToolStripMenuItem";
            this.slaveDefinitionToolStripMenuItem.Text = "&Slave Definition...";
            this.slaveDefinitionToolStripMenuItem.Click += new System.EventHandler(this.slaveDefinitionToolStripMenuItem_Click);
            // 
            // logToolStripMenuItem
            // 
            this.logToolStripMenuItem.Name = "logToolStripMenuItem";
            this.logToolStripMenuItem.Text = "&Log...";
            this.logToolStripMenuItem.Click += new System.EventHandler(this.logToolStripMenuItem_Click);
            // 
            // colorsToolStripMenuItem
            // 
            this.colorsToolStripMenuItem.Name = "colorsToolStripMenuItem";
            this.colorsToolStripMenuItem.Text = "C&olors...";
            this.colorsToolStripMenuItem.Click += new System.EventHandler(this.colorsToolStripMenuItem_Click);
            // 
            // displayToolStripMenuItem
            // 
            this.displayToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.signedToolStripMenuItem,
            this.unsignedToolStripMenuItem,
            this.hexASCIIToolStripMenuItem,
            this.binaryToolStripMenuItem,
            this.longABCDToolStripMenuItem,
            this.longCDABToolStripMenuItem,
            this.longBADCToolStripMenuItem,
            this.longDCBAToolStripMenuItem,
            this.floatABCDToolStripMenuItem,
            this.floatCDABToolStripMenuItem,
            this.floatBADCToolStripMenuItem,
            this.floatDCBAToolStripMenuItem,
            this.doubleABCDEFGHToolStripMenuItem,
            this.doubleGHEFCDABToolStripMenuItem,
            this.doubleBADCFEHGToolStripMenuItem,
            this.doubleHGFEDCBAToolStripMenuItem});
            this.displayToolStripMenuItem.Name = "displayToolStripMenuItem";
            this.displayToolStripMenuItem.Text = "&Display";
            // 
            // signedToolStripMenuItem
            // 
            this.signedToolStripMenuItem.Checked = true;
            this.signedToolStripMenuItem.Name = "signedToolStripMenuItem";
            this.signedToolStripMenuItem.Text = "Signed";
            this.signedToolStripMenuItem.Click += new System.EventHandler(this.formatToolStripMenuItem_Click);
            // 
            // unsignedToolStripMenuItem
            // 
            this.unsignedToolStripMenuItem.Name = "unsignedToolStripMenuItem";
            this.unsignedToolStripMenuItem.Text = "Unsigned";
            this.unsignedToolStripMenuItem.Click += new System.EventHandler(this.formatToolStripMenuItem_Click);
            // 
            // hexASCIIToolStripMenuItem
            // 
            this.hexASCIIToolStripMenuItem.Name = "hexASCIIToolStripMenuItem";
            this.hexASCIIToolStripMenuItem.Text = "Hex - ASCII";
            this.hexASCIIToolStripMenuItem.Click += new System.EventHandler(this.formatToolStripMenuItem_Click);
            // 
            // binaryToolStripMenuItem
            // 
            this.binaryToolStripMenuItem.Name = "binaryToolStripMenuItem";
            this.binaryToolStripMenuItem.Text = "Binary";
            this.binaryToolStripMenuItem.Click += new System.EventHandler(this.formatToolStripMenuItem_Click);
            // 
            // longABCDToolStripMenuItem
            // 
            this.longABCDToolStripMenuItem.Name = "longABCDToolStripMenuItem";
            this.longABCDToolStripMenuItem.Text = "Long AB CD";
            this.longABCDToolStripMenuItem.Click += new System.EventHandler(this.formatToolStripMenuItem_Click);
            // 
            // longCDABToolStripMenuItem
            // 
            this.longCDABToolStripMenuItem.Name = "longCDABToolStripMenuItem";
            this.longCDABToolStripMenuItem.Text = "Long CD AB";
            this.longCDABToolStripMenuItem.Click += new System.EventHandler(this.formatToolStripMenuItem_Click);
            // 
            // longBADCToolStripMenuItem
            // 
            this.longBADCToolStripMenuItem.Name = "longBADCToolStripMenuItem";
            this.longBADCToolStripMenuItem.Text = "Long BA DC";
            this.longBADCToolStripMenuItem.Click += new System.EventHandler(this.formatToolStripMenuItem_Click);
            // 
            // longDCBAToolStripMenuItem
            // 
            this.longDCBAToolStripMenuItem.Name = "longDCBAToolStripMenuItem";
            this.longDCBAToolStripMenuItem.Text = "Long DC BA";
            this.longDCBAToolStripMenuItem.Click += new System.EventHandler(this.formatToolStripMenuItem_Click);
            // 
            // floatABCDToolStripMenuItem
            // 
            this.floatABCDToolStripMenuItem.Name = "floatABCDToolStripMenuItem";
            this.floatABCDToolStripMenuItem.Text = "Float AB CD";
            this.floatABCDToolStripMenuItem.Click += new System.EventHandler(this.formatToolStripMenuItem_Click);
            // 
            // floatCDABToolStripMenuItem
            // 
            this.floatCDABToolStripMenuItem.Name = "floatCDABToolStripMenuItem";
            this.floatCDABToolStripMenuItem.Text = "Float CD AB";
            this.floatCDABToolStripMenuItem.Click += new System.EventHandler(this.formatToolStripMenuItem_Click);
            // 
            // floatBADCToolStripMenuItem
            // 
            this.floatBADCToolStripMenuItem.Name = "floatBADCToolStripMenuItem";
            this.floatBADCToolStripMenuItem.Text = "Float BA DC";
            this.floatBADCToolStripMenuItem.Click += new System.EventHandler(this.formatToolStripMenuItem_Click);
            // 
            // floatDCBAToolStripMenuItem
            // 
            this.floatDCBAToolStripMenuItem.Name = "floatDCBAToolStripMenuItem";
            this.floatDCBAToolStripMenuItem.Text = "Float DC BA";
            this.floatDCBAToolStripMenuItem.Click += new System.EventHandler(this.formatToolStripMenuItem_Click);
            // 
            // doubleABCDEFGHToolStripMenuItem
            // 
            this.doubleABCDEFGHToolStripMenuItem.Name = "doubleABCDEFGHToolStripMenuItem";
            this.doubleABCDEFGHToolStripMenuItem.Text = "Double AB CD EF GH";
            this.doubleABCDEFGHToolStripMenuItem.Click += new System.EventHandler(this.formatToolStripMenuItem_Click);
            // 
            // doubleGHEFCDABToolStripMenuItem
            // 
            this.doubleGHEFCDABToolStripMenuItem.Name = "doubleGHEFCDABToolStripMenuItem";
            this.doubleGHEFCDABToolStripMenuItem.Text = "Double GH EF CD AB";
            this.doubleGHEFCDABToolStripMenuItem.Click += new System.EventHandler(this.formatToolStripMenuItem_Click);
            // 
            // doubleBADCFEHGToolStripMenuItem
            // 
            this.doubleBADCFEHGToolStripMenuItem.Name = "doubleBADCFEHGToolStripMenuItem";
            this.doubleBADCFEHGToolStripMenuItem.Text = "Double BA DC FE HG";
            this.doubleBADCFEHGToolStripMenuItem.Click += new System.EventHandler(this.formatToolStripMenuItem_Click);
            // 
            // doubleHGFEDCBAToolStripMenuItem
            // 
            this.doubleHGFEDCBAToolStripMenuItem.Name = "doubleHGFEDCBAToolStripMenuItem";
            this.doubleHGFEDCBAToolStripMenuItem.Text = "Double HG FE DC BA";
            this.doubleHGFEDCBAToolStripMenuItem.Click += new System.EventHandler(this.formatToolStripMenuItem_Click);
            // 
            // functionsToolStripMenuItem
            // 
            this.functionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.writeMultipleCoilsToolStripMenuItem,
            this.writeMultipleRegistersToolStripMenuItem,
            this.testCenterToolStripMenuItem,
            this.communicationTrafficToolStripMenuItem});
            this.functionsToolStripMenuItem.Name = "functionsToolStripMenuItem";
            this.functionsToolStripMenuItem.Text = "F&unctions";
            // 
            // writeMultipleCoilsToolStripMenuItem
            // 
            this.writeMultipleCoilsToolStripMenuItem.Name = "writeMultipleCoilsToolStripMenuItem";
            this.writeMultipleCoilsToolStripMenuItem.Text = "Write Multiple &Coils...";
            this.writeMultipleCoilsToolStripMenuItem.Click += new System.EventHandler(this.writeMultipleCoilsToolStripMenuItem_Click);
            // 
            // writeMultipleRegistersToolStripMenuItem
            // 
            this.writeMultipleRegistersToolStripMenuItem.Name = "writeMultipleRegistersToolStripMenuItem";
            this.writeMultipleRegistersToolStripMenuItem.Text = "Write Multiple &Registers...";
            this.writeMultipleRegistersToolStripMenuItem.Click += new System.EventHandler(this.writeMultipleRegistersToolStripMenuItem_Click);
            // 
            // testCenterToolStripMenuItem
            // 
            this.testCenterToolStripMenuItem.Name = "testCenterToolStripMenuItem";
            this.testCenterToolStripMenuItem.Text = "&Test Center...";
            this.testCenterToolStripMenuItem.Click += new System.EventHandler(this.testCenterToolStripMenuItem_Click);
            // 
            // communicationTrafficToolStripMenuItem
            // 
            this.communicationTrafficToolStripMenuItem.Name = "communicationTrafficToolStripMenuItem";
            this.communicationTrafficToolStripMenuItem.Text = "Communication T&raffic...";
            this.communicationTrafficToolStripMenuItem.Click += new System.EventHandler(this.communicationTrafficToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectionStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 578);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1000, 22);
            this.statusStrip.TabIndex = 1;
            // 
            // connectionStatusLabel
            // 
            this.connectionStatusLabel.Name = "connectionStatusLabel";
            this.connectionStatusLabel.Text = "Disconnected";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.Text = "ElmeVia Modbus Master";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disconnectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readWriteDefinitionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slaveDefinitionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem colorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem displayToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem signedToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem unsignedToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem hexASCIIToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem binaryToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem longABCDToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem longCDABToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem longBADCToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem longDCBAToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem floatABCDToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem floatCDABToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem floatBADCToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem floatDCBAToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem doubleABCDEFGHToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem doubleGHEFCDABToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem doubleBADCFEHGToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem doubleHGFEDCBAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem functionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeMultipleCoilsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeMultipleRegistersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testCenterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem communicationTrafficToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel connectionStatusLabel;
    }
}
