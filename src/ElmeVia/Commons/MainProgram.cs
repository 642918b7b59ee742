/*
 * Holds one shared Modbus client and its connection settings, opens and closes the link, and runs
 * background loops that poll or write each configured slave and show the results in that slave's
 * monitoring window grid. Connect copies the settings into the client, connects, and then calls
 * ExchangeData for each slave, which builds the slave's grid rows, marks it running and starts the
 * single read or write thread that matches its function code. ReadData and WriteData loop while
 * ReadWriteDefinitionForm.isRunning is true, calling Read or Write for each slave under one shared
 * lock so requests on the shared client never overlap. Read puts raw values into grid column 2,
 * and FormatData then fills column 3 in the format ticked in the main window's menu, with
 * FormatDataMonitoring3 doing the number conversion. Send and receive events from the client turn
 * the raw frames into hex text in txData and rxData, which Read copies into columns 6 and 7.
 */
using ElmeVia.Forms;
using ElmeVia.Forms.PopUpForms;
using ElroRex;
using ElroRex.ALBETRAModBus;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ElmeVia.Commons
{
	/// <summary>
	/// All state is static, so every window and every thread shares one client, one set of settings
	/// and one slave list.
	/// </summary>
	public static class MainProgram
	{

		#region 03_Variables
		//thread
		static object _locker = new object();
		/// <summary>
		/// Suffix for read thread names; it only grows, so successive read threads are named "Read
		/// Thread_0", "Read Thread_1" and so on.
		/// </summary>
		static int ThreadNumber = 0;

		//global
		static GlobalFunctions global = new GlobalFunctions();
		/// <summary>
		/// Replaced on each send event by a new short thread that copies the formatted frame text
		/// into txData.
		/// </summary>
		public static Thread thread1;
		/// <summary>
		/// Replaced on each receive event by a new short thread that copies the formatted frame
		/// text into rxData.
		/// </summary>
		public static Thread thread2;
		/// <summary>
		/// Kept so StartReadData and StartWriteData can check whether a loop is still alive before
		/// they start another.
		/// </summary>
		static Thread readThread, writeThread;
		/// <summary>
		/// Connect matches this by substring, trying "Serial", then "TCP/IP", then "UDP/IP"; text
		/// with none of these leaves the client's settings as they were.
		/// </summary>
		public static string TypeOfCommunication = "ModBus TCP/IP";
		/// <summary>
		/// Set by Write from the slave being written, and used there as the number of grid rows
		/// sent for functions 15 and 16.
		/// </summary>
		public static int quantity = 0;
		/// <summary>
		/// Copied to the client only in serial mode; the TCP and UDP branches set the client's
		/// SerialPort to null.
		/// </summary>
		public static string SerialPort = "COM";
		public static int Baudrate = 9600;
		public static string DataBit = "8 Data Bits";
		/// <summary>
		/// Matched in Connect by the substrings "None", "Odd" and "Even"; any other text leaves the
		/// client's parity unchanged.
		/// </summary>
		public static string Parity = "Even Parity";
		/// <summary>
		/// "1" is tested before "2", so text that contains both digits selects one stop bit.
		/// </summary>
		public static string StopBits = "1 Stop Bit";
		public static string IPAddress = "127.0.0.1";
		public static int Port = 502;
		public static int ConnectionTimeout = 3000;
		public static string IPversion = "IPv4";
		public static string Mode = "RTU";
		public static int ResponsTimeout = 3000;
		public static int DelayBetweenPolls = 3000;
		/// <summary>
		/// Each entry gives one slave's id, function, start address, quantity and name; the name is
		/// matched against MonitoringForm.Name to find that slave's window, and the loops walk the
		/// list in order.
		/// </summary>
		public static List<MonitoringSlave> monitoringSlaves = new List<MonitoringSlave>();
		/// <summary>
		/// SingleOrDefault gives null when no MainForm is open and throws when more than one is, so
		/// most methods fetch it again when they run instead of relying on this first value.
		/// </summary>
		private static MainForm main = Application.OpenForms.OfType<MainForm>().SingleOrDefault();
		/// <summary>
		/// One client serves all slaves; the target slave is chosen per request by setting
		/// UnitIdentifier inside Read and Write while the lock is held.
		/// </summary>
		public static ModbusClient modbusClient = new ModbusClient();


		public static List<Thread> threads = new List<Thread>();
		/// <summary>
		/// Last sent frame as "Tx-&gt; " plus hex bytes, written by updateSendTextBox and copied by
		/// Read into column 6 of each row it fills.
		/// </summary>
		public static string txData = "";
		/// <summary>
		/// Last received frame as "Rx&lt;- " plus hex bytes, written by updateReceiveTextBox and
		/// copied by Read into column 7.
		/// </summary>
		public static string rxData = "";

		public static byte[] tx = null;
		public static byte[] rx = null;

		/// <summary>
		/// Staging text that UpdateSendData builds before its short thread copies it into txData.
		/// </summary>
		public static string sendData = null;
		/// <summary>
		/// Staging text that UpdateReceiveData builds before its short thread copies it into
		/// rxData.
		/// </summary>
		public static string receiveData = null;
		#endregion
		#region 04_Connect()
		/// <summary>
		/// Connect
		/// </summary>
		public static bool Connect()
		{
			// Stays false unless the client reports Connected after the connect attempt, and also
			// when an exception is thrown before that check.
			bool statusConnection = false;
			// Fetched again here because FormatConectionInformation is called on it below.
			main = Application.OpenForms.OfType<MainForm>().SingleOrDefault();
			try
			{
				//for Comport
				if (TypeOfCommunication.Contains("Serial"))
				{
					modbusClient.SerialPort = SerialPort;
					// Serial mode sets only port, baud rate, parity and stop bits; the IP settings
					// on the client are left as they were.
					modbusClient.Baudrate = Baudrate;

					//PARITY
					if (Parity.Contains("None"))
						modbusClient.Parity = System.IO.Ports.Parity.None;
					else if (Parity.Contains("Odd"))
						modbusClient.Parity = System.IO.Ports.Parity.Odd;
					else if (Parity.Contains("Even"))
						modbusClient.Parity = System.IO.Ports.Parity.Even;


					//StopBits
					if (StopBits.Contains("1"))
						modbusClient.StopBits = System.IO.Ports.StopBits.One;
					else if (StopBits.Contains("2"))
						modbusClient.StopBits = System.IO.Ports.StopBits.Two;
				}
				//for TCP/IP
				else if (TypeOfCommunication.Contains("TCP/IP"))
				{
					// TCP and UDP differ only in UDPFlag; both clear SerialPort so the client does
					// not open the serial port.
					modbusClient.IPAddress = IPAddress;
					modbusClient.Port = Port;
					modbusClient.ConnectionTimeout = ConnectionTimeout;
					modbusClient.SerialPort = null;
					modbusClient.UDPFlag = false;
				}

				//for UDP/IP
				else if (TypeOfCommunication.Contains("UDP/IP"))
				{
					modbusClient.IPAddress = IPAddress;
					modbusClient.Port = Port;
					modbusClient.ConnectionTimeout = ConnectionTimeout;
					modbusClient.SerialPort = null;
					modbusClient.UDPFlag = true;
				}

				// The client connects only when it is not already connected, so a second call
				// reuses the link and just reruns the steps below.
				if (modbusClient.Connected == false)
					modbusClient.Connect();

				// Runs whether or not the connect succeeded, so the main window can show either
				// state.
				main.FormatConectionInformation();
				Thread.Sleep(50);

				// On success each monitoring window's connection label is hidden and the shared
				// running flag, which the read and write loops test, is turned on.
				if (modbusClient.Connected == true)
				{
					statusConnection = true;
					foreach (MonitoringForm form in MonitoringForm.MonitoringFormList)
					{
						form.ConnectionLabel.Visible = false;
					}
					ReadWriteDefinitionForm.isRunning = true;
				}
				else
					statusConnection = false;

				//Exchange between poll and slave 
				foreach (MonitoringSlave monitoringSlave in monitoringSlaves)
				{
					// Runs for each slave whether or not the link came up; each call rebuilds that
					// slave's rows and starts the read or write thread, whose loops skip slaves
					// while the client is not connected.
					ExchangeData(monitoringSlave);
				}
			}
			catch (Exception x)
			{
				// The exception is only logged, and the status found so far is returned, which is
				// false if the failure came before the Connected check.
				global.AlarmsLogTofile(x.ToString());
			}
			return statusConnection;

		}
		#endregion
		#region 05_Disconnect()
		/// <summary>
		/// Disconnect 
		/// </summary>
		public static bool Disconnect()
		{
			// True only when a connected client reports disconnected afterwards, so calling this
			// while already disconnected returns false.
			bool statusDisconnection = false;
			main = Application.OpenForms.OfType<MainForm>().SingleOrDefault();
			// The running flag is cleared before the link is dropped, so the read and write loops
			// leave at their next check of it.
			try
			{
				//for Stop Read
				ReadWriteDefinitionForm.isRunning = false;

				//Disconect
				if (modbusClient.Connected == true)
				{
					modbusClient.Disconnect();
					if (modbusClient.Connected == false)
					{
						foreach (MonitoringForm form in MonitoringForm.MonitoringFormList)
						{
							// Labels are shown again only after the client confirms it is no
							// longer connected.
							form.ConnectionLabel.Visible = true;
						}
						statusDisconnection = true;
					}

				}

			}
			catch (Exception x)
			{
				global.AlarmsLogTofile(x.ToString());
			}

			return statusDisconnection;
		}
		#endregion
		#region 14_Read(MonitoringSlave monitoringSlave)
		/// <summary>
		///  Reading from slave to IMM
		/// </summary>
		public static void Read(MonitoringSlave monitoringSlave)
		{
			// The lock is shared with Write, so a read and a write never change UnitIdentifier or
			// use the client at the same moment.
			lock (_locker)
			{
				try
				{
					int Address = monitoringSlave.address;
					int Quantity = monitoringSlave.quantity;
					string Function = monitoringSlave.function;
					// UnitIdentifier is a byte, so SlaveId needs to lie within 0 to 255 to reach
					// the intended slave.
					modbusClient.UnitIdentifier = (byte)monitoringSlave.SlaveId;

					// Only a window whose Name equals the slave's name is updated, and only while
					// the slave is running; once a function branch has run, its break ends the
					// search.
					foreach (MonitoringForm monitoringForm in MonitoringForm.MonitoringFormList)
					{
						if (monitoringForm.Name == monitoringSlave.name && monitoringSlave.IsRunning == true)
						{
							// The function text is matched by substring in the order "01", "02",
							// "03", "04", so text holding more than one of these takes the first
							// in that order.
							if (Function.Contains("01"))
							{
								// One request is sent per address, and row 0 of the grid holds
								// the first address. Example: Address=10 and Quantity=3 reads
								// addresses 10, 11 and 12 into rows 0, 1 and 2.
								for (int i = Address; i < Address + Quantity; i++)
								{
									bool[] result = modbusClient.ReadCoils(i, 1);
									// The coil state becomes 1 or 0 so column 2 holds a number
									// that FormatData can parse.
									int res = Convert.ToInt32(result[0]);

									// The grid belongs to the window's thread, so it is updated there.
									monitoringForm.Invoke((MethodInvoker)delegate
									{
										// Invoke waits until the window's thread has run the
										// delegate, so the captured i still holds this pass's
										// address; column 2 gets the value, columns 6 and 7 the
										// latest frame texts.
										monitoringForm.MonitoringGridView.Rows[i - Address].Cells[2].Value = res;
										monitoringForm.MonitoringGridView.Rows[i - Address].Cells[6].Value = txData;
										monitoringForm.MonitoringGridView.Rows[i - Address].Cells[7].Value = rxData;
										// FormatData reformats every row of the grid, not just
										// this one, so a slave with quantity 10 reformats the
										// whole grid 10 times per pass.
										FormatData(monitoringForm);
									});
								}
								break;
							}

							else if (Function.Contains("02"))
							{
								for (int i = Address; i < Address + Quantity; i++)
								{
									// Discrete inputs follow the same one-address-per-request
									// pattern as coils, also stored as 1 or 0.
									bool[] result = modbusClient.ReadDiscreteInputs(i, 1);
									int res = Convert.ToInt32(result[0]);

									monitoringForm.Invoke((MethodInvoker)delegate
									{
										monitoringForm.MonitoringGridView.Rows[i - Address].Cells[2].Value = res;
										monitoringForm.MonitoringGridView.Rows[i - Address].Cells[6].Value = txData;
										monitoringForm.MonitoringGridView.Rows[i - Address].Cells[7].Value = rxData;
										FormatData(monitoringForm);
									});
								}
								break;
							}
							else if (Function.Contains("03"))
							{
								for (int i = Address; i < Address + Quantity; i++)
								{
									// Holding register values are stored in column 2 as returned,
									// without conversion.
									int[] result = modbusClient.ReadHoldingRegisters(i, 1);
									monitoringForm.Invoke((MethodInvoker)delegate
									{
										monitoringForm.MonitoringGridView.Rows[i - Address].Cells[2].Value = result[0];
										monitoringForm.MonitoringGridView.Rows[i - Address].Cells[6].Value = txData;
										monitoringForm.MonitoringGridView.Rows[i - Address].Cells[7].Value = rxData;
										FormatData(monitoringForm);
									});
								}
								break;
							}

							else if (Function.Contains("04"))
							{
								for (int i = Address; i < Address + Quantity; i++)
								{
									// Input registers follow the same pattern as holding
									// registers.
									int[] result = modbusClient.ReadInputRegisters(i, 1);
									monitoringForm.Invoke((MethodInvoker)delegate
									{
										monitoringForm.MonitoringGridView.Rows[i - Address].Cells[2].Value = result[0];
										monitoringForm.MonitoringGridView.Rows[i - Address].Cells[6].Value = txData;
										monitoringForm.MonitoringGridView.Rows[i - Address].Cells[7].Value = rxData;
										FormatData(monitoringForm);
									});
								}
								break;
							}
						}
					}
				}
				catch (Exception x)
				{
					// An exception ends this slave's pass, so its remaining addresses wait for the
					// next pass of the read loop.
					global.AlarmsLogTofile(x.ToString());
				}
			}
		}
		#endregion
		#region 15_Write(MonitoringSlave monitoringSlave)
		/// <summary>
		/// Writing date from IMM to Monitored device 
		/// </summary>
		public static void Write(MonitoringSlave monitoringSlave)
		{
			// Same lock as Read, so writes and reads to the shared client are serialized.
			lock (_locker)
			{
				try
				{
					int Address = monitoringSlave.address;
					// Written to the shared static field, which the function 15 and 16 branches
					// below use as their row count.
					quantity = monitoringSlave.quantity;
					string Function = monitoringSlave.function;
					modbusClient.UnitIdentifier = (byte)monitoringSlave.SlaveId;
					main = Application.OpenForms.OfType<MainForm>().SingleOrDefault();
					foreach (MonitoringForm monitoringForm in MonitoringForm.MonitoringFormList)
					{
						// Unlike Read there is no break, so every window with the slave's name is
						// served, and the 100 ms pause below follows each window in the list,
						// matching or not.
						if (monitoringForm.Name == monitoringSlave.name && monitoringSlave.IsRunning == true)
						{
							//For Coils_0X
							if (Function.Contains("05"))
							{
								// The single-write functions use only row 0: column 0 gives the
								// address and column 5 the value; EditedFormattedValue returns the
								// cell's text as shown, including an edit still in progress.
								string strAddress = monitoringForm.MonitoringGridView.Rows[0].Cells[0].EditedFormattedValue.ToString();
								string strValue = monitoringForm.MonitoringGridView.Rows[0].Cells[5].EditedFormattedValue.ToString();
								bool boolValue = GlobalFunctions.ConvertToBool(strValue);
								int intAddress = GlobalFunctions.ConvertToInt(strAddress);
								modbusClient.WriteSingleCoil(intAddress, boolValue);
							}

							//For Holding Register
							else if (Function.Contains("06"))
							{
								string strAddress = monitoringForm.MonitoringGridView.Rows[0].Cells[0].EditedFormattedValue.ToString();
								string strValue = monitoringForm.MonitoringGridView.Rows[0].Cells[5].EditedFormattedValue.ToString();
								int intValue = GlobalFunctions.ConvertToInt(strValue);
								int intAddress = GlobalFunctions.ConvertToInt(strAddress);
								// Writes one register at the address from row 0 with the value
								// from row 0, column 5.
								modbusClient.WriteSingleRegister(intAddress, intValue);
							}

							//For Force All Coils of Modbus Function 15 
							else if (Function.Contains("15"))
							{
								string strAddress = monitoringForm.MonitoringGridView.Rows[0].Cells[0].EditedFormattedValue.ToString();
								// The whole block is written starting at the address in row 0,
								// column 0.
								int intAddress = GlobalFunctions.ConvertToInt(strAddress);
								//For auto Changed bool

								foreach (CoilCell cell in AutoChangeForm.Cells)
								{
									// Each auto-change cell's stored value is shown in column 5 as
									// 1 or 0 before being flipped; for example a true cell shows
									// and sends 1, becomes false, and the next pass sends 0.
									monitoringForm.Invoke((MethodInvoker)delegate { monitoringForm.MonitoringGridView.Rows[cell.RowIndex].Cells[5].Value = Convert.ToInt32(cell.CurrntValue); });
									if (cell.IsAutoChanged == true)
									{
										cell.PreviousValue = cell.CurrntValue;
										cell.CurrntValue = !cell.CurrntValue;
									}
								}
								//For Writing
								bool[] listOfItem = new bool[quantity];
								// Reads column 5 of rows 0 to quantity-1, so the grid needs at
								// least quantity rows; a missing row throws and is logged, and
								// nothing is written.
								for (int i = 0; i < quantity; i++)
								{
									string strValue = monitoringForm.MonitoringGridView.Rows[i].Cells[5].EditedFormattedValue.ToString();
									bool boolValue = GlobalFunctions.ConvertToBool(strValue);
									listOfItem[i] = boolValue;
								}
								// All values go in one request, the first at intAddress and each
								// next one at the following address.
								modbusClient.WriteMultipleCoils(intAddress, listOfItem);
							}

							//For Force All Holding Register of Modbus Function 16
							else if (Function.Contains("16"))
							{
								string strAddress = monitoringForm.MonitoringGridView.Rows[0].Cells[0].EditedFormattedValue.ToString();
								int intAddress = GlobalFunctions.ConvertToInt(strAddress);
								//For Auto Incremented 
								foreach (RegisterCell cell in AutoIncrementForm.Cells)
								{
									// Each auto-increment cell's stored value is shown before
									// being raised; for example 7 is shown and sent this pass, and
									// 8 on the next.
									monitoringForm.Invoke((MethodInvoker)delegate { monitoringForm.MonitoringGridView.Rows[cell.RowIndex].Cells[5].Value = cell.CurrntValue.ToString(); });
									if (cell.IsAutoIncrement == true)
									{
										cell.PreviousValue = cell.CurrntValue;
										cell.CurrntValue = cell.CurrntValue + 1;
									}
								}
								//For Writing 
								int[] arrayOfItem = new int[quantity];
								// Reads column 5 of rows 0 to quantity-1 as integers, in the same
								// way as the coil block above.
								for (int i = 0; i < quantity; i++)
								{
									string strValue = monitoringForm.MonitoringGridView.Rows[i].Cells[5].EditedFormattedValue.ToString();
									int intValue = GlobalFunctions.ConvertToInt(strValue);
									arrayOfItem[i] = intValue;

								}
								// All register values go in one request starting at intAddress.
								modbusClient.WriteMultipleRegisters(intAddress, arrayOfItem);
							}
						}
						// Pause of 100 ms after each window in the list while the lock is still
						// held, so reads wait during it too.
						Thread.Sleep(100);
					}



				}
				catch (Exception x)
				{
					// An exception skips the remaining windows for this slave until the next pass.
					global.AlarmsLogTofile(x.ToString());
				}
			}
		}
		#endregion
		#region 16_StartReadData()
		/// <summary>
		/// Start mehtod ReadData fot thread1
		/// </summary>
		public static void StartReadData()
		{
			try
			{
				// Set before the thread starts so the new ReadData loop passes its first check.
				ReadWriteDefinitionForm.isRunning = true;
				// One read thread polls every slave, so another starts only when none is left.
				if (readThread == null || !readThread.IsAlive)
				{
					readThread = new Thread(ReadData);
					readThread.Name = "Read Thread_" + ThreadNumber++;
					// A foreground thread keeps the process alive until its loop ends.
					readThread.IsBackground = false;
					readThread.Start();
				}

				// Attaches the frame-text handlers now that the flag is set; it does nothing if
				// the client is not connected.
				SendReciveDataChanged();
			}
			catch (Exception x)
			{
				global.AlarmsLogTofile(x.ToString());
			}

		}
		#endregion
		#region 17_StartWriteData()
		/// <summary>
		/// Start mehtod WriteData fot thread2
		/// </summary>
		public static void StartWriteData()
		{
			try
			{
				// Set before the thread starts so the new WriteData loop passes its first check.
				ReadWriteDefinitionForm.isRunning = true;
				// One write thread serves every slave, as the read thread does.
				if (writeThread == null || !writeThread.IsAlive)
				{
					writeThread = new Thread(WriteData);
					writeThread.IsBackground = false;
					writeThread.Start();
				}
				// Attaches the frame-text handlers under the same conditions as StartReadData.
				SendReciveDataChanged();
			}
			catch (Exception x)
			{
				global.AlarmsLogTofile(x.ToString());
			}
		}
		#endregion
		#region 18_StopAllForms()
		/// <summary>
		/// Clears IsRunning on every slave, so Read and Write skip their windows, but the loops
		/// keep running while the shared flag stays set.
		/// </summary>
		public static void StopAllForms()
		{

			try
			{
				foreach (MonitoringSlave form in monitoringSlaves)
				{
					form.IsRunning = false;
				}

			}
			catch (Exception x)
			{
				global.AlarmsLogTofile(x.ToString());

			}
		}
		#endregion
		#region 20 UpdateMonitoringTextBox()
		/// <summary>
		/// Must run on the window's thread, since it sets the text box directly; nothing is shown
		/// for a slave that is not running.
		/// </summary>
		public static void UpdateMonitoringTextBox(MonitoringSlave monitoringSlave, MonitoringForm monitoringForm)
		{
			if (monitoringSlave.IsRunning == true)
			{
				string Data = string.Empty;
				// Tx and Rx are post-incremented, so the text shows the counts before this call
				// and both counters grow by one per call.
				Data = "Tx=" + monitoringSlave.Tx++ + "       Rx=" + monitoringSlave.Rx++.ToString();
				// Shows the first two characters of the function text, for example "03" from "03
				// Read Holding Registers"; text shorter than two characters throws.
				Data = Data + "       ID=" + monitoringSlave.SlaveId + "       F=" + monitoringSlave.function.ToString().Substring(0, 2);
				Data = Data + "       SR=" + monitoringSlave.ScanRate;
				monitoringForm.Monitoring_textBox.Text = Data;
			}
		}
		#endregion
		#region 21 ReadData()
		/// <summary>
		/// Read method
		/// </summary>
		public static void ReadData()
		{
			try
			{
				// Fetched again here although the loop below does not read it.
				main = Application.OpenForms.OfType<MainForm>().SingleOrDefault();

				// The flag is checked once per pass over all slaves, so a stop takes effect only
				// after the current pass.
				while (ReadWriteDefinitionForm.isRunning == true)
				{
					foreach (MonitoringSlave monitoringSlave in monitoringSlaves)
					{

						// Slaves are skipped while the client is disconnected, so the loop keeps
						// running with only the 1 s pause between passes.
						if (modbusClient.Connected == true)
						{
							Read(monitoringSlave);
							Thread.Sleep(20);
						}
					}
					// With 20 ms between slaves and 1 s between passes, each slave is polled about
					// once a second plus the time its requests take.
					Thread.Sleep(1000);
				}
				ReadWriteDefinitionForm.isRunning = false;

			}
			catch (Exception x)
			{
				// An exception that reaches here ends the thread; a later StartReadData finds it
				// not alive and starts a new one.
				global.AlarmsLogTofile(x.ToString());
			}
		}
		#endregion
		#region 22 WriteData()
		/// <summary>
		/// Write method
		/// </summary>
		public static void WriteData()
		{
			try
			{
				main = Application.OpenForms.OfType<MainForm>().SingleOrDefault();
				// Same loop and timing as ReadData, calling Write for each slave instead of Read.
				while (ReadWriteDefinitionForm.isRunning == true)
				{
					foreach (MonitoringSlave monitoringSlave in monitoringSlaves)
					{
						if (modbusClient.Connected == true)
						{
							Write(monitoringSlave);
							Thread.Sleep(20);
						}
					}
					Thread.Sleep(1000);
				}
				ReadWriteDefinitionForm.isRunning = false;

			}
			catch (Exception x)
			{

				// An exception that reaches here ends the thread; a later StartWriteData finds it
				// not alive and starts a new one.
				global.AlarmsLogTofile(x.ToString());
			}
		}
		#endregion
		#region 23 void ExchangeData(MonitoringSlave monitoringSlave)
		public static void ExchangeData(MonitoringSlave monitoringSlave)
		{
			try
			{
				main = Application.OpenForms.OfType<MainForm>().SingleOrDefault();

				// Rows are built only in the first window whose name matches the slave's.
				foreach (MonitoringForm monitoringForm in MonitoringForm.MonitoringFormList)
				{
					// The rows are made in the slave's own window.
					if (monitoringForm.Name == monitoringSlave.name)
					{
						monitoringForm.CreateTableRows(monitoringSlave);

						break;
					}
				}
				string Function = monitoringSlave.function;
				// Marked running before a thread starts so Read and Write accept this slave on
				// their first pass.
				monitoringSlave.IsRunning = true;
				// Codes "01" to "04" start the read thread and "05", "06", "15", "16" the write
				// thread; any other function text only marks the slave running.
				if (Function.Contains("01") || Function.Contains("02") || Function.Contains("03") || Function.Contains("04"))
				{
					StartReadData();
				}
				else if (Function.Contains("05") || Function.Contains("06") || Function.Contains("15") || Function.Contains("16"))
				{
					StartWriteData();
				}
			}
			catch (Exception x)
			{
				global.AlarmsLogTofile(x.ToString());
			}
		}
		#endregion

		#region 99 General Functions
		/// <summary>
		///  Convert String to ByteArray
		/// </summary>
		public static byte[] ConvertToByteArray(string str, Encoding encoding)
		{
			// A null str throws from GetBytes, as no check is made here.
			return encoding.GetBytes(str);
		}

		/// <summary>
		/// Convert Bytearray to binary
		/// </summary>
		public static string ToBinary(byte[] data)
		{
			// Each byte becomes eight binary digits, joined by spaces; for example {5, 255} gives
			// "00000101 11111111".
			return string.Join(" ", data.Select(byt => Convert.ToString(byt, 2).PadLeft(8, '0')));
		}

		/// <summary>
		/// format dataview 
		/// </summary>

		public static string FormatDataMonitoring3(string Rval, string Rval2, string Rval3, string Rval4, string Format)
		{
			// Converts one to four register values given as decimal text into display text for
			// Format, with Rval taken from the first row of a group; an unknown Format returns an
			// empty string.
			string result = string.Empty;
			int intNew = 0;
			int fibase = 0;
			try
			{

				byte[] shiftInt16 = new byte[2];
				byte[] shiftDb16 = new byte[8];
				byte[] shiftInt32 = new byte[2];
				byte[] rval32 = new byte[4];
				switch (Format)
				{
					//DecSigned
					case "Signed":
						// Values outside -32768 to 32767 throw, for example "40000", and the catch
						// below returns an empty string.
						short intNum16 = Convert.ToInt16(Rval);
						result = intNum16.ToString();
						break;
					//DecUnsigned
					case "Unsigned":
						// The register's 16 bits read as unsigned. Example: -5 gives 65531.
						ushort UintNum16 = unchecked((ushort)Convert.ToInt16(Rval));
						result = UintNum16.ToString();
						break;
					//Hex data from Decimal
					case "HEX-ASCII":
						// Lowercase hex without padding; 255 gives "ff" and -1 gives "ffffffff".
						intNew = int.Parse(Rval);

						fibase = 16;
						result = Convert.ToString(intNew, fibase);
						break;
					//Binary data from Decimal
					case "Binary":
						// For example 5 gives "101"; negative values give all 32 bits.
						intNew = int.Parse(Rval);
						fibase = 2;
						result = Convert.ToString(intNew, fibase);
						break;
					//Int32
					case "Long AB CD":
						// Each register is read as a 16-bit value and its two low bytes are taken;
						// on a little-endian machine Rval forms the low half, so Rval=1 and
						// Rval2=2 give bytes 01 00 02 00, which is 131073.
						long intNum32 = Convert.ToInt16(Rval);
						long intNum22 = Convert.ToInt16(Rval2);
						shiftInt16 = BitConverter.GetBytes(intNum32);
						shiftInt32 = BitConverter.GetBytes(intNum22);
						rval32[0] = shiftInt16[0];
						rval32[1] = shiftInt16[1];

						rval32[2] = shiftInt32[0];
						rval32[3] = shiftInt32[1];
						result = BitConverter.ToInt32(rval32, 0).ToString();
						break;
					case "Long CD AB":
						// Rval2 forms the low half, so Rval=1 and Rval2=2 give 02 00 01 00, which
						// is 65538 on a little-endian machine.
						intNum32 = Convert.ToInt16(Rval);
						intNum22 = Convert.ToInt16(Rval2);
						shiftInt16 = BitConverter.GetBytes(intNum32);
						shiftInt32 = BitConverter.GetBytes(intNum22);
						rval32[0] = shiftInt32[0];
						rval32[1] = shiftInt32[1];
						rval32[2] = shiftInt16[0];
						rval32[3] = shiftInt16[1];
						result = BitConverter.ToInt32(rval32, 0).ToString();
						break;
					//Rval=AB,Rval2=BA----Data format=Int32 BA DC
					case "Long BA DC":
						// Bytes are swapped within each register, so Rval=1 and Rval2=2 give 00 01
						// 00 02, which is 33554688 on a little-endian machine.
						intNum32 = Convert.ToInt16(Rval);
						intNum22 = Convert.ToInt16(Rval2);
						shiftInt16 = BitConverter.GetBytes(intNum32);
						shiftInt32 = BitConverter.GetBytes(intNum22);
						rval32[0] = shiftInt16[1];
						rval32[1] = shiftInt16[0];

						rval32[2] = shiftInt32[1];
						rval32[3] = shiftInt32[0];
						result = BitConverter.ToInt32(rval32, 0).ToString();
						break;
					//Data format=Int32 DC BA  
					case "Long DC BA":
						// All four bytes are in reverse order, so Rval=1 and Rval2=2 give 00 02 00
						// 01, which is 16777728 on a little-endian machine.
						intNum32 = Convert.ToInt16(Rval);
						intNum22 = Convert.ToInt16(Rval2);
						shiftInt16 = BitConverter.GetBytes(intNum32);
						shiftInt32 = BitConverter.GetBytes(intNum22);

						rval32[0] = shiftInt32[1];

						rval32[1] = shiftInt32[0];

						rval32[2] = shiftInt16[1];

						rval32[3] = shiftInt16[0];
						result = BitConverter.ToInt32(rval32, 0).ToString();
						break;

					//Float
					case "Float AB CD":
						// Registers go to the library as {Rval2, Rval}; this case copies the
						// float's four bytes in order, so it shows the library's value unchanged,
						// as text in the current culture.
						int[] registers0 = { int.Parse(Rval2), int.Parse(Rval) };
						float value0 = ModbusClient.ConvertRegistersToFloat(registers0);
						shiftInt16 = BitConverter.GetBytes(value0);
						rval32[0] = shiftInt16[0];
						rval32[1] = shiftInt16[1];
						rval32[2] = shiftInt16[2];
						rval32[3] = shiftInt16[3];
						result = BitConverter.ToSingle(rval32, 0).ToString();
						break;
					case "Float CD AB":
						int[] registers1 = { int.Parse(Rval2), int.Parse(Rval) };
						float value1 = ModbusClient.ConvertRegistersToFloat(registers1);
						shiftInt16 = BitConverter.GetBytes(value1);
						// Swaps the two 2-byte halves of the float that the library returned.
						rval32[0] = shiftInt16[2];
						rval32[1] = shiftInt16[3];
						rval32[2] = shiftInt16[0];
						rval32[3] = shiftInt16[1];
						result = BitConverter.ToSingle(rval32, 0).ToString();
						break;
					case "Float BA DC":
						int[] registers2 = { int.Parse(Rval2), int.Parse(Rval) };
						float value2 = ModbusClient.ConvertRegistersToFloat(registers2);
						shiftInt16 = BitConverter.GetBytes(value2);
						// Swaps the two bytes within each half of that float.
						rval32[0] = shiftInt16[1];
						rval32[1] = shiftInt16[0];
						rval32[2] = shiftInt16[3];
						rval32[3] = shiftInt16[2];
						result = BitConverter.ToSingle(rval32, 0).ToString();
						break;
					case "Float DC BA":
						int[] registers3 = { int.Parse(Rval2), int.Parse(Rval) };
						float value3 = ModbusClient.ConvertRegistersToFloat(registers3);
						shiftInt16 = BitConverter.GetBytes(value3);
						// Reverses all four bytes of that float.
						rval32[0] = shiftInt16[3];
						rval32[1] = shiftInt16[2];
						rval32[2] = shiftInt16[1];
						rval32[3] = shiftInt16[0];
						result = BitConverter.ToSingle(rval32, 0).ToString();
						break;
					//Double                    
					case "Double AB CD EF GH":
						// Registers go to the library as Rval4 down to Rval; this case copies all
						// eight bytes in order, so the library's double is shown unchanged.
						int[] registers4 = { int.Parse(Rval4), int.Parse(Rval3), int.Parse(Rval2), int.Parse(Rval) };
						double value4 = ModbusClient.ConvertRegistersToDouble(registers4);
						shiftInt16 = BitConverter.GetBytes(value4);
						shiftDb16[0] = shiftInt16[0];
						shiftDb16[1] = shiftInt16[1];
						shiftDb16[2] = shiftInt16[2];
						shiftDb16[3] = shiftInt16[3];
						shiftDb16[4] = shiftInt16[4];
						shiftDb16[5] = shiftInt16[5];
						shiftDb16[6] = shiftInt16[6];
						shiftDb16[7] = shiftInt16[7];
						result = BitConverter.ToDouble(shiftDb16, 0).ToString();
						break;
					case "Double GH EF CD AB":
						int[] registers5 = { int.Parse(Rval4), int.Parse(Rval3), int.Parse(Rval2), int.Parse(Rval) };
						double value5 = ModbusClient.ConvertRegistersToDouble(registers5);
						shiftInt16 = BitConverter.GetBytes(value5);
						// Reverses the order of the four 2-byte pairs while keeping the byte order
						// inside each pair.
						shiftDb16[0] = shiftInt16[6];
						shiftDb16[1] = shiftInt16[7];
						shiftDb16[2] = shiftInt16[4];
						shiftDb16[3] = shiftInt16[5];
						shiftDb16[4] = shiftInt16[2];
						shiftDb16[5] = shiftInt16[3];
						shiftDb16[6] = shiftInt16[0];
						shiftDb16[7] = shiftInt16[1];
						result = BitConverter.ToDouble(shiftDb16, 0).ToString();
						break;
					case "Double BA DC FE HG":
						int[] registers6 = { int.Parse(Rval4), int.Parse(Rval3), int.Parse(Rval2), int.Parse(Rval) };
						double value6 = ModbusClient.ConvertRegistersToDouble(registers6);
						shiftInt16 = BitConverter.GetBytes(value6);
						// Swaps the two bytes inside each of the four pairs.
						shiftDb16[0] = shiftInt16[1];
						shiftDb16[1] = shiftInt16[0];
						shiftDb16[2] = shiftInt16[3];
						shiftDb16[3] = shiftInt16[2];
						shiftDb16[4] = shiftInt16[5];
						shiftDb16[5] = shiftInt16[4];
						shiftDb16[6] = shiftInt16[7];
						shiftDb16[7] = shiftInt16[6];
						result = BitConverter.ToDouble(shiftDb16, 0).ToString();
						break;
					case "Double HG FE DC BA":
						int[] registers7 = { int.Parse(Rval4), int.Parse(Rval3), int.Parse(Rval2), int.Parse(Rval) };
						double value7 = ModbusClient.ConvertRegistersToDouble(registers7);
						shiftInt16 = BitConverter.GetBytes(value7);
						// Reverses all eight bytes.
						shiftDb16[0] = shiftInt16[7];
						shiftDb16[1] = shiftInt16[6];
						shiftDb16[2] = shiftInt16[5];
						shiftDb16[3] = shiftInt16[4];
						shiftDb16[4] = shiftInt16[3];
						shiftDb16[5] = shiftInt16[2];
						shiftDb16[6] = shiftInt16[1];
						shiftDb16[7] = shiftInt16[0];
						result = BitConverter.ToDouble(shiftDb16, 0).ToString();
						break;
				}

			}
			catch (Exception x)
			{

				global.AlarmsLogTofile(x.ToString());
				// On any failure the cell gets an empty string instead of a stale value.
				result = "";
			}
			return result;
		}
		#endregion
		#region 25 void FormatData(MonitoringForm monitoringForm)
		/// <summary>
		/// Formatting the dataview according to the configured format 
		/// </summary>
		public static void FormatData(MonitoringForm monitoringForm)
		{
			// The format is taken from the first ticked item in the main window's menu, in the
			// order tested below, and column 3 is rebuilt from column 2 for all rows; with none
			// ticked, column 3 is left as it is.
			try
			{
				string tmpResult2 = string.Empty;
				string rVal = string.Empty;

				string[] Val = new string[2];
				string[] Vals = new string[4];

				main = Application.OpenForms.OfType<MainForm>().SingleOrDefault();
				if (main.signedToolStripMenuItem.Checked == true)
				{

					for (int i = 0; i < monitoringForm.MonitoringGridView.RowCount; i++)
					{
						// A row whose column 2 is still empty throws here; the catch logs it and
						// the later rows keep their old column 3.
						rVal = monitoringForm.MonitoringGridView.Rows[i].Cells[2].Value.ToString();
						// Signed copies the column 2 text as it is, without conversion.
						monitoringForm.MonitoringGridView.Rows[i].Cells[3].Value = rVal;
					}
				}
				else if (main.unsignedToolStripMenuItem.Checked == true)
				{
					for (int i = 0; i < monitoringForm.MonitoringGridView.RowCount; i++)
					{
						rVal = monitoringForm.MonitoringGridView.Rows[i].Cells[2].Value.ToString();
						tmpResult2 = FormatDataMonitoring3(rVal, "", "", "", "Unsigned");
						monitoringForm.MonitoringGridView.Rows[i].Cells[3].Value = tmpResult2;
					}
				}
				else if (main.hexASCIIToolStripMenuItem.Checked == true)
				{
					for (int i = 0; i < monitoringForm.MonitoringGridView.RowCount; i++)
					{
						rVal = monitoringForm.MonitoringGridView.Rows[i].Cells[2].Value.ToString();
						tmpResult2 = FormatDataMonitoring3(rVal, "", "", "", "HEX-ASCII");
						monitoringForm.MonitoringGridView.Rows[i].Cells[3].Value = tmpResult2;
					}
				}
				else if (main.binaryToolStripMenuItem.Checked == true)
				{
					for (int i = 0; i < monitoringForm.MonitoringGridView.RowCount; i++)
					{
						rVal = monitoringForm.MonitoringGridView.Rows[i].Cells[2].Value.ToString();
						tmpResult2 = FormatDataMonitoring3(rVal, "", "", "", "Binary");
						monitoringForm.MonitoringGridView.Rows[i].Cells[3].Value = tmpResult2;
					}
				}
				else if (main.longABCDToolStripMenuItem.Checked == true)
				{
					// Two-register formats walk the rows in pairs, 0-1, 2-3 and so on; with an odd
					// row count the last pass indexes a missing row, which throws and is logged.
					for (int i = 0; i < monitoringForm.MonitoringGridView.RowCount; i += 2)
					{
						int j2 = 0;
						for (int j = i; j < i + 2; j++)
						{
							Val[j2] = monitoringForm.MonitoringGridView.Rows[j].Cells[2].Value.ToString();
							j2++;
						}
						// The upper row of the pair is passed as Rval; the result goes in its
						// column 3 and the lower row shows "--".
						tmpResult2 = FormatDataMonitoring3(Val[0], Val[1], "", "", "Long AB CD");
						monitoringForm.MonitoringGridView.Rows[i].Cells[3].Value = tmpResult2;
						monitoringForm.MonitoringGridView.Rows[i + 1].Cells[3].Value = "--";

					}
				}
				else if (main.longCDABToolStripMenuItem.Checked == true)
				{
					for (int i = 0; i < monitoringForm.MonitoringGridView.RowCount; i += 2)
					{
						int j2 = 0;
						for (int j = i; j < i + 2; j++)
						{
							Val[j2] = monitoringForm.MonitoringGridView.Rows[j].Cells[2].Value.ToString();
							j2++;
						}
						tmpResult2 = FormatDataMonitoring3(Val[0], Val[1], "", "", "Long CD AB");
						monitoringForm.MonitoringGridView.Rows[i].Cells[3].Value = tmpResult2;
						monitoringForm.MonitoringGridView.Rows[i + 1].Cells[3].Value = "--";
					}
				}
				else if (main.longBADCToolStripMenuItem.Checked == true)
				{
					for (int i = 0; i < monitoringForm.MonitoringGridView.RowCount; i += 2)
					{
						int j2 = 0;
						for (int j = i; j < i + 2; j++)
						{
							Val[j2] = monitoringForm.MonitoringGridView.Rows[j].Cells[2].Value.ToString();
							j2++;
						}
						tmpResult2 = FormatDataMonitoring3(Val[0], Val[1], "", "", "Long BA DC");
						monitoringForm.MonitoringGridView.Rows[i].Cells[3].Value = tmpResult2;
						monitoringForm.MonitoringGridView.Rows[i + 1].Cells[3].Value = "--";
					}
				}
				else if (main.longDCBAToolStripMenuItem.Checked == true)
				{
					for (int i = 0; i < monitoringForm.MonitoringGridView.RowCount; i += 2)
					{
						int j2 = 0;
						for (int j = i; j < i + 2; j++)
						{
							Val[j2] = monitoringForm.MonitoringGridView.Rows[j].Cells[2].Value.ToString();
							j2++;
						}
						tmpResult2 = FormatDataMonitoring3(Val[0], Val[1], "", "", "Long DC BA");
						monitoringForm.MonitoringGridView.Rows[i].Cells[3].Value = tmpResult2;
						monitoringForm.MonitoringGridView.Rows[i + 1].Cells[3].Value = "--";
					}
				}
				else if (main.floatABCDToolStripMenuItem.Checked == true)
				{
					for (int i = 0; i < monitoringForm.MonitoringGridView.RowCount; i += 2)
					{
						int j2 = 0;
						for (int j = i; j < i + 2; j++)
						{
							Val[j2] = monitoringForm.MonitoringGridView.Rows[j].Cells[2].Value.ToString();
							j2++;
						}
						tmpResult2 = FormatDataMonitoring3(Val[0], Val[1], "", "", "Float AB CD");
						monitoringForm.MonitoringGridView.Rows[i].Cells[3].Value = tmpResult2;
						monitoringForm.MonitoringGridView.Rows[i + 1].Cells[3].Value = "--";
					}
				}
				else if (main.floatCDABToolStripMenuItem.Checked == true)
				{
					for (int i = 0; i < monitoringForm.MonitoringGridView.RowCount; i += 2)
					{
						int j2 = 0;
						for (int j = i; j < i + 2; j++)
						{
							Val[j2] = monitoringForm.MonitoringGridView.Rows[j].Cells[2].Value.ToString();
							j2++;
						}
						tmpResult2 = FormatDataMonitoring3(Val[0], Val[1], "", "", "Float CD AB");
						monitoringForm.MonitoringGridView.Rows[i].Cells[3].Value = tmpResult2;
						monitoringForm.MonitoringGridView.Rows[i + 1].Cells[3].Value = "--";
					}
				}
				else if (main.floatBADCToolStripMenuItem.Checked == true)
				{
					for (int i = 0; i < monitoringForm.MonitoringGridView.RowCount; i += 2)
					{
						int j2 = 0;
						for (int j = i; j < i + 2; j++)
						{
							Val[j2] = monitoringForm.MonitoringGridView.Rows[j].Cells[2].Value.ToString();
							j2++;
						}
						tmpResult2 = FormatDataMonitoring3(Val[0], Val[1], "", "", "Float BA DC");
						monitoringForm.MonitoringGridView.Rows[i].Cells[3].Value = tmpResult2;
						monitoringForm.MonitoringGridView.Rows[i + 1].Cells[3].Value = "--";
					}
				}
				else if (main.floatDCBAToolStripMenuItem.Checked == true)
				{
					for (int i = 0; i < monitoringForm.MonitoringGridView.RowCount; i += 2)
					{
						int j2 = 0;
						for (int j = i; j < i + 2; j++)
						{
							Val[j2] = monitoringForm.MonitoringGridView.Rows[j].Cells[2].Value.ToString();
							j2++;
						}
						tmpResult2 = FormatDataMonitoring3(Val[0], Val[1], "", "", "Float DC BA");
						monitoringForm.MonitoringGridView.Rows[i].Cells[3].Value = tmpResult2;
						monitoringForm.MonitoringGridView.Rows[i + 1].Cells[3].Value = "--";
					}
				}
				else if (main.doubleABCDEFGHToolStripMenuItem.Checked == true)
				{
					// Four-register formats walk rows in groups of four, the first row passed as
					// Rval; a row count that is not a multiple of four throws on the last group.
					for (int i = 0; i < monitoringForm.MonitoringGridView.RowCount; i += 4)
					{
						int j2 = 0;
						for (int j = i; j < i + 4; j++)
						{
							Vals[j2] = monitoringForm.MonitoringGridView.Rows[j].Cells[2].Value.ToString();
							j2++;
						}
						tmpResult2 = FormatDataMonitoring3(Vals[0], Vals[1], Vals[2], Vals[3], "Double AB CD EF GH");
						monitoringForm.MonitoringGridView.Rows[i].Cells[3].Value = tmpResult2;
						monitoringForm.MonitoringGridView.Rows[i + 1].Cells[3].Value = "--";
						monitoringForm.MonitoringGridView.Rows[i + 2].Cells[3].Value = "--";
						monitoringForm.MonitoringGridView.Rows[i + 3].Cells[3].Value = "--";
					}
				}
				else if (main.doubleGHEFCDABToolStripMenuItem.Checked == true)
				{
					for (int i = 0; i < monitoringForm.MonitoringGridView.RowCount; i += 4)
					{
						int j2 = 0;
						for (int j = i; j < i + 4; j++)
						{
							Vals[j2] = monitoringForm.MonitoringGridView.Rows[j].Cells[2].Value.ToString();
							j2++;
						}
						tmpResult2 = FormatDataMonitoring3(Vals[0], Vals[1], Vals[2], Vals[3], "Double GH EF CD AB");
						monitoringForm.MonitoringGridView.Rows[i].Cells[3].Value = tmpResult2;
						monitoringForm.MonitoringGridView.Rows[i + 1].Cells[3].Value = "--";
						monitoringForm.MonitoringGridView.Rows[i + 2].Cells[3].Value = "--";
						monitoringForm.MonitoringGridView.Rows[i + 3].Cells[3].Value = "--";
					}
				}
				else if (main.doubleBADCFEHGToolStripMenuItem.Checked == true)
				{
					for (int i = 0; i < monitoringForm.MonitoringGridView.RowCount; i += 4)
					{
						int j2 = 0;
						for (int j = i; j < i + 4; j++)
						{
							Vals[j2] = monitoringForm.MonitoringGridView.Rows[j].Cells[2].Value.ToString();
							j2++;
						}
						tmpResult2 = FormatDataMonitoring3(Vals[0], Vals[1], Vals[2], Vals[3], "Double BA DC FE HG");
						monitoringForm.MonitoringGridView.Rows[i].Cells[3].Value = tmpResult2;
						monitoringForm.MonitoringGridView.Rows[i + 1].Cells[3].Value = "--";
						monitoringForm.MonitoringGridView.Rows[i + 2].Cells[3].Value = "--";
						monitoringForm.MonitoringGridView.Rows[i + 3].Cells[3].Value = "--";
					}
				}
				else if (main.doubleHGFEDCBAToolStripMenuItem.Checked == true)
				{
					for (int i = 0; i < monitoringForm.MonitoringGridView.RowCount; i += 4)
					{
						int j2 = 0;
						for (int j = i; j < i + 4; j++)
						{
							Vals[j2] = monitoringForm.MonitoringGridView.Rows[j].Cells[2].Value.ToString();
							j2++;
						}
						tmpResult2 = FormatDataMonitoring3(Vals[0], Vals[1], Vals[2], Vals[3], "Double HG FE DC BA");
						monitoringForm.MonitoringGridView.Rows[i].Cells[3].Value = tmpResult2;
						monitoringForm.MonitoringGridView.Rows[i + 1].Cells[3].Value = "--";
						monitoringForm.MonitoringGridView.Rows[i + 2].Cells[3].Value = "--";
						monitoringForm.MonitoringGridView.Rows[i + 3].Cells[3].Value = "--";
					}
				}
			}
			catch (Exception x)
			{

				global.AlarmsLogTofile(x.ToString());
			}
		}

		#endregion
		#region 27 private static string CicrularLeftShift(string key, int shift)
		/// <summary>
		/// Moves the first shift characters to the end, for example "abcdef" with 2 gives "cdefab";
		/// shift must lie within 0 to the string's length.
		/// </summary>
		private static string CicrularLeftShift(string key, int shift)
		{
			return key.Substring(shift, key.Length - shift) + key.Substring(0, shift);
		}
		#endregion
		#region 31 public static string ToDecimal(string str)
		/// <summary>
		/// Parses with the current culture and prints it back, keeping trailing zeros, so "007.50"
		/// gives "7.50"; text that is not a number throws.
		/// </summary>
		public static string ToDecimal(string str)
		{
			decimal result = decimal.Parse(str);
			return result.ToString();
		}
		#endregion
		#region 32 Convert Decimal to hexadecimal 
		/// <summary>
		/// it returns value of Hexadecimal data converted from a decimal value.
		/// </summary>
		public static string ToHexadecimal(string str)
		{
			// Null or empty text gives an empty string; otherwise uppercase hex padded to at least
			// two digits, so "5" gives "05", "255" gives "FF" and "4096" gives "1000".
			string result = "";
			if (string.IsNullOrEmpty(str))
			{
				result = "";
			}
			else
			{
				// Text that is not an integer throws, as this method catches nothing.
				int dec = int.Parse(str);
				string hex = dec.ToString("X");

				if (hex.Length < 2)
				{
					result = "0" + hex;
				}
				else
				{
					result = hex;
				}
			}

			return result;
		}
		#endregion

		#region 34 AlbetraModbusDevice
		/// <summary>
		/// Handler for the client's send event: the frame becomes text such as "Tx-&gt; 01 03 00"
		/// and a new thread copies it into txData.
		/// </summary>
		private static void UpdateSendData(object sender)
		{
			sendData = "";
			try
			{
				sendData = "Tx-> " + BitConverter.ToString(modbusClient.sendData).Replace("-", " ") + Environment.NewLine;
				thread1 = new Thread(updateSendTextBox);
				thread1.Start();


			}
			catch (Exception x)
			{
				// If the frame bytes are missing, formatting throws, the copy thread is not
				// started and txData keeps its previous text.
				global.AlarmsLogTofile(DateTime.Now.ToString() + " : SendData // " + x.Message);
			}
		}
		/// <summary>
		/// Handler for the client's receive event, built like UpdateSendData.
		/// </summary>
		private static void UpdateReceiveData(object sender)
		{
			receiveData = "";
			try
			{
				byte[] buffer = modbusClient.receiveData;
				// With no buffer, receiveData stays empty and the copy thread still runs, so
				// rxData becomes empty.
				if (buffer != null)
				{
					receiveData = "Rx<- " + BitConverter.ToString(buffer).Replace("-", " ") + Environment.NewLine;
				}
				thread2 = new Thread(updateReceiveTextBox);
				thread2.Start();

			}
			catch (Exception x)
			{
				global.AlarmsLogTofile(DateTime.Now.ToString() + " : ReciveData // " + x.Message);
			}
		}




		/// <summary>
		/// Subscribe for send & receive data
		/// </summary>
		public static void SendReciveDataChanged()
		{
			try
			{
				// Handlers are attached only while polling is enabled and the link is up.
				// Otherwise this call does nothing. Each pair is removed first, so it is attached once.
				if (ReadWriteDefinitionForm.isRunning == true)
				{
					if (modbusClient.Connected == true)
					{
						modbusClient.SendDataChanged -= UpdateSendData;
						modbusClient.ReceiveDataChanged -= UpdateReceiveData;
						modbusClient.SendDataChanged += new ModbusClient.SendDataChangedHandler(UpdateSendData);
						modbusClient.ReceiveDataChanged += new ModbusClient.ReceiveDataChangedHandler(UpdateReceiveData);
					}
				}

			}
			catch (Exception x)
			{
				// Only the timestamp and the exception message are logged here, not the stack
				// trace.
				global.AlarmsLogTofile(DateTime.Now.ToString() + " : SendReciveDataChanged // " + x.Message);
			}
		}


		#endregion

		#region 67 Update Send And Received TextBox in MonitoringForm
		/// <summary>
		/// Copies the staging text into the field that Read writes to column 6.
		/// </summary>
		private static void updateSendTextBox()
		{
			txData = sendData;
		}
		/// <summary>
		/// Copies the staging text into the field that Read writes to column 7.
		/// </summary>
		private static void updateReceiveTextBox()
		{
			rxData = receiveData;
		}
		#endregion





	}
}
