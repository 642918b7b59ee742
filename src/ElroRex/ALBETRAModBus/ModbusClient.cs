/*
 * Sends Modbus requests and returns the decoded replies over a serial line as RTU, over UDP, or
 * over TCP, the last two framed by the MBAP header. Connect opens one of the three links, chosen
 * by SerialPort and UDPFlag, and Disconnect closes it. Each public read or write builds its PDU
 * through Request, which holds the object's lock, frames and sends the request, reads the reply,
 * and strips the framing off again. For serial links, a background thread feeds received bytes
 * into a queue that the reply readers drain with a timeout. SendDataChanged and ReceiveDataChanged
 * report every raw frame through sendData and receiveData.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ElroRex.ALBETRAModBus
{
    /// <summary>
    /// Modbus master client over TCP, UDP (MBAP header) or a serial line (RTU with CRC-16).
    /// </summary>
    public class ModbusClient
    {
        public delegate void SendDataChangedHandler(object sender);
        /// <summary>
        /// Raised by FrameSent just after each request frame is written, once sendData holds that
        /// frame.
        /// </summary>
        public event SendDataChangedHandler SendDataChanged;
        public delegate void ReceiveDataChangedHandler(object sender);
        /// <summary>
        /// Raised as soon as a reply frame is read and stored in receiveData, before its CRC or
        /// exception code is checked, so listeners also see replies that then fail.
        /// </summary>
        public event ReceiveDataChangedHandler ReceiveDataChanged;

        /// <summary>
        /// Null means a network link.
        /// </summary>
        public string SerialPort = null;
        public int Baudrate = 9600;
        public Parity Parity = Parity.Even;
        public StopBits StopBits = StopBits.One;
        public string IPAddress = "127.0.0.1";
        public int Port = 502;
        /// <summary>
        /// Milliseconds allowed for the connection and for each reply.
        /// </summary>
        public int ConnectionTimeout = 1000;
        /// <summary>
        /// Read only when SerialPort is null; it picks UDP over TCP.
        /// </summary>
        public bool UDPFlag = false;
        public byte UnitIdentifier = 1;

        /// <summary>
        /// The last frame sent and the last frame received.
        /// </summary>
        public byte[] sendData;
        public byte[] receiveData;

        /// <summary>
        /// Set only at the end of a successful Connect and cleared first in Disconnect; Request
        /// refuses to send while it is false.
        /// </summary>
        public bool Connected { get; private set; }

        private System.IO.Ports.SerialPort serialPort;
        private Stream serialStream;
        private BlockingCollection<byte> serialReceived;
        private TcpClient tcpClient;
        private UdpClient udpClient;
        /// <summary>
        /// Increments before each TCP or UDP request and wraps from 65535 to 0 as a ushort.
        /// </summary>
        private ushort transactionIdentifier = 0;
        /// <summary>
        /// Indexed by the exception code from a reply; codes 1 to 4 have names, and higher codes
        /// are reported as Unknown.
        /// </summary>
        private static readonly string[] exceptionNames = { "", "Illegal function", "Illegal data address", "Illegal data value", "Slave device failure" };

        public void Connect()
        {
            if (SerialPort != null)
            {
                try
                {
                    // The frame is fixed at 8 data bits; only parity and stop bits are
                    // configurable.
                    serialPort = new System.IO.Ports.SerialPort(SerialPort, Baudrate, Parity, 8, StopBits);
                    serialPort.WriteTimeout = ConnectionTimeout;
                    serialPort.Open();
                    serialStream = serialPort.BaseStream;
                }
                catch (IOException) when (File.Exists(SerialPort))
                {
                    // A pseudo-terminal takes no modem signals, so it is opened as a plain file.
                    serialPort = null;
                    // A buffer size of 1 turns off FileStream buffering, so each write reaches the
                    // device straight away.
                    serialStream = new FileStream(SerialPort, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
                }
                // A reader thread collects the bytes, so that a reply can be awaited with a timeout
                // on either kind of stream.
                Stream stream = serialStream;
                BlockingCollection<byte> received = serialReceived = new BlockingCollection<byte>();
                // A background thread, so it never keeps the process alive.
                new Thread(() =>
                {
                    byte[] buffer = new byte[256];
                    try
                    {
                        for (int n; (n = stream.Read(buffer, 0, buffer.Length)) > 0;)
                        {
                            for (int i = 0; i < n; i++) received.Add(buffer[i]);
                        }
                    }
                    catch (Exception)
                    {
                        // The link was closed.
                    }
                }) { IsBackground = true }.Start();
            }
            else if (UDPFlag)
            {
                udpClient = new UdpClient();
                udpClient.Client.ReceiveTimeout = ConnectionTimeout;
                udpClient.Connect(IPAddress, Port);
            }
            else
            {
                tcpClient = new TcpClient();
                // Wait returns false on timeout; a failed connection makes Wait throw instead, and
                // Connected stays false in both cases.
                if (!tcpClient.ConnectAsync(IPAddress, Port).Wait(ConnectionTimeout))
                {
                    tcpClient.Close();
                    throw new TimeoutException("No connection to " + IPAddress + ":" + Port + " within " + ConnectionTimeout + " ms");
                }
                tcpClient.ReceiveTimeout = ConnectionTimeout;
            }
            Connected = true;
        }

        public void Disconnect()
        {
            Connected = false;
            // Closing the serial stream is what stops the reader thread started in Connect.
            if (serialStream != null) serialStream.Close();
            if (serialPort != null) serialPort.Close();
            if (tcpClient != null) tcpClient.Close();
            if (udpClient != null) udpClient.Close();
            serialPort = null;
            serialStream = null;
            tcpClient = null;
            udpClient = null;
        }

        public bool[] ReadCoils(int startingAddress, int quantity)
        {
            return ReadBits(1, startingAddress, quantity);
        }

        public bool[] ReadDiscreteInputs(int startingAddress, int quantity)
        {
            return ReadBits(2, startingAddress, quantity);
        }

        public int[] ReadHoldingRegisters(int startingAddress, int quantity)
        {
            return ReadRegisters(3, startingAddress, quantity);
        }

        public int[] ReadInputRegisters(int startingAddress, int quantity)
        {
            return ReadRegisters(4, startingAddress, quantity);
        }

        public void WriteSingleCoil(int startingAddress, bool value)
        {
            // Modbus encodes a single coil as 0xFF00 for on and 0x0000 for off.
            Request(5, startingAddress, value ? 0xFF00 : 0, null);
        }

        public void WriteSingleRegister(int startingAddress, int value)
        {
            Request(6, startingAddress, value, null);
        }

        public void WriteMultipleCoils(int startingAddress, bool[] values)
        {
            // Bits are packed lowest first, eight per byte: for 10 values, data has 2 bytes and
            // values[9] becomes bit 1 of data[1]; the quantity sent is values.Length.
            byte[] data = new byte[(values.Length + 7) / 8];
            for (int i = 0; i < values.Length; i++)
            {
                if (values[i]) data[i / 8] |= (byte)(1 << (i % 8));
            }
            Request(15, startingAddress, values.Length, data);
        }

        public void WriteMultipleRegisters(int startingAddress, int[] values)
        {
            byte[] data = new byte[values.Length * 2];
            for (int i = 0; i < values.Length; i++)
            {
                // Each register goes high byte first; only the low 16 bits of each value are sent.
                data[2 * i] = (byte)(values[i] >> 8);
                data[2 * i + 1] = (byte)values[i];
            }
            Request(16, startingAddress, values.Length, data);
        }

        /// <summary>
        /// registers[0] is the lowest word; its low byte comes first in BitConverter order.
        /// </summary>
        public static float ConvertRegistersToFloat(int[] registers)
        {
            return BitConverter.ToSingle(RegistersToBytes(registers), 0);
        }

        public static double ConvertRegistersToDouble(int[] registers)
        {
            return BitConverter.ToDouble(RegistersToBytes(registers), 0);
        }

        private static byte[] RegistersToBytes(int[] registers)
        {
            byte[] bytes = new byte[registers.Length * 2];
            for (int i = 0; i < registers.Length; i++)
            {
                // Low byte first within each word and lowest word first: {0x0000, 0x3F80} gives
                // the bytes 00 00 80 3F, which BitConverter reads as 1.0f on a little-endian
                // machine. The sign extension from ReadRegisters does no harm, because only the
                // low 16 bits are kept.
                bytes[2 * i] = (byte)registers[i];
                bytes[2 * i + 1] = (byte)(registers[i] >> 8);
            }
            return bytes;
        }

        private bool[] ReadBits(byte function, int startingAddress, int quantity)
        {
            byte[] pdu = Request(function, startingAddress, quantity, null);
            bool[] result = new bool[quantity];
            for (int i = 0; i < quantity; i++)
            {
                // pdu[0] is the function and pdu[1] the byte count, so the bits start at pdu[2],
                // lowest bit first.
                result[i] = ((pdu[2 + i / 8] >> (i % 8)) & 1) == 1;
            }
            return result;
        }

        private int[] ReadRegisters(byte function, int startingAddress, int quantity)
        {
            byte[] pdu = Request(function, startingAddress, quantity, null);
            int[] result = new int[quantity];
            for (int i = 0; i < quantity; i++)
            {
                // The cast to short makes 0xFFFF come out as -1, so values above 32767 are
                // returned as negative numbers.
                result[i] = (short)((pdu[2 + 2 * i] << 8) | pdu[3 + 2 * i]);
            }
            return result;
        }

        /// <summary>
        /// Sends function, address, value (or quantity) and, for functions 15 and 16, the byte
        /// count and data; returns the PDU of the reply.
        /// </summary>
        private byte[] Request(byte function, int startingAddress, int value, byte[] data)
        {
            lock (this)
            {
                if (!Connected) throw new InvalidOperationException("Modbus client is not connected");
                // RTU frames the PDU with the unit and a CRC; TCP and UDP with the MBAP header.
                bool rtu = serialStream != null;
                // Five bytes for function, address and value, plus a byte count and the data for
                // multiple writes.
                int pduLength = data == null ? 5 : 6 + data.Length;
                // RTU puts only the unit byte before the PDU, while MBAP puts seven bytes:
                // transaction id, protocol id (left 0), length and unit.
                int offset = rtu ? 1 : 7;
                int crcLength = rtu ? 2 : 0;
                byte[] frame = new byte[offset + pduLength + crcLength];
                if (rtu)
                {
                    frame[0] = UnitIdentifier;
                }
                else
                {
                    transactionIdentifier++;
                    frame[0] = (byte)(transactionIdentifier >> 8);
                    frame[1] = (byte)transactionIdentifier;
                    // The MBAP length counts the unit byte and the PDU: reading 10 holding
                    // registers gives pduLength 5, a length of 6 and a 12-byte frame, against an
                    // 8-byte RTU frame.
                    frame[4] = (byte)((pduLength + 1) >> 8);
                    frame[5] = (byte)(pduLength + 1);
                    frame[6] = UnitIdentifier;
                }
                frame[offset] = function;
                frame[offset + 1] = (byte)(startingAddress >> 8);
                frame[offset + 2] = (byte)startingAddress;
                frame[offset + 3] = (byte)(value >> 8);
                frame[offset + 4] = (byte)value;
                if (data != null)
                {
                    frame[offset + 5] = (byte)data.Length;
                    Array.Copy(data, 0, frame, offset + 6, data.Length);
                }

                byte[] reply;
                if (rtu)
                {
                    ushort crc = Crc16(frame, frame.Length - 2);
                    frame[frame.Length - 2] = (byte)crc;
                    frame[frame.Length - 1] = (byte)(crc >> 8);
                    // Drops any bytes left over from an earlier, late reply; otherwise they would
                    // be taken as the start of this reply.
                    while (serialReceived.TryTake(out byte stale)) { }
                    serialStream.Write(frame, 0, frame.Length);
                    serialStream.Flush();
                    FrameSent(frame);
                    reply = ReadRtuReply();
                }
                else if (udpClient != null)
                {
                    udpClient.Send(frame, frame.Length);
                    FrameSent(frame);
                    IPEndPoint endPoint = null;
                    AwaitReply(udpClient.Client);
                    try
                    {
                        reply = udpClient.Receive(ref endPoint);
                    }
                    catch (SocketException ex)
                    {
                        throw new TimeoutException("No Modbus reply within " + ConnectionTimeout + " ms: " + ex.Message);
                    }
                }
                else
                {
                    NetworkStream stream = tcpClient.GetStream();
                    stream.Write(frame, 0, frame.Length);
                    FrameSent(frame);
                    // The first six MBAP bytes end with the length, which counts the unit byte and
                    // the PDU still to come; the whole reply is then rebuilt so that the same
                    // offset slicing applies.
                    byte[] header = ReadBytes(stream, 6);
                    byte[] rest = ReadBytes(stream, (header[4] << 8) | header[5]);
                    reply = new byte[6 + rest.Length];
                    header.CopyTo(reply, 0);
                    rest.CopyTo(reply, 6);
                }
                receiveData = reply;
                ReceiveDataChanged?.Invoke(this);

                // The CRC covers everything except its own two trailing bytes, which arrive low
                // byte first.
                if (rtu && Crc16(reply, reply.Length - 2) != (reply[reply.Length - 2] | (reply[reply.Length - 1] << 8)))
                    throw new InvalidDataException("Modbus reply has a wrong CRC");
                byte[] pdu = new byte[reply.Length - offset - crcLength];
                Array.Copy(reply, offset, pdu, 0, pdu.Length);
                // A set high bit in the function byte marks a Modbus exception, whose code is in
                // the next byte.
                if ((pdu[0] & 0x80) != 0)
                {
                    int code = pdu.Length > 1 ? pdu[1] : 0;
                    throw new InvalidOperationException("Modbus exception " + code.ToString("00") + " to function " + function.ToString("00") + ": " + (code < exceptionNames.Length ? exceptionNames[code] : "Unknown"));
                }
                return pdu;
            }
        }

        private void FrameSent(byte[] frame)
        {
            sendData = frame;
            SendDataChanged?.Invoke(this);
        }

        /// <summary>
        /// An RTU reply has no length field: its length follows from the function code.
        /// </summary>
        private byte[] ReadRtuReply()
        {
            byte[] head = ReadSerial(3);
            int remaining;
            // An exception reply holds only its code, already read as the third byte, plus the
            // CRC.
            if ((head[1] & 0x80) != 0) remaining = 2;
            else if (head[1] <= 4) remaining = head[2] + 2;
            else remaining = 5;
            byte[] rest = ReadSerial(remaining);
            byte[] reply = new byte[3 + remaining];
            head.CopyTo(reply, 0);
            rest.CopyTo(reply, 3);
            return reply;
        }

        private byte[] ReadSerial(int count)
        {
            byte[] buffer = new byte[count];
            for (int i = 0; i < count; i++)
            {
                // The timeout applies to each byte, so a complete reply can take longer than
                // ConnectionTimeout.
                if (!serialReceived.TryTake(out buffer[i], ConnectionTimeout))
                    throw new TimeoutException("No Modbus reply within " + ConnectionTimeout + " ms");
            }
            return buffer;
        }

        /// <summary>
        /// Waits for the reply with Poll: under Mono a blocking receive starts its timeout again
        /// after each garbage collection, so it may never time out.
        /// </summary>
        private void AwaitReply(Socket socket)
        {
            // Poll takes microseconds, so the milliseconds are multiplied by 1000.
            if (!socket.Poll(ConnectionTimeout * 1000, SelectMode.SelectRead))
                throw new TimeoutException("No Modbus reply within " + ConnectionTimeout + " ms");
        }

        private byte[] ReadBytes(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n;
                // Waits before every Read, so each partial chunk gets the full timeout.
                AwaitReply(tcpClient.Client);
                try
                {
                    n = stream.Read(buffer, read, count - read);
                }
                catch (IOException ex)
                {
                    throw new TimeoutException("No Modbus reply within " + ConnectionTimeout + " ms: " + ex.Message);
                }
                // A Read that returns 0 means the peer closed the connection.
                if (n <= 0) throw new IOException("Modbus link closed before the reply was complete");
                read += n;
            }
            return buffer;
        }

        /// <summary>
        /// CRC-16 of Modbus RTU: polynomial 0xA001, start 0xFFFF; sent low byte first.
        /// </summary>
        private static ushort Crc16(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    // Shifts right and XORs with the reflected polynomial whenever the bit shifted
                    // out is 1; this runs eight times per byte.
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }
    }
}
