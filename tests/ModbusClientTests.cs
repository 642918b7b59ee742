/*
 * Exercises the Modbus client directly against device processes over TCP, UDP and RTU, and through
 * the main window, including a switch of transport on reconnect. It checks the frames the client
 * builds and the errors it raises for an exception reply, a bad CRC, a silent device and a closed
 * client. It also checks the static formatting that turns raw register strings into displayed
 * values.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ElmeVia.Commons;
using ElmeVia.Forms;
using ElroRex.ALBETRAModBus;
using Xunit;

namespace ElmeVia.Tests
{
    public class ModbusClientTests : ProgramDriver
    {
        [Fact]
        public void ReadAndWriteOverTcp()
        {
            string port = StartDevice();
            ModbusClient client = Client(port);

            client.WriteSingleRegister(7, -2);
            client.WriteSingleCoil(7, true);

            // The input register and discrete input reads return what was written to holding
            // register 7 and coil 7, so the device answers both tables from the same values.
            Assert.Equal(new[] { -2 }, client.ReadInputRegisters(7, 1));
            Assert.Equal(new[] { true, false }, client.ReadDiscreteInputs(7, 2));
            // sendData holds the last request, the discrete input read: transaction 4 as the
            // client's fourth call, protocol 0, length 6, unit 1, function 2, address 7 and
            // quantity 2.
            Assert.Equal(new byte[] { 0, 4, 0, 0, 0, 6, 1, 2, 0, 7, 0, 2 }, client.sendData);
        }

        [Fact]
        public void WindowPollsOverUdp()
        {
            string port = StartDevice("udp");
            MonitoringForm window = NewWindow();
            ModbusClient client = new ModbusClient { Port = int.Parse(port), UDPFlag = true };
            client.Connect();
            client.WriteSingleRegister(4, 404);

            Connect("ModBus UDP/IP", port);

            Assert.True(Pump(() => Cell(window, 4, 2) == "404", 5000));
            // After a UDP session, the program must reconnect over TCP to a new device and poll
            // 405 from it.
            Menu("Connection", "Disconnect");
            string tcpPort = StartDevice();
            Client(tcpPort).WriteSingleRegister(4, 405);
            Connect("ModBus TCP/IP", tcpPort);
            Assert.True(Pump(() => Cell(window, 4, 2) == "405", 5000));
        }

        [Fact]
        public void WindowPollsOverRtu()
        {
            string path = StartDevice("rtu");
            MonitoringForm window = NewWindow();

            Connect("ModBus RTU Serial Port", path);
            MainProgram.modbusClient.WriteSingleRegister(6, 606);

            Assert.True(Pump(() => Cell(window, 6, 2) == "606", 5000));
            // An RTU write single register frame is unit, function, two address bytes, two value
            // bytes and a two-byte CRC, 8 bytes in all with no TCP header.
            Assert.Equal(8, MainProgram.modbusClient.sendData.Length);
        }

        [Fact]
        public void ExceptionReplyThrows()
        {
            ModbusClient client = Client(StartDevice());

            // Ten registers from 65530 pass the end of the 16-bit address space, so the device
            // answers with Modbus exception code 02.
            Exception error = Assert.ThrowsAny<Exception>(() => client.ReadHoldingRegisters(65530, 10));

            Assert.Contains("02", error.Message);
        }

        [Fact]
        public void WrongCrcThrows()
        {
            string deviceEnd = StartSerialPair(out string masterEnd);
            ModbusClient client = new ModbusClient { SerialPort = masterEnd, Parity = System.IO.Ports.Parity.None };
            client.Connect();
            using (FileStream device = new FileStream(deviceEnd, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                // This thread plays the device: it takes the 8-byte request and echoes a write
                // reply whose CRC bytes 0, 0 do not match the frame.
                new Thread(() =>
                {
                    device.Read(new byte[8], 0, 8);
                    device.Write(new byte[] { 1, 6, 0, 1, 0, 5, 0, 0 }, 0, 8);
                    device.Flush();
                }) { IsBackground = true }.Start();

                Exception error = Assert.ThrowsAny<Exception>(() => client.WriteSingleRegister(1, 5));

                Assert.Contains("CRC", error.Message);
            }
        }

        [Fact]
        public void SilentDeviceAndClosedClientThrow()
        {
            // The running program collects garbage often; that must not keep a request waiting.
            bool collecting = true;
            new Thread(() => { while (collecting) { GC.Collect(); Thread.Sleep(20); } }) { IsBackground = true }.Start();
            try
            {
                foreach (string transport in new[] { "tcp", "udp" })
                {
                    // The device answers unit 1, so a request to unit 2 gets no reply and must end
                    // in a TimeoutException within five seconds.
                    ModbusClient client = new ModbusClient { Port = int.Parse(StartDevice(transport)), UDPFlag = transport == "udp", UnitIdentifier = 2 };
                    client.Connect();
                    Task request = Task.Run(() => client.ReadCoils(0, 1));

                    Assert.True(Task.WaitAny(new[] { request }, 5000) == 0, transport + " request still waits");
                    Assert.IsType<TimeoutException>(request.Exception.InnerException);
                    client.Disconnect();
                    // Once disconnected, the client must refuse a request with
                    // InvalidOperationException.
                    Assert.Throws<InvalidOperationException>(() => client.ReadCoils(0, 1));
                }
            }
            finally
            {
                collecting = false;
            }
        }

        [Fact]
        public void UnsignedShowsTheRegisterBits()
        {
            // -5 as a 16-bit register is 65536 − 5 = 65531.
            Assert.Equal("65531", MainProgram.FormatDataMonitoring3("-5", "", "", "", "Unsigned"));
        }

        /// <summary>
        /// Each row gives, for Rval, Rval2, Rval3 and Rval4, the byte indices (low, high) of the
        /// value that make up that register in this byte order.
        /// </summary>
        [Theory]
        [InlineData("Float AB CD", new[] { 2, 3, 0, 1 })]
        [InlineData("Float CD AB", new[] { 0, 1, 2, 3 })]
        [InlineData("Float BA DC", new[] { 3, 2, 1, 0 })]
        [InlineData("Float DC BA", new[] { 1, 0, 3, 2 })]
        [InlineData("Double AB CD EF GH", new[] { 6, 7, 4, 5, 2, 3, 0, 1 })]
        [InlineData("Double GH EF CD AB", new[] { 0, 1, 2, 3, 4, 5, 6, 7 })]
        [InlineData("Double BA DC FE HG", new[] { 7, 6, 5, 4, 3, 2, 1, 0 })]
        [InlineData("Double HG FE DC BA", new[] { 1, 0, 3, 2, 5, 4, 7, 6 })]
        public void FloatAndDoubleByteOrders(string format, int[] byteIndices)
        {
            // Splits the BitConverter bytes into registers in the row's order, each as a signed
            // 16-bit string as a raw cell would show it; a float fills two registers and leaves
            // the other two empty. For Float CD AB, register 0 takes bytes 0 and 1, and register 1
            // takes bytes 2 and 3.
            bool isDouble = format.StartsWith("Double");
            byte[] bytes = isDouble ? BitConverter.GetBytes(Math.PI) : BitConverter.GetBytes(3.14159f);
            string[] registers = { "", "", "", "" };
            for (int i = 0; i < byteIndices.Length / 2; i++)
            {
                registers[i] = ((short)(bytes[byteIndices[2 * i]] | bytes[byteIndices[2 * i + 1]] << 8)).ToString();
            }

            string result = MainProgram.FormatDataMonitoring3(registers[0], registers[1], registers[2], registers[3], format);

            Assert.Equal(isDouble ? Math.PI.ToString() : 3.14159f.ToString(), result);
        }
    }
}
