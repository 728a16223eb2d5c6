// Stand-in for SQL Server, which cannot be had on these machines. It listens on 127.0.0.1 port
// 14330 and speaks only as much of the TDS protocol as System.Data.SqlClient needs to log in:
// the pre-login exchange (no encryption), the login packet (user name, password and database),
// then a login acknowledgement when they match the ones it was started with, or the errors that
// SQL Server sends for a failed login (18456) or a database it cannot open (4060). It runs no
// queries: any later request ends the connection.
//
// Start: mono SqlServerStandIn.exe <database> <user name> <password>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public sealed class SqlServerStandIn
{
    public const int Port = 14330;

    const byte PreLogin = 0x12, Login7 = 0x10, TabularResult = 0x04;

    readonly string database, userName, password;
    readonly TcpListener listener = new TcpListener(IPAddress.Loopback, Port);
    readonly List<TcpClient> clients = new List<TcpClient>();

    public SqlServerStandIn(string database, string userName, string password)
    {
        this.database = database;
        this.userName = userName;
        this.password = password;
    }

    static int Main(string[] args)
    {
        if (args.Length != 3)
        {
            Console.Error.WriteLine("usage: SqlServerStandIn.exe <database> <user name> <password>");
            return 2;
        }
        new SqlServerStandIn(args[0], args[1], args[2]).Start();
        Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + Port);
        Thread.Sleep(Timeout.Infinite);
        return 0;
    }

    public void Start()
    {
        listener.Start();
        new Thread(AcceptClients) { IsBackground = true }.Start();
    }

    /// <summary>Stops listening and ends every open connection.</summary>
    public void Stop()
    {
        listener.Stop();
        lock (clients)
        {
            foreach (TcpClient client in clients)
                client.Close();
            clients.Clear();
        }
    }

    void AcceptClients()
    {
        while (true)
        {
            TcpClient client;
            try
            {
                client = listener.AcceptTcpClient();
            }
            catch (SocketException)
            {
                return;
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            // Closing resets the connection, so that a client's pool sees the connections of a
            // stopped stand-in as broken.
            client.LingerState = new LingerOption(true, 0);
            lock (clients)
                clients.Add(client);
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    void Serve(TcpClient client)
    {
        try
        {
            NetworkStream stream = client.GetStream();
            byte type;
            ReadMessage(stream, out type);
            if (type != PreLogin)
                return;
            Send(stream, PreLoginResponse());
            byte[] login = ReadMessage(stream, out type);
            if (type != Login7)
                return;
            byte[] answer = LoginResponse(login);
            Send(stream, answer);
            // Queries are not served: the next request, or the client closing, ends it.
            ReadMessage(stream, out type);
        }
        catch (IOException)
        {
        }
        catch (ObjectDisposedException)
        {
        }
        finally
        {
            lock (clients)
                clients.Remove(client);
            client.Close();
        }
    }

    /// <summary>Reads the packets of one message up to the one marked end-of-message.</summary>
    static byte[] ReadMessage(Stream stream, out byte type)
    {
        MemoryStream message = new MemoryStream();
        byte[] header = new byte[8];
        do
        {
            ReadExactly(stream, header, 8);
            int length = (header[2] << 8) | header[3];
            byte[] payload = new byte[length - 8];
            ReadExactly(stream, payload, payload.Length);
            message.Write(payload, 0, payload.Length);
            type = header[0];
        } while ((header[1] & 0x01) == 0);
        return message.ToArray();
    }

    static void ReadExactly(Stream stream, byte[] buffer, int count)
    {
        int done = 0;
        while (done < count)
        {
            int read = stream.Read(buffer, done, count - done);
            if (read == 0)
                throw new IOException("connection closed");
            done += read;
        }
    }

    static void Send(Stream stream, byte[] payload)
    {
        byte[] packet = new byte[payload.Length + 8];
        packet[0] = TabularResult;
        packet[1] = 0x01;
        packet[2] = (byte)(packet.Length >> 8);
        packet[3] = (byte)packet.Length;
        packet[6] = 1;
        Array.Copy(payload, 0, packet, 8, payload.Length);
        stream.Write(packet, 0, packet.Length);
    }

    /// <summary>Options: version, encryption not supported, instance matched, no MARS.</summary>
    static byte[] PreLoginResponse()
    {
        byte[][] options = {
            new byte[] { 15, 0, 0, 0, 0, 0 },
            new byte[] { 0x02 },
            new byte[] { 0x00 },
            new byte[] { 0x00 },
        };
        int offset = options.Length * 5 + 1;
        MemoryStream table = new MemoryStream(), data = new MemoryStream();
        for (int token = 0; token < options.Length; token++)
        {
            // MARS is option 4; option 3 (thread id) is left out.
            table.WriteByte((byte)(token == 3 ? 4 : token));
            table.WriteByte((byte)(offset >> 8));
            table.WriteByte((byte)offset);
            table.WriteByte(0);
            table.WriteByte((byte)options[token].Length);
            data.Write(options[token], 0, options[token].Length);
            offset += options[token].Length;
        }
        table.WriteByte(0xFF);
        data.WriteTo(table);
        return table.ToArray();
    }

    byte[] LoginResponse(byte[] login)
    {
        string user = LoginText(login, 40);
        string secret = Password(login);
        string catalog = LoginText(login, 68);
        Tokens tokens = new Tokens();
        if (!string.Equals(user, userName, StringComparison.OrdinalIgnoreCase) || secret != password)
        {
            tokens.Error(18456, 14, "Login failed for user '" + user + "'.");
            tokens.Done(0x0002);
        }
        else if (catalog.Length > 0 && !string.Equals(catalog, database, StringComparison.OrdinalIgnoreCase))
        {
            tokens.Error(4060, 11, "Cannot open database \"" + catalog + "\" requested by the login. The login failed.");
            tokens.Error(18456, 14, "Login failed for user '" + user + "'.");
            tokens.Done(0x0002);
        }
        else
        {
            tokens.DatabaseChange(database);
            tokens.LoginAck();
            tokens.Done(0x0000);
        }
        return tokens.ToArray();
    }

    /// <summary>A string of the login packet, found by its offset and length (in characters) at the given place.</summary>
    static string LoginText(byte[] login, int at)
    {
        int offset = BitConverter.ToUInt16(login, at), count = BitConverter.ToUInt16(login, at + 2);
        return Encoding.Unicode.GetString(login, offset, count * 2);
    }

    /// <summary>The password is sent with each byte's halves swapped and then XORed with 0xA5.</summary>
    static string Password(byte[] login)
    {
        int offset = BitConverter.ToUInt16(login, 44), count = BitConverter.ToUInt16(login, 46);
        byte[] bytes = new byte[count * 2];
        for (int i = 0; i < bytes.Length; i++)
        {
            int b = login[offset + i] ^ 0xA5;
            bytes[i] = (byte)((b >> 4) | ((b & 0x0F) << 4));
        }
        return Encoding.Unicode.GetString(bytes);
    }

    /// <summary>Writes the token stream of a response, little-endian as TDS wants.</summary>
    sealed class Tokens
    {
        readonly MemoryStream stream = new MemoryStream();

        public byte[] ToArray()
        {
            return stream.ToArray();
        }

        void Byte(int value)
        {
            stream.WriteByte((byte)value);
        }

        void UShort(int value)
        {
            Byte(value);
            Byte(value >> 8);
        }

        void Int(int value)
        {
            UShort(value);
            UShort(value >> 16);
        }

        void Text(string value)
        {
            byte[] bytes = Encoding.Unicode.GetBytes(value);
            stream.Write(bytes, 0, bytes.Length);
        }

        public void Error(int number, int severity, string message)
        {
            Byte(0xAA);
            UShort(4 + 1 + 1 + 2 + message.Length * 2 + 1 + 1 + 4);
            Int(number);
            Byte(1);
            Byte(severity);
            UShort(message.Length);
            Text(message);
            Byte(0);
            Byte(0);
            Int(1);
        }

        public void DatabaseChange(string name)
        {
            Byte(0xE3);
            UShort(1 + 1 + name.Length * 2 + 1);
            Byte(1);
            Byte(name.Length);
            Text(name);
            Byte(0);
        }

        /// <summary>Acknowledges the login as TDS 7.4.</summary>
        public void LoginAck()
        {
            const string program = "SqlServerStandIn";
            Byte(0xAD);
            UShort(1 + 4 + 1 + program.Length * 2 + 4);
            Byte(1);
            Byte(0x74);
            Byte(0x00);
            Byte(0x00);
            Byte(0x04);
            Byte(program.Length);
            Text(program);
            Byte(15);
            Byte(0);
            Byte(0);
            Byte(0);
        }

        public void Done(int status)
        {
            Byte(0xFD);
            UShort(status);
            UShort(0);
            Int(0);
            Int(0);
        }
    }
}
