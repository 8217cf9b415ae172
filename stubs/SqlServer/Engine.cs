// Stand-in for SQL Server (not the real server): a small T-SQL engine holding its databases in
// memory. It knows the statements that the project's parts send and the forms that the scripts in
// database/ use, and no more. FILESTREAM values live in files of their own under a data folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.Types;

namespace SqlServerStandIn
{
    public sealed class SqlType
    {
        public string Name;
        public int Length; // -1 for max
        public SqlType(string name, int length = 0) { Name = name.ToLowerInvariant(); Length = length; }
        public override string ToString() { return Length == 0 ? Name : Name + "(" + (Length < 0 ? "max" : Length.ToString()) + ")"; }
    }

    public sealed class Column
    {
        public string Name;
        public SqlType Type;
        public bool Identity, FileStream;
    }

    public sealed class Table
    {
        public string Name;
        public List<Column> Columns = new List<Column>();
        public List<object[]> Rows = new List<object[]>();
        public int NextIdentity = 1;
        public int IndexOf(string column)
        {
            int i = Columns.FindIndex(c => string.Equals(c.Name, column, StringComparison.OrdinalIgnoreCase));
            if (i < 0) throw new SqlError(207, "Invalid column name '" + column + "'.");
            return i;
        }
    }

    public sealed class Procedure
    {
        public string Name;
        public List<KeyValuePair<string, string>> Parameters = new List<KeyValuePair<string, string>>();
        public List<Token> Body;
        public string Source;
    }

    /// <summary>A FILESTREAM value: the file that holds it.</summary>
    public sealed class FileStreamValue
    {
        public string Path;
    }

    public sealed class Database
    {
        public string Name;
        public Dictionary<string, Table> Tables = new Dictionary<string, Table>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, Table> TableTypes = new Dictionary<string, Table>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, Procedure> Procedures = new Dictionary<string, Procedure>(StringComparer.OrdinalIgnoreCase);
    }

    public sealed class SqlError : Exception
    {
        public int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }

    /// <summary>A typed value: an expression's result or a parameter.</summary>
    public sealed class Value
    {
        public object Data; // null for NULL; int/long, string, Guid, byte[], Table (table-valued)
        public SqlType Type;
        public Value(object data, SqlType type) { Data = data; Type = type; }
    }

    public sealed class ResultSet
    {
        public List<Column> Columns = new List<Column>();
        public List<object[]> Rows = new List<object[]>();
    }

    /// <summary>What one statement gave: a result set, or a count of rows affected.</summary>
    public sealed class StatementResult
    {
        public ResultSet Result;
        public int RowCount = -1;
        public bool IsSelect;
        /// <summary>Rows affected: those of the result set, else the count; -1 for none.</summary>
        public int Count { get { return Result != null ? Result.Rows.Count : RowCount; } }
    }

    public sealed class Session
    {
        public Database Database;
        public long Transaction; // 0 when none
    }

    public enum TokenKind { Word, Quoted, String, NString, Number, Binary, Variable, Symbol, End }

