// Stand-in for SQL Server, which is not on these machines (no served package speaks TDS). It speaks
// just enough TDS 7.4 for a managed SqlClient: PRELOGIN is answered without encryption, LOGIN7 with
// LOGINACK, the database and collation ENVCHANGEs and DONE, and every SQL batch and RPC (parameterized
// commands arrive as sp_executesql) with DONE and no rows, after appending its statement and parameter
// values to the log file. It stores nothing. On UDP 1434 it answers SQL Browser's instance lookups,
// for any instance name, with its own TCP port.
//   mono SqlServer.exe [port, default 1433] [log file, default sqlserver.log]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStub
{
    static class Program
    {
        const byte SqlBatch = 0x01, Rpc = 0x03, Reply = 0x04, Attention = 0x06, Login7 = 0x10, PreLogin = 0x12;

        static string LogFile;
        static readonly object LogLock = new object();

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
            LogFile = Path.GetFullPath(args.Length > 1 ? args[1] : "sqlserver.log");

            // Any address: a named instance on this machine is reached at the address its name resolves to.
            TcpListener listener = new TcpListener(IPAddress.Any, port);
            listener.Start();
            new Thread(() => Browser(port)) { IsBackground = true }.Start();
            Console.WriteLine("Listening on port " + port + ", logging to " + LogFile);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        static void Log(string Text)
        {
            lock (LogLock)
            {
                File.AppendAllText(LogFile, Text + Environment.NewLine);
            }
        }

        static void Browser(int Port)
        {
            UdpClient udp;
            try
            {
                udp = new UdpClient(new IPEndPoint(IPAddress.Any, 1434));
            }
            catch (SocketException ex)
            {
                Console.WriteLine("No SQL Browser on UDP 1434: " + ex.Message);
                return;
            }
            while (true)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] request = udp.Receive(ref from);
                // Only instance lookups (type 0x04) are answered; SQL Server's Browser also
                // answers the enumeration requests that list every instance, which this stub
                // drops.
                if (request.Length < 2 || request[0] != 0x04)
                {
                    continue;
                }
                string instance = Encoding.ASCII.GetString(request, 1, request.Length - 1).TrimEnd('\0');
                byte[] text = Encoding.ASCII.GetBytes("ServerName;" + Environment.MachineName + ";InstanceName;" + instance + ";IsClustered;No;Version;11.0.2100.60;tcp;" + Port + ";;");
                byte[] response = new byte[text.Length + 3];
                response[0] = 0x05;
                BitConverter.GetBytes((ushort)text.Length).CopyTo(response, 1);
                text.CopyTo(response, 3);
                udp.Send(response, response.Length, from);
            }
        }

        static void Serve(TcpClient Client)
        {
            using (Client)
            using (NetworkStream stream = Client.GetStream())
            {
                try
                {
                    byte type;
                    byte[] message;
                    string database = "master";
                    while ((message = ReadMessage(stream, out type)) != null)
                    {
                        switch (type)
                        {
                            case PreLogin:
                                Send(stream, PreLoginResponse());
                                break;
                            case Login7:
                                // Unlike SQL Server, which checks the login and the database, this
                                // stub ignores the password and accepts any user and any database
                                // name; an empty name keeps the previous database, master at
                                // first.
                                string user = LoginString(message, 40);
                                string requested = LoginString(message, 68);
                                database = requested == "" ? database : requested;
                                Log("-- login " + user + " to " + database);
                                Send(stream, LoginResponse(database));
                                break;
                            case SqlBatch:
                                Log(Encoding.Unicode.GetString(message, AllHeadersLength(message), message.Length - AllHeadersLength(message)));
                                Send(stream, Done(0));
                                break;
                            case Rpc:
                                Log(RpcText(message));
                                Send(stream, Done(0));
                                break;
                            case Attention:
                                Send(stream, Done(0x20));
                                break;
                            default:
                                Send(stream, Done(0));
                                break;
                        }
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>Reads the packets of one message up to its end-of-message packet; null once the client has gone.</summary>
        static byte[] ReadMessage(Stream Stream, out byte Type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            Type = 0;
            while (true)
            {
                if (!ReadFully(Stream, header, 8))
                {
                    return null;
                }
                Type = header[0];
                byte[] payload = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadFully(Stream, payload, payload.Length))
                {
                    return null;
                }
                message.Write(payload, 0, payload.Length);
                if ((header[1] & 0x01) != 0)
                {
                    return message.ToArray();
                }
            }
        }

        static bool ReadFully(Stream Stream, byte[] Buffer, int Count)
        {
            int read = 0;
            while (read < Count)
            {
                int n = Stream.Read(Buffer, read, Count - read);
                if (n == 0)
                {
                    return false;
                }
                read += n;
            }
            return true;
        }

        static void Send(Stream Stream, byte[] Payload)
        {
            // Each reply goes out as one packet with SPID zero, whereas SQL Server splits replies
            // at the negotiated packet size and sends the session's SPID.
            byte[] packet = new byte[Payload.Length + 8];
            packet[0] = Reply;
            packet[1] = 0x01;
            packet[2] = (byte)(packet.Length >> 8);
            packet[3] = (byte)packet.Length;
            packet[6] = 1;
            Payload.CopyTo(packet, 8);
            Stream.Write(packet, 0, packet.Length);
        }

        static byte[] PreLoginResponse()
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, then the terminator.
            byte[][] options = { new byte[] { 11, 0, 0x08, 0x34, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            MemoryStream table = new MemoryStream(), data = new MemoryStream();
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                table.Write(new byte[] { (byte)i, (byte)((offset + data.Length) >> 8), (byte)(offset + data.Length), 0, (byte)options[i].Length }, 0, 5);
                data.Write(options[i], 0, options[i].Length);
            }
            table.WriteByte(0xFF);
            data.WriteTo(table);
            return table.ToArray();
        }

        static string LoginString(byte[] Login, int Position)
        {
            int offset = BitConverter.ToUInt16(Login, Position), length = BitConverter.ToUInt16(Login, Position + 2);
            return Encoding.Unicode.GetString(Login, offset, length * 2);
        }

        /// <summary>
        /// SQL Server also sends language and packet-size changes and informational messages at
        /// login; this reply holds only the two changes, the LOGINACK and DONE.
        /// </summary>
        static byte[] LoginResponse(string Database)
        {
            MemoryStream tokens = new MemoryStream();
            BinaryWriter w = new BinaryWriter(tokens);
            // ENVCHANGE: the database, then the collation (Latin1_General_CI_AS).
            byte[] name = Encoding.Unicode.GetBytes(Database);
            w.Write((byte)0xE3);
            w.Write((ushort)(1 + 1 + name.Length + 1));
            w.Write((byte)1);
            w.Write((byte)Database.Length);
            w.Write(name);
            w.Write((byte)0);
            w.Write((byte)0xE3);
            w.Write((ushort)(1 + 1 + 5 + 1));
            w.Write((byte)7);
            w.Write((byte)5);
            w.Write(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 });
            w.Write((byte)0);
            // LOGINACK: T-SQL, TDS 7.4, the program name and version 11.0.2100.
            byte[] program = Encoding.Unicode.GetBytes("SqlServer");
            w.Write((byte)0xAD);
            w.Write((ushort)(1 + 4 + 1 + program.Length + 4));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            w.Write((byte)(program.Length / 2));
            w.Write(program);
            w.Write(new byte[] { 11, 0, 0x08, 0x34 });
            w.Write(Done(0));
            return tokens.ToArray();
        }

        /// <summary>
        /// The row count stays zero and the count bit unset, unlike SQL Server, which reports the
        /// rows affected by INSERT, UPDATE and DELETE.
        /// </summary>
        static byte[] Done(ushort Status)
        {
            byte[] done = new byte[13];
            done[0] = 0xFD;
            BitConverter.GetBytes(Status).CopyTo(done, 1);
            return done;
        }

        static int AllHeadersLength(byte[] Message)
        {
            return BitConverter.ToInt32(Message, 0);
        }

        /// <summary>The statement of an RPC (sp_executesql's first parameter) and its other parameters' values.</summary>
        static string RpcText(byte[] Message)
        {
            int p = AllHeadersLength(Message);
            ushort nameLength = BitConverter.ToUInt16(Message, p);
            p += 2;
            string procedure = nameLength == 0xFFFF ? "#" + BitConverter.ToUInt16(Message, p) : Encoding.Unicode.GetString(Message, p, nameLength * 2);
            p += nameLength == 0xFFFF ? 2 : nameLength * 2;
            p += 2;
            List<string> values = new List<string>();
            List<string> names = new List<string>();
            while (p < Message.Length)
            {
                int paramName = Message[p++];
                names.Add(Encoding.Unicode.GetString(Message, p, paramName * 2));
                p += paramName * 2 + 1;
                string value = ReadValue(Message, ref p);
                if (value == null)
                {
                    break;
                }
                values.Add(value);
            }
            if (procedure != "#10" || values.Count < 2)
            {
                return "EXEC " + procedure + " " + string.Join(", ", values);
            }
            StringBuilder text = new StringBuilder(values[0]);
            for (int i = 2; i < values.Count; i++)
            {
                text.Append(Environment.NewLine + "    " + names[i] + " = " + values[i]);
            }
            return text.ToString();
        }

        /// <summary>Reads a TYPE_INFO and its value; null for a type it does not know.</summary>
        static string ReadValue(byte[] Message, ref int p)
        {
            byte type = Message[p++];
            switch (type)
            {
                case 0xE7: // NVARCHAR
                case 0xEF: // NCHAR
                case 0xA7: // VARCHAR
                case 0xAF: // CHAR
                    ushort maxLength = BitConverter.ToUInt16(Message, p);
                    p += 2 + 5;
                    Encoding encoding = type == 0xE7 || type == 0xEF ? Encoding.Unicode : Encoding.GetEncoding(1252);
                    if (maxLength == 0xFFFF)
                    {
                        return ReadPlp(Message, ref p, encoding);
                    }
                    ushort length = BitConverter.ToUInt16(Message, p);
                    p += 2;
                    if (length == 0xFFFF)
                    {
                        return "NULL";
                    }
                    p += length;
                    return encoding.GetString(Message, p - length, length);
                case 0x63: // NTEXT
                    p += 4 + 5;
                    int textLength = BitConverter.ToInt32(Message, p);
                    p += 4;
                    p += textLength;
                    return Encoding.Unicode.GetString(Message, p - textLength, textLength);
                case 0x26: // INTN
                    p++;
                    int size = Message[p++];
                    p += size;
                    return size == 0 ? "NULL" : size == 8 ? BitConverter.ToInt64(Message, p - 8).ToString() : size == 4 ? BitConverter.ToInt32(Message, p - 4).ToString() : size == 2 ? BitConverter.ToInt16(Message, p - 2).ToString() : Message[p - 1].ToString();
                default:
                    return null;
            }
        }

        static string ReadPlp(byte[] Message, ref int p, Encoding Encoding)
        {
            ulong total = BitConverter.ToUInt64(Message, p);
            p += 8;
            if (total == 0xFFFFFFFFFFFFFFFF)
            {
                return "NULL";
            }
            MemoryStream data = new MemoryStream();
            int chunk;
            while ((chunk = BitConverter.ToInt32(Message, p)) != 0)
            {
                data.Write(Message, p + 4, chunk);
                p += 4 + chunk;
            }
            p += 4;
            return Encoding.GetString(data.ToArray());
        }
    }
}
