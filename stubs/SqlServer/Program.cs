// Stand-in for SQL Server: speaks TDS 7.4 to the program's SqlClient and hands the SQL to SQLite.
using System.Net;
using System.Net.Sockets;
using System.Text;

static class Program
{
    static void Main(string[] args)
    {
        Sql.DataDir = args[1];
        Directory.CreateDirectory(Sql.DataDir);
        foreach (var a in args.Skip(2))
        {
            Sql.Schemas[a[..a.IndexOf('=')]] = a[(a.IndexOf('=') + 1)..];
        }
        var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        Console.WriteLine("listening");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
        }
    }
}

// One client connection: reads TDS messages, answers them with token streams.
class Session
{
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    readonly TcpClient client;
    readonly NetworkStream net;
    readonly MemoryStream buf = new();
    readonly BinaryWriter w;
    int packetSize = 4096;
    Sql sql;
    byte[] m;

    public Session(TcpClient client)
    {
        this.client = client;
        net = client.GetStream();
        w = new BinaryWriter(buf);
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, status) = Receive();
                // The reset flag only rolls back an open transaction in this stub; temporary
                // tables and session settings stay, unlike SQL Server, whose connection reset
                // clears them.
                if ((status & 0x08) != 0)
                {
                    sql.Reset();
                }
                try
                {
                    if (type == 18)
                    {
                        PreLogin();
                    }
                    else if (type == 16)
                    {
                        // Only the packet size and the database name are read from the login
                        // record here; the user name and password are never checked, unlike SQL
                        // Server, which rejects a wrong login.
                        Login();
                    }
                    else if (type == 1)
                    {
                        int p = BitConverter.ToInt32(m, 0);
                        sql.Exec(Encoding.Unicode.GetString(m, p, m.Length - p), new(), this, false);
                    }
                    else if (type == 3)
                    {
                        Rpc();
                    }
                    else if (type == 14)
                    {
                        Transaction();
                    }
                    else if (type == 6)
                    {
                        // An attention only gets a DONE with the attention bit in this stub; each
                        // request has already run to its end before the next message is read, so
                        // nothing is cancelled, unlike SQL Server, which stops the running batch.
                        Done(0xFD, 0x20, 0, 0);
                    }
                }
                catch (Exception e)
                {
                    Mark = 0;
                    Error(e.Message);
                    Done(0xFD, 2, 0, 0);
                }
                Send();
            }
        }
        catch (Exception)
        {
        }
        finally
        {
            sql?.Dispose();
            client.Close();
        }
    }

    (byte, byte) Receive()
    {
        var h = new byte[8];
        var data = new MemoryStream();
        net.ReadExactly(h);
        var first = ((byte, byte))(h[0], h[1]);
        while (true)
        {
            var b = new byte[(h[2] << 8 | h[3]) - 8];
            net.ReadExactly(b);
            data.Write(b);
            if ((h[1] & 1) != 0)
            {
                break;
            }
            net.ReadExactly(h);
        }
        m = data.ToArray();
        return first;
    }

    void Send()
    {
        var d = buf.ToArray();
        buf.SetLength(0);
        if (d.Length == 0)
        {
            return;
        }
        int max = packetSize - 8, pos = 0;
        byte id = 1;
        while (pos < d.Length)
        {
            int n = Math.Min(max, d.Length - pos);
            var p = new byte[n + 8];
            p[0] = 4;
            p[1] = (byte)(pos + n >= d.Length ? 1 : 0);
            p[2] = (byte)((n + 8) >> 8);
            p[3] = (byte)(n + 8);
            p[5] = 51;
            p[6] = id++;
            Array.Copy(d, pos, p, 8, n);
            net.Write(p);
            pos += n;
        }
    }

    void PreLogin()
    {
        // VERSION, ENCRYPTION (NOT_SUP), INSTOPT, MARS; then their data
        w.Write(new byte[] { 0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF,
            16, 0, 0, 0, 0, 0, 2, 0, 0 });
    }

    void Login()
    {
        int size = BitConverter.ToInt32(m, 8);
        var catalog = Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, 68), BitConverter.ToUInt16(m, 70) * 2);
        if (catalog == "")
        {
            catalog = "master";
        }
        sql = new Sql(catalog);
        EnvChange(1, catalog, "master");
        w.Write((byte)0xE3);
        w.Write((ushort)8);
        w.Write((byte)7);
        w.Write((byte)5);
        w.Write(Collation);
        w.Write((byte)0);
        const string name = "Microsoft SQL Server";
        w.Write((byte)0xAD);
        w.Write((ushort)(10 + name.Length * 2));
        w.Write(new byte[] { 1, 0x74, 0, 0, 4 });
        BStr(name);
        w.Write(new byte[] { 16, 0, 0, 0 });
        EnvChange(4, size.ToString(), "4096");
        Done(0xFD, 0, 0, 0);
        Send();
        packetSize = size;
    }

    void Rpc()
    {
        int p = BitConverter.ToInt32(m, 0);
        int nameLength = BitConverter.ToUInt16(m, p);
        var proc = nameLength == 0xFFFF ? (BitConverter.ToUInt16(m, p + 2) == 10 ? "sp_executesql" : "")
            : Encoding.Unicode.GetString(m, p + 2, nameLength * 2);
        p += (nameLength == 0xFFFF ? 4 : 2 + nameLength * 2) + 2;
        var args = new List<(string, object)>();
        while (p < m.Length && m[p] != 0xFF && m[p] != 0x80)
        {
            var name = Encoding.Unicode.GetString(m, p + 1, m[p] * 2);
            p += 2 + m[p] * 2;
            args.Add((name, Value(ref p)));
        }
        // Only sp_executesql runs in this stub; any other procedure name fails with this message,
        // even one that exists on a real SQL Server.
        if (proc.ToLowerInvariant() != "sp_executesql")
        {
            throw new NotSupportedException("Could not find stored procedure '" + proc + "'.");
        }
        sql.Exec((string)args[0].Item2, args.Skip(2).ToList(), this, true);
    }

    object Value(ref int p)
    {
        byte t = m[p++];
        if (t == 0xE7 || t == 0xEF || t == 0xA7 || t == 0xAF)
        {
            bool plp = BitConverter.ToUInt16(m, p) == 0xFFFF;
            p += 7;
            var bytes = new MemoryStream();
            if (plp)
            {
                if (BitConverter.ToInt64(m, p) == -1)
                {
                    p += 8;
                    return DBNull.Value;
                }
                p += 8;
                for (int n; (n = BitConverter.ToInt32(m, p)) != 0; p += n)
                {
                    p += 4;
                    bytes.Write(m, p, n);
                }
                p += 4;
            }
            else
            {
                int n = BitConverter.ToUInt16(m, p);
                p += 2;
                if (n == 0xFFFF)
                {
                    return DBNull.Value;
                }
                bytes.Write(m, p, n);
                p += n;
            }
            return (t & 0x40) != 0 ? Encoding.Unicode.GetString(bytes.ToArray()) : Encoding.Latin1.GetString(bytes.ToArray());
        }
        int scale = 0;
        if (t == 0x6A || t == 0x6C)
        {
            scale = m[p + 2];
            p += 3;
        }
        else if (t == 0x2A || t == 0x26 || t == 0x68 || t == 0x6D || t == 0x6F)
        {
            scale = m[p++];
        }
        else if (t != 0x28)
        {
            throw new NotSupportedException("Parameter type " + t);
        }
        int len = m[p++], at = p;
        p += len;
        if (len == 0)
        {
            return DBNull.Value;
        }
        switch (t)
        {
            case 0x26:
                return len == 1 ? m[at] : len == 2 ? BitConverter.ToInt16(m, at) : len == 4 ? BitConverter.ToInt32(m, at) : BitConverter.ToInt64(m, at);
            case 0x68:
                return m[at] != 0 ? 1L : 0L;
            case 0x6D:
                return len == 4 ? BitConverter.ToSingle(m, at) : BitConverter.ToDouble(m, at);
            case 0x6A:
            case 0x6C:
                var mag = new int[3];
                Buffer.BlockCopy(m, at + 1, mag, 0, Math.Min(12, len - 1));
                // Decimal and numeric parameters are turned into double here, so digits beyond
                // double precision are lost, unlike SQL Server, which keeps the exact value.
                return (double)new decimal(mag[0], mag[1], mag[2], m[at] == 0, (byte)scale);
            case 0x6F:
                return Sql.Text(len == 4
                    ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(m, at)).AddMinutes(BitConverter.ToUInt16(m, at + 2))
                    : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(m, at)).AddTicks(BitConverter.ToUInt32(m, at + 4) * 100000L / 3));
            default:
                long time = 0;
                for (int i = len - 4; i >= 0 && t == 0x2A; i--)
                {
                    time = time * 256 + m[at + i];
                }
                int days = m[at + len - 3] | m[at + len - 2] << 8 | m[at + len - 1] << 16;
                return Sql.Text(DateTime.MinValue.AddDays(days).AddTicks(time * (long)Math.Pow(10, 7 - scale)));
        }
    }

    void Transaction()
    {
        int p = BitConverter.ToInt32(m, 0);
        int type = BitConverter.ToUInt16(m, p);
        p += type == 5 ? 3 : 2;
        var name = Encoding.Unicode.GetString(m, p + 1, m[p]);
        var descriptor = BitConverter.GetBytes(sql.TxId);
        if (type == 5)
        {
            sql.Begin();
            TxEnvChange(8, BitConverter.GetBytes(sql.TxId), new byte[0]);
        }
        else if (type == 7)
        {
            sql.End("COMMIT");
            TxEnvChange(9, new byte[0], descriptor);
        }
        else if (type == 8 && name == "")
        {
            sql.End("ROLLBACK");
            TxEnvChange(10, new byte[0], descriptor);
        }
        else
        {
            sql.Run((type == 9 ? "SAVEPOINT \"" : "ROLLBACK TO \"") + name + "\"");
        }
        Done(0xFD, 0, 0, 0);
    }

    void TxEnvChange(byte type, byte[] now, byte[] old)
    {
        w.Write((byte)0xE3);
        w.Write((ushort)(3 + now.Length + old.Length));
        w.Write(type);
        w.Write((byte)now.Length);
        w.Write(now);
        w.Write((byte)old.Length);
        w.Write(old);
    }

    void EnvChange(byte type, string now, string old)
    {
        w.Write((byte)0xE3);
        w.Write((ushort)(3 + (now.Length + old.Length) * 2));
        w.Write(type);
        BStr(now);
        BStr(old);
    }

    void BStr(string s)
    {
        w.Write((byte)s.Length);
        w.Write(Encoding.Unicode.GetBytes(s));
    }

    public long Mark
    {
        get => buf.Length;
        set => buf.SetLength(value);
    }

    public void Done(byte token, int status, int command, long count)
    {
        w.Write(token);
        w.Write((ushort)status);
        w.Write((ushort)command);
        w.Write(count);
    }

    public void Error(string message)
    {
        w.Write((byte)0xAA);
        w.Write((ushort)(14 + message.Length * 2));
        // Every error goes out as number 50000, state 1 and class 16 in this stub, whatever the
        // failure, unlike SQL Server, which sends the number of the actual error.
        w.Write(50000);
        w.Write((byte)1);
        w.Write((byte)16);
        w.Write((ushort)message.Length);
        w.Write(Encoding.Unicode.GetBytes(message));
        w.Write((ushort)0);
        w.Write(1);
    }

    public void ReturnStatus()
    {
        w.Write((byte)0x79);
        w.Write(0);
    }

    // kinds: i int, l bigint, b bit, d datetime, f float, s nvarchar(max)
    public void Columns(char[] kinds, string[] names)
    {
        // Only six column types ever go out from this stub: decimal and numeric columns come back
        // as float and all text as nvarchar(max), unlike SQL Server, which reports each column's
        // declared type.
        w.Write((byte)0x81);
        w.Write((ushort)kinds.Length);
        for (int i = 0; i < kinds.Length; i++)
        {
            w.Write(0);
            w.Write((ushort)5);
            w.Write(kinds[i] switch
            {
                'i' => new byte[] { 0x26, 4 },
                'l' => new byte[] { 0x26, 8 },
                'b' => new byte[] { 0x68, 1 },
                'd' => new byte[] { 0x6F, 8 },
                'f' => new byte[] { 0x6D, 8 },
                _ => new byte[] { 0xE7, 0xFF, 0xFF }.Concat(Collation).ToArray()
            });
            BStr(names[i]);
        }
    }

    public void Row(char[] kinds, object[] values)
    {
        w.Write((byte)0xD1);
        for (int i = 0; i < kinds.Length; i++)
        {
            var v = values[i];
            if (v is DBNull)
            {
                if (kinds[i] == 's')
                {
                    w.Write(-1L);
                }
                else
                {
                    w.Write((byte)0);
                }
                continue;
            }
            switch (kinds[i])
            {
                case 'i':
                    w.Write((byte)4);
                    w.Write(Convert.ToInt32(v));
                    break;
                case 'l':
                    w.Write((byte)8);
                    w.Write(Convert.ToInt64(v));
                    break;
                case 'b':
                    w.Write((byte)1);
                    w.Write((byte)(Convert.ToInt64(v) != 0 ? 1 : 0));
                    break;
                case 'f':
                    w.Write((byte)8);
                    w.Write(Convert.ToDouble(v));
                    break;
                case 'd':
                    var d = (DateTime)v;
                    w.Write((byte)8);
                    w.Write((d.Date - new DateTime(1900, 1, 1)).Days);
                    w.Write((uint)Math.Min(25919999, Math.Round(d.TimeOfDay.Ticks * 3 / 100000.0)));
                    break;
                default:
                    var s = Encoding.Unicode.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                    w.Write((long)s.Length);
                    if (s.Length > 0)
                    {
                        w.Write(s.Length);
                        w.Write(s);
                    }
                    w.Write(0);
                    break;
            }
        }
    }
}
