/*
 * Runs the program's main window end to end against a separately started device process. Each test
 * starts a device and often uses a second client to seed or check the device's tables. It then
 * opens monitoring windows with File, New, connects through the Connection dialog, and pumps the
 * message loop until grid cells show the expected values. Modal dialogs block the menu click that
 * opens them, so their answers are registered with WhenShown before that click. The grid columns
 * used are: 0 for the address, 2 for the raw value, 3 for the formatted value, 4 for the scaled
 * value, 5 for the value to write and 6 for the traffic text.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElmeVia.Commons;
using ElmeVia.Forms;
using ElmeVia.Forms.FunctionsForms;
using ElmeVia.Forms.PopUpForms;
using ElroRex.ALBETRAModBus;
using ModbusSlave;
using Xunit;

namespace ElmeVia.Tests
{
    public class MainWindowTests : ProgramDriver
    {
        /// <summary>
        /// The default window reads ten holding registers from address 0 on unit 1, so values
        /// written at 0 to 9 fill its rows, and -20 checks that a negative register shows signed.
        /// </summary>
        [Fact]
        public void NewWindowAndConnectPollHoldingRegistersIntoRawValue()
        {
            string port = StartDevice();
            Client(port).WriteMultipleRegisters(0, new[] { 11, 12, 13, 14, 15, 16, 17, 18, 19, -20 });
            MonitoringForm window = NewWindow();

            Connect("ModBus TCP/IP", port);

            Assert.True(ConnectionForm.IsConnected);
            // Row 9 is the last row filled from the reply, so once it shows -20 the first row can
            // be checked without waiting.
            Assert.True(Pump(() => Cell(window, 9, 2) == "-20", 5000));
            Assert.Equal("11", Cell(window, 0, 2));
            Assert.True(Pump(() => Cell(window, 0, 6).StartsWith("Tx-> "), 3000));
            // The monitoring text box shows the decoded request: unit ID 1 and function 03.
            Assert.True(Pump(() => window.Monitoring_textBox.Text.Contains("ID=1") && window.Monitoring_textBox.Text.Contains("F=03"), 3000));
        }

        /// <summary>
        /// An address with trailing text must be refused with a message while the dialog stays
        /// open, leaving the window on its ten rows; a valid definition then switches it to four
        /// coils from address 5.
        /// </summary>
        [Fact]
        public void ReadWriteDefinitionReadsAnotherFunctionAndRange()
        {
            string port = StartDevice();
            Client(port).WriteMultipleCoils(5, new[] { true, false, true, true });
            MonitoringForm window = NewWindow();
            Connect("ModBus TCP/IP", port);
            bool refused = false;
            WhenShown<ReadWriteDefinitionForm>(form =>
            {
                Find(form, "Quantity_txt").Text = "4";
                Find(form, "Address_txt").Text = "5x";
                // The closer is registered before OK because the message box is modal: the click
                // returns only after the timer has closed the box.
                Func<bool> message = CloseMessageBox();
                Click(form, "OK_btn");
                refused = message() && form.Visible;
                Click(form, "Cancel_btn");
            });
            // The dialog is modal, so by the time the menu click returns, the handler above has
            // run and set refused.
            Menu("Setup", "Read/Write Definition...");
            Assert.True(refused);
            // The quantity 4 typed before the refused OK was not applied.
            Assert.Equal(10, MainProgram.monitoringSlaves.Single().quantity);

            Define("01 Read Coils (0x)", 5, 4);

            // Coils 5 to 8 were written true, false, true, true, so row 3 showing 1 means the
            // whole reply is in.
            Assert.True(Pump(() => Cell(window, 3, 2) == "1", 5000));
            Assert.Equal(4, window.MonitoringGridView.RowCount);
            Assert.Equal(new[] { "5", "6", "7", "8" }, Enumerable.Range(0, 4).Select(row => Cell(window, row, 0)));
            Assert.Equal(new[] { "1", "0", "1", "1" }, Enumerable.Range(0, 4).Select(row => Cell(window, row, 2)));
        }

        /// <summary>
        /// Two windows share one connection; the second is redefined to read from address 5, and
        /// the test counts how often the first window's request is still sent.
        /// </summary>
        [Fact]
        public void EachWindowPollsItsOwnSlave()
        {
            string port = StartDevice();
            Client(port).WriteSingleRegister(9, 19);
            MonitoringForm first = NewWindow();
            MonitoringForm second = NewWindow();
            // Define acts on the active window, here the second one; the first is activated again
            // afterwards.
            Define("03 Read Holding Registers (4x)", 5, 4);
            first.Activate();
            int firstReads = 0;
            ModbusClient.SendDataChangedHandler count = sender =>
            {
                byte[] frame = ((ModbusClient)sender).sendData;
                // In a TCP frame, bytes 0 to 6 are the MBAP header, byte 7 is the function code
                // and bytes 8 and 9 are the start address, so this counts function 3 reads from
                // address 0, which only the first window sends.
                if (frame[7] == 3 && frame[8] == 0 && frame[9] == 0) firstReads++;
            };
            MainProgram.modbusClient.SendDataChanged += count;
            try
            {
                Connect("ModBus TCP/IP", port);

                Assert.True(Pump(() => Cell(first, 9, 2) == "19", 5000));
                Assert.Equal(new[] { "5", "6", "7", "8" }, Enumerable.Range(0, 4).Select(row => Cell(second, row, 0)));
                // Counting restarts after the first reply so that only the 2.5 s span is measured;
                // one to four reads shows the first window is still polled while the second one is
                // too.
                firstReads = 0;
                Pump(() => false, 2500);
                Assert.InRange(firstReads, 1, 4);
            }
            finally
            {
                // The handler is removed even when an assert fails, since the client is static and
                // shared with later tests.
                MainProgram.modbusClient.SendDataChanged -= count;
            }

            // After the second window closes, the first must keep polling and pick up the new
            // value.
            second.Close();
            Client(port).WriteSingleRegister(0, 99);

            Assert.True(Pump(() => Cell(first, 0, 2) == "99", 5000));
        }

        /// <summary>
        /// The device answers only unit 7, so the window's reads reach it only after Slave
        /// Definition has set its slave ID to 7.
        /// </summary>
        [Fact]
        public void SlaveDefinitionChangesTheUnitOfTheActiveWindow()
        {
            string port = StartDevice(unit: 7);
            Client(port, 7).WriteSingleRegister(2, 4242);
            MonitoringForm window = NewWindow();
            WhenShown<SlaveDefinitionForm>(form =>
            {
                Find(form, "SlaveID_txt").Text = "7";
                ((Button)Find(form, "OK_button")).PerformClick();
            });
            Menu("Setup", "Slave Definition...");
            Assert.Equal(7, MainProgram.monitoringSlaves.Single().SlaveId);

            Connect("ModBus TCP/IP", port);

            Assert.True(Pump(() => Cell(window, 2, 2) == "4242", 5000));
        }

        /// <summary>
        /// With function 06, entering a value in the write column of row 0 sends it to register 3,
        /// which a second client reads back.
        /// </summary>
        [Fact]
        public void WriteSingleRegisterReachesTheDevice()
        {
            string port = StartDevice();
            MonitoringForm window = NewWindow();
            Connect("ModBus TCP/IP", port);
            Define("06 Write Single Register", 3, 1);

            window.MonitoringGridView.Rows[0].Cells[5].Value = "1234";

            Assert.True(Pump(() => Client(port).ReadHoldingRegisters(3, 1)[0] == 1234, 5000));
        }

        /// <summary>
        /// Rows 0 and 1 hold 1 and 2; under Long AB CD, row 0 shows 2 × 65536 + 1 = 131073, and row
        /// 1, used as the other word, shows --. Choosing the format also clears the Signed check.
        /// </summary>
        [Fact]
        public void DisplayFormatChangesTheOrderedValue()
        {
            string port = StartDevice();
            Client(port).WriteMultipleRegisters(0, new[] { 1, 2 });
            MonitoringForm window = NewWindow();
            Connect("ModBus TCP/IP", port);

            Menu("Display", "Long AB CD");

            Assert.False(main.signedToolStripMenuItem.Checked);
            Assert.True(main.longABCDToolStripMenuItem.Checked);
            Assert.True(Pump(() => Cell(window, 0, 3) == "131073", 5000));
            Assert.Equal("--", Cell(window, 1, 3));
        }

        [Fact]
        public void DisconnectStopsThePoll()
        {
            string port = StartDevice();
            MonitoringForm window = NewWindow();
            Connect("ModBus TCP/IP", port);
            Assert.True(Pump(() => Cell(window, 0, 6) != "", 5000));

            Menu("Connection", "Disconnect");
            // A poll started before the disconnect may still complete, so the test waits 1.5 s
            // before changing the register and then expects the new value never to appear.
            Pump(() => false, 1500);
            Client(port).WriteSingleRegister(0, 99);

            Assert.False(ConnectionForm.IsConnected);
            Assert.False(MainProgram.modbusClient.Connected);
            Assert.False(Pump(() => Cell(window, 0, 2) == "99", 2500));
            Assert.True(window.ConnectionLabel.Visible);
        }

        /// <summary>
        /// Port 1 with a 300 ms timeout is expected to fail to connect; the handler closes the
        /// resulting error dialog, matched as any modal form other than the connection dialog.
        /// </summary>
        [Fact]
        public void FailedConnectLeavesIsConnectedFalse()
        {
            string alarms = Path.Combine(Directory.GetCurrentDirectory(), "BSAlm");
            // The alarm folder is removed first so that the single log file found afterwards
            // belongs to this attempt.
            if (Directory.Exists(alarms)) Directory.Delete(alarms, true);
            NewWindow();
            WhenShown<Form>(messageBox => messageBox.Close(), form => form.Modal && !(form is ConnectionForm));

            Connect("ModBus TCP/IP", "1", "300");

            Assert.False(ConnectionForm.IsConnected);
            Assert.False(MainProgram.modbusClient.Connected);
            string log = Directory.GetFiles(alarms).Single();
            Assert.Contains("Exception", File.ReadAllText(log));

            // A log that cannot be written, here a folder in its place, is given up.
            File.Delete(log);
            Directory.CreateDirectory(log);
            // The first handler stopped at its first match, so the error of the second attempt
            // needs a closer of its own.
            CloseMessageBox();
            Connect("ModBus TCP/IP", "1", "300");
            Directory.Delete(log);
            Assert.False(ConnectionForm.IsConnected);
        }

        /// <summary>
        /// A port number with a trailing letter must keep the dialog open and leave both the
        /// connection and the stored port unchanged.
        /// </summary>
        [Fact]
        public void ConnectWithABadNumberDoesNotConnect()
        {
            string port = StartDevice();
            int previousPort = MainProgram.Port;
            WhenShown<ConnectionForm>(form =>
            {
                Find(form, "Port_txt").Text = port + "x";
                Click(form, "OK_btn");
                Assert.True(form.Visible);
                Click(form, "Cancel_btn");
            });
            Menu("Connection", "Connect...");

            Assert.False(MainProgram.modbusClient.Connected);
            Assert.Equal(previousPort, MainProgram.Port);
        }

        /// <summary>
        /// Each new window gets its own name, and Edit stays enabled while any window is open; the
        /// 100 ms pumps let each close finish before the menu is checked.
        /// </summary>
        [Fact]
        public void ClosingTheLastWindowDisablesItsItems()
        {
            MonitoringForm first = NewWindow();
            MonitoringForm second = NewWindow();
            Assert.NotEqual(((Control)first).Name, ((Control)second).Name);

            second.Close();
            Pump(() => false, 100);
            Assert.True(main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(item => item.Text == "&Edit").Enabled);
            first.Close();
            Pump(() => false, 100);

            Assert.False(main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(item => item.Text == "&Edit").Enabled);
        }

        /// <summary>
        /// Typing x before 7 exercises the slave field with a non-number first; checking item 1 of
        /// three coils from address 20 must give off, on, off on unit 7.
        /// </summary>
        [Fact]
        public void WriteMultipleCoilsReachesTheDevice()
        {
            string port = StartDevice(unit: 7);
            Connect("ModBus TCP/IP", port);
            WriteMultipleCoils shown = null;
            WhenShown<WriteMultipleCoils>(form =>
            {
                shown = form;
                Find(form, "SlaveID_textBox").Text = "x";
                Find(form, "SlaveID_textBox").Text = "7";
                Find(form, "Address_textBox").Text = "20";
                Find(form, "Quantity_textBox").Text = "3";
                ((CheckedListBox)Find(form, "CoilsListBox")).SetItemChecked(1, true);
                Click(form, "OK_btn");
                Click(form, "Cancel_btn");
            });

            Menu("Functions", "Write Multiple Coils...");

            Assert.False(shown.Visible);
            Assert.Equal(new[] { false, true, false }, Client(port, 7).ReadCoils(20, 3));
        }

        /// <summary>
        /// The value editor handler is registered inside the outer handler, just before Edit_btn
        /// opens the editor modally. The word seven is refused with a message while the editor
        /// stays open, and -7 is then accepted for item 1. Item 0 is never edited, so register 30
        /// keeps the fresh device's 0.
        /// </summary>
        [Fact]
        public void WriteMultipleRegistersTakesTheEditedValue()
        {
            string port = StartDevice(unit: 7);
            Connect("ModBus TCP/IP", port);
            WriteMultipleRegister shown = null;
            bool refused = false;
            WhenShown<WriteMultipleRegister>(form =>
            {
                shown = form;
                Find(form, "SlaveID_textBox").Text = "7";
                Find(form, "Address_textBox").Text = "30";
                Find(form, "Quantity_textBox").Text = "2";
                form.RegistersListBox.SelectedIndex = 1;
                WhenShown<EnterValueForm>(edit =>
                {
                    Find(edit, "Value_textBox").Text = "seven";
                    Func<bool> message = CloseMessageBox();
                    Click(edit, "OK_btn");
                    refused = message() && edit.Visible;
                    Find(edit, "Value_textBox").Text = "-7";
                    Click(edit, "OK_btn");
                });
                Click(form, "Edit_btn");
                Click(form, "OK_btn");
                Click(form, "Cancel_btn");
            });

            Menu("Functions", "Write Multiple Registers...");

            Assert.False(shown.Visible);
            Assert.True(refused);
            Assert.Equal(new[] { 0, -7 }, Client(port, 7).ReadHoldingRegisters(30, 2));
        }

        /// <summary>
        /// With function 16 on registers 40 and 41, double clicking the write column opens the
        /// increment pop-up for that row, and OK sends its value.
        /// </summary>
        [Fact]
        public void EditRegisterPopUpFeedsFunction16()
        {
            string port = StartDevice();
            MonitoringForm window = NewWindow();
            Connect("ModBus TCP/IP", port);
            Define("16 Write Multiple Register", 40, 2);
            void Edit(int row, string value)
            {
                WhenShown<AutoIncrementForm>(form =>
                {
                    Find(form, "Value_txt").Text = value;
                    Click(form, "OK_btn");
                });
                DoubleClick(window, row, 5);
            }

            Edit(0, "5");
            Edit(1, "77");
            Assert.True(Pump(() => Client(port).ReadHoldingRegisters(41, 1)[0] == 77, 5000));

            // Each row keeps its latest value, and the pop-up opens with it.
            Edit(1, "88");
            string shown = null;
            WhenShown<AutoIncrementForm>(form =>
            {
                shown = Find(form, "Value_txt").Text;
                Click(form, "Cancel_btn");
            });
            DoubleClick(window, 1, 5);
            // AutoIncrementForm.Cells is static and cleared by the driver for each test, so the 88
            // can only come from this test's last edit of row 1.
            Assert.Equal("88", shown);
        }

        /// <summary>
        /// Row 1 is set off and then on, so only its latest choice counts: coils 50 and 51 end as
        /// false, true, and reopening row 1 shows On checked.
        /// </summary>
        [Fact]
        public void EditCoilPopUpFeedsFunction15()
        {
            string port = StartDevice();
            MonitoringForm window = NewWindow();
            Connect("ModBus TCP/IP", port);
            Define("15 Write Multiple Coils", 50, 2);
            void Edit(int row, string button)
            {
                WhenShown<AutoChangeForm>(form =>
                {
                    ((RadioButton)Find(form, button)).Checked = true;
                    Click(form, "OK_btn");
                });
                DoubleClick(window, row, 5);
            }

            Edit(0, "Off_radioButton");
            Edit(1, "Off_radioButton");
            Edit(1, "On_radioButton");
            Assert.True(Pump(() => Client(port).ReadCoils(50, 2).SequenceEqual(new[] { false, true }), 5000));

            bool on = false;
            WhenShown<AutoChangeForm>(form =>
            {
                on = ((RadioButton)Find(form, "On_radioButton")).Checked;
                Click(form, "Cancel_btn");
            });
            DoubleClick(window, 1, 5);
            Assert.True(on);
        }

        /// <summary>
        /// No device is connected; double clicking a raw value cell opens the scaling dialog for
        /// that row.
        /// </summary>
        [Fact]
        public void ScalingFillsTheScaledValue()
        {
            MonitoringForm window = NewWindow();
            bool refused = false;
            WhenShown<ScallingForm>(form =>
            {
                form.X1.Text = "x";
                form.X2.Text = "10";
                form.Y2.Text = "100";
                Func<bool> message = CloseMessageBox();
                Click(form, "OK_btn");
                // An x2 still at 0 shows that nothing of the refused entry was kept, even though
                // X2 held a valid 10.
                refused = message() && form.Visible && form.x2 == 0;
                // Equal X points are refused and the dialog opens again for the correction.
                form.X1.Text = "10";
                // This closes the message about equal X points; the dialog that opens again is a
                // new ScallingForm, answered by the nested handler with X1 set to 0.
                CloseMessageBox();
                WhenShown<ScallingForm>(again =>
                {
                    again.X1.Text = "0";
                    Click(again, "OK_btn");
                });
                Click(form, "OK_btn");
            });

            DoubleClick(window, 2, 2);

            Assert.True(refused);
            // Column 4 holds the scaled value that the accepted points produce for row 2.
            Assert.Equal("10", Cell(window, 2, 4));
        }

        /// <summary>
        /// Copy and Paste act on the current cell of the active window's grid, here the write
        /// column.
        /// </summary>
        [Fact]
        public void CopyThenPasteAWriteValue()
        {
            MonitoringForm window = NewWindow();
            window.MonitoringGridView.Rows[1].Cells[5].Value = "321";
            window.MonitoringGridView.CurrentCell = window.MonitoringGridView.Rows[1].Cells[5];
            Menu("Edit", "Copy");

            window.MonitoringGridView.CurrentCell = window.MonitoringGridView.Rows[4].Cells[5];
            Menu("Edit", "Paste");

            Assert.Equal("321", Cell(window, 4, 5));
        }

        /// <summary>
        /// After the device is killed, polling goes on without replies; every Rx line must differ
        /// from the others, so the last reply is not shown again for the unanswered requests.
        /// </summary>
        [Fact]
        public void CommunicationTrafficShowsTheFrames()
        {
            string port = StartDevice();
            NewWindow();
            Connect("ModBus TCP/IP", port);
            CommunicationTrafficForm shown = null;
            bool framesShown = false;
            string text = null;
            WhenShown<CommunicationTrafficForm>(form =>
            {
                shown = form;
                framesShown = Pump(() => Find(form, "trafficComm").Text.Contains("Tx-> ") && Find(form, "trafficComm").Text.Contains("Rx<- "), 5000);
                // A device that stops answering leaves its last reply; it is shown once.
                processes[0].Kill();
                Pump(() => false, 2500);
                text = Find(form, "trafficComm").Text;
                Click(form, "Exit_btn");
            });

            Menu("Functions", "Communication Traffic...");

            Assert.True(framesShown);
            Assert.False(shown.Visible);
            Assert.StartsWith("Tx-> ", text);
            string[] replies = text.Split('\n').Where(line => line.StartsWith("Rx<- ")).ToArray();
            Assert.Equal(replies.Distinct(), replies);
        }

        /// <summary>
        /// OK with the default settings writes to fileName in the base directory. Browse opens Save
        /// As, which is found by its title; its editable combo box takes the path, and a second OK
        /// writes the chosen file. Both files are deleted first, so each must hold exactly the one
        /// line written here.
        /// </summary>
        [Fact]
        public void LogOkWritesItsFile()
        {
            string file = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "fileName");
            string chosen = Path.Combine(Path.GetTempPath(), "elmevia-chosen.log");
            File.Delete(file);
            File.Delete(chosen);
            WhenShown<LogForm>(form =>
            {
                Click(form, "OK_btn");
                // This handler is registered after the first OK and before Browse, because the
                // Save As dialog opens modally inside that click.
                WhenShown<Form>(save =>
                {
                    save.Controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = chosen;
                    save.Controls.OfType<Button>().Single(button => button.Text == "Save").PerformClick();
                }, dialog => dialog.Text == "Save As");
                Click(form, "Browse_btn");
                Click(form, "OK_btn");
                Click(form, "Cancel_btn");
            });

            Menu("Setup", "Log...");

            Assert.Equal("Text to be sent to the file ", File.ReadAllLines(file).Single());
            Assert.Equal("Text to be sent to the file ", File.ReadAllLines(chosen).Single());
        }

        /// <summary>
        /// Raises the grid's own CellMouseDoubleClick, as a double click on the cell does.
        /// </summary>
        static void DoubleClick(MonitoringForm window, int row, int column)
        {
            // OnCellMouseDoubleClick is protected, so it is invoked by reflection; the event args
            // take the column before the row, and the inner mouse args report the left button
            // pressed twice at 5, 5.
            typeof(DataGridView).GetMethod("OnCellMouseDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(window.MonitoringGridView, new object[] { new DataGridViewCellMouseEventArgs(column, row, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)) });
            // If the double click opened a modal pop-up, Invoke returns only once it has closed;
            // the short pump then handles what the closing queued.
            Pump(() => false, 50);
        }
    }
}
