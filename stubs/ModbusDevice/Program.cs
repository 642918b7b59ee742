// Stand-in for the machine or device at the other end of the Modbus link: it is not the real
// device, but it keeps real coil and register tables and answers Modbus TCP, UDP or RTU.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ModbusDevice
{
    public static class Program
    {
        // Coils and discrete inputs share the bit table; holding and input registers share the
        // register table, so what a master writes it can read back through either function.
        static readonly bool[] bits = new bool[65536];
        static readonly ushort[] registers = new ushort[65536];
        static readonly object tables = new object();
        static byte unitId = 1;

        public static int Main(string[] args)
        {
            if (args.Length < 2 || args.Length > 3 || (args.Length == 3 && !byte.TryParse(args[2], out unitId)))
                return Usage();
            switch (args[0])
            {
                case "tcp":
                    ServeTcp(int.Parse(args[1]));
                    return 0;
                case "udp":
                    ServeUdp(int.Parse(args[1]));
                    return 0;
                case "rtu":
                    ServeRtu(args[1]);
                    return 0;
            }
            return Usage();
        }

        static int Usage()
        {
            Console.Error.WriteLine("usage: ModbusDevice.exe tcp PORT [UNIT] | udp PORT [UNIT] | rtu DEVICE-PATH [UNIT]   (UNIT defaults to 1)");
            return 2;
        }

        static void ServeTcp(int port)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Modbus TCP device, unit " + unitId + ", on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => ServeTcpClient(client)) { IsBackground = true }.Start();
            }
        }

        static void ServeTcpClient(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                try
                {
                    while (true)
                    {
                        byte[] header = ReadExactly(stream, 7);
                        byte[] pdu = ReadExactly(stream, ((header[4] << 8) | header[5]) - 1);
                        byte[] reply = MbapReply(header, pdu);
                        if (reply != null) stream.Write(reply, 0, reply.Length);
                    }
                }
                catch (Exception)
                {
                    // The master closed the link or sent a malformed header.
                }
            }
        }

        static void ServeUdp(int port)
        {
            UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            Console.WriteLine("Modbus UDP device, unit " + unitId + ", on 127.0.0.1:" + port);
            while (true)
            {
                IPEndPoint master = null;
                byte[] datagram = udp.Receive(ref master);
                if (datagram.Length < 8) continue;
                byte[] pdu = new byte[datagram.Length - 7];
                Array.Copy(datagram, 7, pdu, 0, pdu.Length);
                byte[] reply = MbapReply(datagram, pdu);
                if (reply != null) udp.Send(reply, reply.Length, master);
            }
        }

        /// <summary>
        /// The MBAP header of the request, with the new length, before the reply PDU; null when
        /// the request is for another unit.
        /// </summary>
        static byte[] MbapReply(byte[] header, byte[] pdu)
        {
            if (header[6] != unitId) return null;
            byte[] answer = Answer(pdu);
            byte[] reply = new byte[7 + answer.Length];
            Array.Copy(header, reply, 4);
            reply[4] = (byte)((answer.Length + 1) >> 8);
            reply[5] = (byte)(answer.Length + 1);
            reply[6] = unitId;
            answer.CopyTo(reply, 7);
            return reply;
        }

        /// <summary>
        /// RTU over a serial device path, such as one end of a pseudo-terminal pair. A frame's
        /// length follows from its function code; a frame with a wrong CRC or for another unit
        /// gets no answer.
        /// </summary>
        static void ServeRtu(string path)
        {
            using (FileStream port = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                Console.WriteLine("Modbus RTU device, unit " + unitId + ", on " + path);
                byte[] buffer = new byte[512];
                while (true)
                {
                    int length = port.Read(buffer, 0, buffer.Length);
                    if (length <= 0) return;
                    while (length < 2 || length < RtuLength(buffer, length))
                    {
                        int n = port.Read(buffer, length, buffer.Length - length);
                        if (n <= 0) return;
                        length += n;
                    }
                    if (buffer[0] != unitId || Crc16(buffer, length - 2) != (buffer[length - 2] | (buffer[length - 1] << 8)))
                        continue;
                    byte[] pdu = new byte[length - 3];
                    Array.Copy(buffer, 1, pdu, 0, pdu.Length);
                    byte[] answer = Answer(pdu);
                    byte[] reply = new byte[answer.Length + 3];
                    reply[0] = unitId;
                    answer.CopyTo(reply, 1);
                    ushort crc = Crc16(reply, reply.Length - 2);
                    reply[reply.Length - 2] = (byte)crc;
                    reply[reply.Length - 1] = (byte)(crc >> 8);
                    port.Write(reply, 0, reply.Length);
                    port.Flush();
                }
            }
        }

        /// <summary>
        /// Expected length of the RTU request in the buffer; an unknown function counts as what
        /// has arrived.
        /// </summary>
        static int RtuLength(byte[] frame, int received)
        {
            byte function = frame[1];
            if (function >= 1 && function <= 6) return 8;
            if (function == 15 || function == 16) return received < 7 ? 7 : 9 + frame[6];
            return received;
        }

        /// <summary>
        /// The reply PDU to a request PDU: functions 01 to 06, 15 and 16; exception 01 for another
        /// function, 02 for an address range past the table, 03 for a malformed request.
        /// </summary>
        static byte[] Answer(byte[] pdu)
        {
            byte function = pdu[0];
            if (!(function >= 1 && function <= 6) && function != 15 && function != 16)
                return new byte[] { (byte)(function | 0x80), 1 };
            if (pdu.Length < 5)
                return new byte[] { (byte)(function | 0x80), 3 };
            int address = (pdu[1] << 8) | pdu[2];
            int value = (pdu[3] << 8) | pdu[4];
            int quantity = function == 5 || function == 6 ? 1 : value;
            if (address + quantity > 65536)
                return new byte[] { (byte)(function | 0x80), 2 };
            lock (tables)
            {
                switch (function)
                {
                    case 1:
                    case 2:
                        byte[] bitReply = new byte[2 + (quantity + 7) / 8];
                        bitReply[0] = function;
                        bitReply[1] = (byte)(bitReply.Length - 2);
                        for (int i = 0; i < quantity; i++)
                        {
                            if (bits[address + i]) bitReply[2 + i / 8] |= (byte)(1 << (i % 8));
                        }
                        return bitReply;
                    case 3:
                    case 4:
                        byte[] registerReply = new byte[2 + 2 * quantity];
                        registerReply[0] = function;
                        registerReply[1] = (byte)(2 * quantity);
                        for (int i = 0; i < quantity; i++)
                        {
                            registerReply[2 + 2 * i] = (byte)(registers[address + i] >> 8);
                            registerReply[3 + 2 * i] = (byte)registers[address + i];
                        }
                        return registerReply;
                    case 5:
                        bits[address] = value == 0xFF00;
                        break;
                    case 6:
                        registers[address] = (ushort)value;
                        break;
                    case 15:
                        if (pdu.Length < 6 + (quantity + 7) / 8)
                            return new byte[] { (byte)(function | 0x80), 3 };
                        for (int i = 0; i < quantity; i++)
                        {
                            bits[address + i] = ((pdu[6 + i / 8] >> (i % 8)) & 1) == 1;
                        }
                        break;
                    case 16:
                        if (pdu.Length < 6 + 2 * quantity)
                            return new byte[] { (byte)(function | 0x80), 3 };
                        for (int i = 0; i < quantity; i++)
                        {
                            registers[address + i] = (ushort)((pdu[6 + 2 * i] << 8) | pdu[7 + 2 * i]);
                        }
                        break;
                }
            }
            // Writes echo the address and the value or quantity.
            byte[] echo = new byte[5];
            Array.Copy(pdu, echo, 5);
            return echo;
        }

        static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0) throw new IOException("closed");
                read += n;
            }
            return buffer;
        }

        /// <summary>
        /// CRC-16 of Modbus RTU: polynomial 0xA001, start 0xFFFF; sent low byte first.
        /// </summary>
        static ushort Crc16(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }
    }
}