    public sealed class Token
    {
        public TokenKind Kind;
        public string Text;
        public int Position;
        public bool Is(string word) { return (Kind == TokenKind.Word || Kind == TokenKind.Symbol) && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase); }
        public override string ToString() { return Text; }
    }

    public sealed class Engine
    {
        public readonly Dictionary<string, Database> Databases = new Dictionary<string, Database>(StringComparer.OrdinalIgnoreCase);
        readonly string dataFolder;
        public Action<string> Log = Console.WriteLine;

        public Engine(string dataFolder)
        {
            this.dataFolder = dataFolder;
            if (Directory.Exists(dataFolder)) Directory.Delete(dataFolder, true);
            Directory.CreateDirectory(dataFolder);
        }

        /// <summary>Runs a script (batches split by GO lines) into a new database.</summary>
        public void LoadScript(string databaseName, string script)
        {
            Database db = new Database { Name = databaseName };
            Databases[databaseName] = db;
            Session session = new Session { Database = db };
            StringBuilder batch = new StringBuilder();
            // Only a line holding nothing but GO splits a batch, so GO 5 stays in the batch as
            // text, where SQL Server's client tools would run the batch five times.
            foreach (string line in script.Split('\n').Concat(new[] { "GO" }))
            {
                if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase))
                {
                    Execute(session, batch.ToString(), new Dictionary<string, Value>());
                    batch.Clear();
                }
                else batch.Append(line).Append('\n');
            }
        }

        // ---------------- tokenizer ----------------
        public static List<Token> Tokenize(string sql)
        {
            List<Token> tokens = new List<Token>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int start = i;
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-') { while (i < sql.Length && sql[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*') { int e = sql.IndexOf("*/", i + 2); i = e < 0 ? sql.Length : e + 2; continue; }
                if ((c == 'N' || c == 'n') && i + 1 < sql.Length && sql[i + 1] == '\'') { i++; tokens.Add(new Token { Kind = TokenKind.NString, Text = ReadQuoted(sql, ref i, '\''), Position = start }); continue; }
                if (c == '\'') { tokens.Add(new Token { Kind = TokenKind.String, Text = ReadQuoted(sql, ref i, '\''), Position = start }); continue; }
                // A bracketed name ends at its first ], where T-SQL reads ]] inside brackets as
                // one literal ].
                if (c == '[') { int e = sql.IndexOf(']', i); tokens.Add(new Token { Kind = TokenKind.Quoted, Text = sql.Substring(i + 1, e - i - 1), Position = start }); i = e + 1; continue; }
                if (c == '0' && i + 1 < sql.Length && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
                {
                    i += 2;
                    while (i < sql.Length && Uri.IsHexDigit(sql[i])) i++;
                    tokens.Add(new Token { Kind = TokenKind.Binary, Text = sql.Substring(start + 2, i - start - 2), Position = start });
                    continue;
                }
                // Only digits and dots are read, so 1E5 gives the number 1 and the word E5, where
                // T-SQL reads the float 100000.
                if (char.IsDigit(c) || (c == '.' && i + 1 < sql.Length && char.IsDigit(sql[i + 1])))
                {
                    while (i < sql.Length && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    tokens.Add(new Token { Kind = TokenKind.Number, Text = sql.Substring(start, i - start), Position = start });
                    continue;
                }
                if (c == '@' || c == '#' || char.IsLetter(c) || c == '_')
                {
                    i++;
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                    tokens.Add(new Token { Kind = c == '@' ? TokenKind.Variable : TokenKind.Word, Text = sql.Substring(start, i - start), Position = start });
                    continue;
                }
                string two = i + 1 < sql.Length ? sql.Substring(i, 2) : "";
                if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "::") { tokens.Add(new Token { Kind = TokenKind.Symbol, Text = two, Position = start }); i += 2; continue; }
                tokens.Add(new Token { Kind = TokenKind.Symbol, Text = c.ToString(), Position = start });
                i++;
            }
            tokens.Add(new Token { Kind = TokenKind.End, Text = "", Position = sql.Length });
            return tokens;
        }

        static string ReadQuoted(string s, ref int i, char q)
        {
            StringBuilder sb = new StringBuilder();
            i++;
            while (i < s.Length)
            {
                if (s[i] == q) { if (i + 1 < s.Length && s[i + 1] == q) { sb.Append(q); i += 2; continue; } i++; return sb.ToString(); }
                sb.Append(s[i++]);
            }
            throw new SqlError(105, "Unclosed quotation mark after the character string '" + sb + "'.");
        }

        // ---------------- execution ----------------
        /// <summary>Runs a batch; each statement's result is handed to <paramref name="onResult"/>.</summary>
        public void Execute(Session session, string sql, Dictionary<string, Value> parameters, Action<StatementResult> onResult = null)
        {
            Run(session, Tokenize(sql), sql, parameters, onResult ?? (r => { }));
        }

        void Run(Session session, List<Token> tokens, string sql, Dictionary<string, Value> parameters, Action<StatementResult> onResult)
        {
            Parser p = new Parser(tokens, sql, this, session, parameters);
            while (true)
            {
                while (p.Accept(";")) { }
                if (p.Peek.Kind == TokenKind.End) return;
                int start = p.Peek.Position;
                StatementResult result = p.Statement();
                string text = sql.Substring(start, Math.Min(sql.Length - start, 60)).Replace('\n', ' ').Replace('\r', ' ').Trim();
                Log(string.Format("[{0}] {1} ({2} rows affected)", session.Database.Name, text,
                    Math.Max(0, result.Count)));
                onResult(result);
            }
        }

        /// <summary>Runs a stored procedure with its named parameters.</summary>
        public void ExecuteProcedure(Session session, string name, Dictionary<string, Value> args, Action<StatementResult> onResult)
        {
            Procedure proc;
            if (!session.Database.Procedures.TryGetValue(StripSchema(name), out proc))
                throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
            Dictionary<string, Value> bound = new Dictionary<string, Value>(StringComparer.OrdinalIgnoreCase);
            // Every declared parameter must be passed, since the parser drops defaults, and
            // undeclared arguments are ignored; SQL Server would use the default and reject the
            // extra argument.
            foreach (KeyValuePair<string, string> param in proc.Parameters)
            {
                Value v;
                if (!args.TryGetValue(param.Key, out v))
                    throw new SqlError(201, "Procedure or function '" + proc.Name + "' expects parameter '" + param.Key + "', which was not supplied.");
                Table type;
                if (session.Database.TableTypes.TryGetValue(StripSchema(param.Value), out type))
                    v = new Value(AsTableType(type, v), new SqlType("table"));
                bound[param.Key] = v;
            }
            Run(session, proc.Body, proc.Source, bound, onResult);
        }

        /// <summary>A table-valued parameter's columns map by position onto its table type's.</summary>
        static Table AsTableType(Table type, Value v)
        {
            Table sent = v.Data as Table;
            Table t = new Table { Name = type.Name, Columns = type.Columns };
            if (sent == null) return t;
            foreach (object[] row in sent.Rows)
            {
                object[] r = new object[type.Columns.Count];
                for (int i = 0; i < r.Length && i < row.Length; i++) r[i] = Convert(row[i], type.Columns[i].Type);
                t.Rows.Add(r);
            }
            return t;
        }

        public static string StripSchema(string name)
        {
            int dot = name.LastIndexOf('.');
            // Schema and database prefixes are dropped, so dbo.T and x.T are one object here,
            // where SQL Server keeps one per schema.
            return (dot < 0 ? name : name.Substring(dot + 1)).Trim('[', ']');
        }

        public string NewFileStream(byte[] content)
        {
            string path = Path.Combine(dataFolder, Guid.NewGuid().ToString("N"));
            File.WriteAllBytes(path, content);
            return path;
        }

        /// <summary>Converts a value to a column's type, as an insert does.</summary>
        public static object Convert(object v, SqlType type)
        {
            if (v == null) return null;
            try
            {
                switch (type.Name)
                {
                    // Fractions round to the nearest even integer (a float 2.7 gives 3, the text
                    // '2.5' gives 2), where SQL Server truncates 2.7 to 2 and rejects '2.5'.
                    case "tinyint": return (int)System.Convert.ToByte(Number(v));
                    case "smallint": return (int)System.Convert.ToInt16(Number(v));
                    case "int": return System.Convert.ToInt32(Number(v));
                    case "bigint": return System.Convert.ToInt64(v);
                    // Text converts only from True or False, so '1' fails with error 245, which
                    // SQL Server reads as 1.
                    case "bit": return System.Convert.ToBoolean(v);
                    case "uniqueidentifier": return v is Guid ? v : Guid.Parse(v.ToString());
                    case "varbinary": case "binary": return v is string ? Encoding.GetEncoding(1252).GetBytes((string)v) : (byte[])v;
                    case "geography": return (byte[])v;
                    case "char": case "nchar":
                        string s = v.ToString();
                        return type.Length > s.Length ? s.PadRight(type.Length) : s;
                    // Every type not listed, float and datetime among them, is kept as invariant
                    // text, and no declared length is checked, where an INSERT in SQL Server
                    // rejects a value too long for varchar(n).
                    default: return v is byte[] ? Encoding.GetEncoding(1252).GetString((byte[])v) : System.Convert.ToString(v, CultureInfo.InvariantCulture);
                }
            }
            catch (Exception e) when (!(e is SqlError))
            {
                throw new SqlError(245, "Conversion failed when converting the value '" + v + "' to data type " + type.Name + ".");
            }
        }

        static object Number(object v)
        {
            return v is string ? decimal.Parse((string)v, CultureInfo.InvariantCulture) : v;
        }

        public static int Compare(object a, object b)
        {
            // With text on either side both compare as text, so 10 sorts before 9, where SQL
            // Server converts the text to the number's type.
            if (a is string || b is string)
                return string.Compare(System.Convert.ToString(a, CultureInfo.InvariantCulture).TrimEnd(), System.Convert.ToString(b, CultureInfo.InvariantCulture).TrimEnd(), StringComparison.OrdinalIgnoreCase);
            if (a is Guid || b is Guid) return System.Convert.ToString(a).CompareTo(System.Convert.ToString(b));
            return System.Convert.ToDecimal(a).CompareTo(System.Convert.ToDecimal(b));
        }

        public static byte[] GeographyFromText(string wkt, int srid)
        {
            MemoryStream ms = new MemoryStream();
            GeoData.Parse(wkt, srid).Write(new BinaryWriter(ms), true);
            return ms.ToArray();
        }
    }
}
