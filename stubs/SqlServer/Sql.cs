// Stand-in for SQL Server: speaks TDS 7.4 to the program's SqlClient and hands the SQL to SQLite.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

// One client session's SQLite connection to its catalog's file, and the T-SQL handed to it.
class Sql : IDisposable
{
    public static string DataDir;
    public static readonly Dictionary<string, string> Schemas = new(StringComparer.OrdinalIgnoreCase);
    static readonly object CreateLock = new();
    readonly SqliteConnection db;
    bool inTransaction;

    public long TxId { get; private set; }

    public Sql(string catalog)
    {
        lock (CreateLock)
        {
            var file = Path.Combine(DataDir, catalog + ".db");
            var schema = !File.Exists(file) && Schemas.TryGetValue(catalog, out var path) ? File.ReadAllText(path) : "";
            // A catalog with no file gets a new SQLite file here, holding the registered schema if
            // there is one, where SQL Server fails the login for an unknown database.
            db = new SqliteConnection("Data Source=" + file + ";Pooling=False");
            db.Open();
            Run("PRAGMA foreign_keys=ON");
            foreach (var statement in Split(schema).Where(s => Keyword(s) != "SET"))
            {
                Run(statement);
            }
        }
    }

    public void Dispose() => db.Dispose();

    public static string Text(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);

    public void Run(string statement)
    {
        using var c = db.CreateCommand();
        c.CommandText = statement;
        c.ExecuteNonQuery();
    }

    public void Begin()
    {
        Run("BEGIN");
        inTransaction = true;
        TxId++;
    }

    public void End(string how)
    {
        inTransaction = false;
        Run(how);
    }

    public void Reset()
    {
        if (inTransaction)
        {
            End("ROLLBACK");
        }
    }

    public void Exec(string text, List<(string, object)> parameters, Session tds, bool rpc)
    {
        byte token = rpc ? (byte)0xFF : (byte)0xFD;
        foreach (var statement in Split(text))
        {
            var keyword = Keyword(statement);
            // SET statements are answered with a DONE but never run in this stub, so options such
            // as NOCOUNT or XACT_ABORT have no effect, unlike SQL Server.
            if (keyword == "SET")
            {
                tds.Done(token, 1, 0, 0);
                continue;
            }
            long mark = tds.Mark;
            try
            {
                using var c = db.CreateCommand();
                c.CommandText = statement;
                foreach (var (name, value) in parameters)
                {
                    c.Parameters.AddWithValue(name, value);
                }
                using var r = c.ExecuteReader();
                if (r.FieldCount > 0)
                {
                    Results(r, tds, token);
                }
                else
                {
                    int command = keyword switch { "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, _ => 0 };
                    tds.Done(token, command == 0 ? 1 : 0x11, command, command == 0 ? 0 : r.RecordsAffected);
                }
            }
            catch (Exception e)
            {
                tds.Mark = mark;
                tds.Error(Regex.Replace(e.Message, @"^SQLite Error \d+: '(.*)'\.$", "$1", RegexOptions.Singleline));
                tds.Done(rpc ? (byte)0xFE : (byte)0xFD, 2, 0, 0);
                return;
            }
        }
        if (rpc)
        {
            tds.ReturnStatus();
            tds.Done(0xFE, 0, 0xE0, 0);
        }
        else
        {
            tds.Done(0xFD, 0, 0, 0);
        }
    }

    static void Results(SqliteDataReader r, Session tds, byte token)
    {
        int n = r.FieldCount;
        var kinds = new char[n];
        var names = new string[n];
        var rows = new List<object[]>();
        while (r.Read())
        {
            var values = new object[n];
            r.GetValues(values);
            rows.Add(values);
            if (rows.Count == 1)
            {
                Kinds(r, kinds);
            }
        }
        if (rows.Count == 0)
        {
            Kinds(r, kinds);
        }
        for (int i = 0; i < n; i++)
        {
            names[i] = r.GetName(i);
            if (kinds[i] == 'i' && rows.Any(v => v[i] is long x && (x > int.MaxValue || x < int.MinValue)))
            {
                kinds[i] = 'l';
            }
        }
        tds.Columns(kinds, names);
        foreach (var values in rows)
        {
            for (int i = 0; i < n; i++)
            {
                if (kinds[i] == 'd' && values[i] is string s)
                {
                    values[i] = DateTime.Parse(s, CultureInfo.InvariantCulture);
                }
            }
            tds.Row(kinds, values);
        }
        tds.Done(token, 0x11, 0xC1, rows.Count);
    }

    // Column type from its declared type, or (for expressions) from the first row's value
    static void Kinds(SqliteDataReader r, char[] kinds)
    {
        for (int i = 0; i < kinds.Length; i++)
        {
            var t = r.GetDataTypeName(i).ToUpperInvariant();
            kinds[i] = t.Contains("BIGINT") ? 'l' : t.Contains("INT") ? 'i' : t.Contains("BIT") ? 'b'
                : t.Contains("DATE") || t.Contains("TIME") ? 'd'
                : new[] { "REAL", "FLOA", "DOUB", "DEC", "NUM" }.Any(t.Contains) ? 'f' : 's';
        }
    }

    static string Keyword(string statement) => Regex.Match(statement, @"^\w*").Value.ToUpperInvariant();

    // T-SQL to SQLite, cut into statements (comments dropped, quotes and [names] kept whole)
    static List<string> Split(string text)
    {
        text = Regex.Replace(text, @"\[dbo\]\.|\bdbo\.", "", RegexOptions.IgnoreCase);
        text = Regex.Replace(text, @"SCOPE_IDENTITY\(\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
        text = Regex.Replace(text, @"\bINT\s+IDENTITY(\s*\(\s*1\s*,\s*1\s*\))?\s+PRIMARY\s+KEY",
            "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
        text = Regex.Replace(text, @"(?<![\w'])N'", "'");
        text = Regex.Replace(text, @"\(\s*MAX\s*\)", "", RegexOptions.IgnoreCase);
        text = Regex.Replace(text, @"^\s*GO\s*$", ";", RegexOptions.IgnoreCase | RegexOptions.Multiline);
        var list = new List<string>();
        var sb = new StringBuilder();
        for (int i = 0; i <= text.Length; i++)
        {
            char c = i < text.Length ? text[i] : ';';
            string two = i + 1 < text.Length ? text.Substring(i, 2) : "";
            if (two == "--" || two == "/*")
            {
                int end = text.IndexOf(two == "--" ? "\n" : "*/", i + 2);
                i = end < 0 ? text.Length - 1 : end + (two == "--" ? 0 : 1);
                sb.Append(' ');
            }
            else if (c == '\'' || c == '"' || c == '[')
            {
                int end = text.IndexOf(c == '[' ? ']' : c, i + 1);
                end = end < 0 ? text.Length - 1 : end;
                sb.Append(text, i, end - i + 1);
                i = end;
            }
            else if (c == ';')
            {
                if (sb.ToString().Trim() != "")
                {
                    list.Add(sb.ToString().Trim());
                }
                sb.Clear();
            }
            else
            {
                sb.Append(c);
            }
        }
        return list;
    }
}
