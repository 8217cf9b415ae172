// Stand-in for SQL Server (not the real server): parses and runs the T-SQL statements the parts
// send and the scripts use (CREATE TABLE / TYPE / PROCEDURE, INSERT, SELECT), statement by statement.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace SqlServerStandIn
{
    sealed class Expr
    {
        public SqlType Type;
        public string Name = "";
        public Func<object[], object> Eval;
        public Column Column; // set for a plain column reference
    }

    sealed class Parser
    {
        readonly List<Token> tokens;
        readonly Engine engine;
        readonly Session session;
        readonly Dictionary<string, Value> parameters;
        readonly string sql;
        int pos;

        public Parser(List<Token> tokens, string sql, Engine engine, Session session, Dictionary<string, Value> parameters)
        {
            this.tokens = tokens;
            this.sql = sql;
            this.engine = engine;
            this.session = session;
            this.parameters = new Dictionary<string, Value>(parameters, StringComparer.OrdinalIgnoreCase);
        }

        Database Db { get { return session.Database; } }
        public Token Peek { get { return tokens[pos]; } }
        Token Next() { return tokens[pos++]; }
        public bool Accept(string word) { if (Peek.Is(word)) { pos++; return true; } return false; }

        void Expect(string word)
        {
            if (!Accept(word)) throw Syntax();
        }

        SqlError Syntax()
        {
            return new SqlError(102, "Incorrect syntax near '" + Peek.Text + "'.");
        }

        string Name()
        {
            List<string> parts = new List<string>();
            do
            {
                Token t = Next();
                if (t.Kind != TokenKind.Word && t.Kind != TokenKind.Quoted) { pos--; throw Syntax(); }
                parts.Add(t.Text);
            } while (Peek.Is(".") && tokens[pos + 1].Kind != TokenKind.End && Accept("."));
            return string.Join(".", parts);
        }

        public StatementResult Statement()
        {
            if (Accept("CREATE"))
            {
                if (Accept("TABLE")) return CreateTable(Db.Tables);
                if (Accept("TYPE"))
                {
                    string typeName = Name();
                    Expect("AS"); Expect("TABLE");
                    return CreateTable(Db.TableTypes, typeName);
                }
                if (Accept("PROCEDURE") || Accept("PROC")) return CreateProcedure();
                throw Syntax();
            }
            if (Accept("INSERT")) return Insert();
            if (Accept("SELECT")) return new StatementResult { Result = Select(), IsSelect = true };
            // Only CREATE TABLE, TYPE and PROCEDURE, INSERT and SELECT run; UPDATE, DELETE,
            // DECLARE, SET and the rest fail with error 102.
            throw Syntax();
        }

        StatementResult CreateTable(Dictionary<string, Table> into, string name = null)
        {
            Table table = new Table { Name = Engine.StripSchema(name ?? Name()) };
            Expect("(");
            do
            {
                // PRIMARY KEY, UNIQUE and other constraints are skipped and never enforced, so
                // duplicate keys insert without error 2627.
                if (Peek.Is("CONSTRAINT") || Peek.Is("PRIMARY") || Peek.Is("UNIQUE")) { SkipDefinition(); continue; }
                Column c = new Column { Name = Name(), Type = TypeName() };
                // NOT NULL, DEFAULT and CHECK are skipped too: a NULL goes into a NOT NULL column
                // and an omitted column gets NULL, not its default.
                while (!Peek.Is(",") && !Peek.Is(")"))
                {
                    if (Accept("IDENTITY")) c.Identity = true;
                    else if (Accept("FILESTREAM")) c.FileStream = true;
                    else if (Accept("(")) SkipTo(")");
                    else Next();
                }
                table.Columns.Add(c);
            } while (Accept(","));
            Expect(")");
            while (Peek.Kind != TokenKind.End && !Peek.Is(";") && !Peek.Is("CREATE") && !Peek.Is("INSERT") && !Peek.Is("SELECT")) Next();
            into[table.Name] = table;
            return new StatementResult();
        }

        void SkipDefinition()
        {
            while (!Peek.Is(",") && !Peek.Is(")")) { if (Accept("(")) SkipTo(")"); else Next(); }
        }

        void SkipTo(string close)
        {
            while (!Accept(close)) { if (Peek.Kind == TokenKind.End) throw Syntax(); if (Accept("(")) SkipTo(")"); else Next(); }
        }

        SqlType TypeName()
        {
            string name = Engine.StripSchema(Name());
            int length = 0;
            if (Accept("("))
            {
                if (Accept("max")) length = -1;
                else length = int.Parse(Next().Text, CultureInfo.InvariantCulture);
                while (Accept(",")) Next();
                Expect(")");
            }
            else if (name.Equals("char", StringComparison.OrdinalIgnoreCase) || name.Equals("varchar", StringComparison.OrdinalIgnoreCase)
                || name.Equals("nvarchar", StringComparison.OrdinalIgnoreCase) || name.Equals("varbinary", StringComparison.OrdinalIgnoreCase))
                length = 1;
            return new SqlType(name, length);
        }

        StatementResult CreateProcedure()
        {
            Procedure proc = new Procedure { Name = Engine.StripSchema(Name()) };
            bool paren = Accept("(");
            while (Peek.Kind == TokenKind.Variable)
            {
                string param = Next().Text;
                proc.Parameters.Add(new KeyValuePair<string, string>(param, Name()));
                while (!Peek.Is(",") && !Peek.Is("AS") && !Peek.Is(")")) Next();
                Accept(",");
            }
            if (paren) Expect(")");
            Expect("AS");
            proc.Body = tokens.GetRange(pos, tokens.Count - pos);
            proc.Source = sql;
            pos = tokens.Count - 1;
            Db.Procedures[proc.Name] = proc;
            return new StatementResult();
        }

        Table FindTable(string name)
        {
            Table t;
            if (name.StartsWith("@"))
            {
                Value v;
                if (parameters.TryGetValue(name, out v) && v.Data is Table) return (Table)v.Data;
                throw new SqlError(137, "Must declare the table variable \"" + name + "\".");
            }
            if (!Db.Tables.TryGetValue(Engine.StripSchema(name), out t))
                throw new SqlError(208, "Invalid object name '" + name + "'.");
            return t;
        }

        StatementResult Insert()
        {
            Accept("INTO");
            Table table = FindTable(Name());
            List<int> targets;
            if (Accept("("))
            {
                targets = new List<int>();
                do targets.Add(table.IndexOf(Name())); while (Accept(","));
                Expect(")");
            }
            else targets = Enumerable.Range(0, table.Columns.Count).Where(i => !table.Columns[i].Identity).ToList();

            List<Expr> output = null;
            if (Accept("OUTPUT")) output = SelectList(table);

            List<object[]> sources = new List<object[]>();
            if (Accept("VALUES"))
            {
                do
                {
                    Expect("(");
                    List<Expr> values = new List<Expr>();
                    do values.Add(Expression(null)); while (Accept(","));
                    Expect(")");
                    if (values.Count != targets.Count)
                        throw new SqlError(213, "Column name or number of supplied values does not match table definition.");
                    sources.Add(values.Select(e => e.Eval(null)).ToArray());
                } while (Accept(","));
            }
            else if (Accept("SELECT")) sources = Select().Rows;
            else throw Syntax();

            ResultSet result = output == null ? null : new ResultSet { Columns = output.Select(ToColumn).ToList() };
            // Rows go in one by one with no undo, so a conversion error on the third row leaves
            // the first two, where SQL Server rolls back the whole statement.
            foreach (object[] source in sources)
            {
                object[] row = new object[table.Columns.Count];
                for (int i = 0; i < table.Columns.Count; i++)
                    if (table.Columns[i].Identity) row[i] = table.NextIdentity++;
                // A listed identity column takes the supplied value over the generated one, where
                // SQL Server raises error 544 unless IDENTITY_INSERT is on.
                for (int i = 0; i < targets.Count; i++)
                {
                    Column c = table.Columns[targets[i]];
                    object v = Engine.Convert(source[i], c.Type);
                    row[targets[i]] = c.FileStream && v != null ? new FileStreamValue { Path = engine.NewFileStream((byte[])v) } : v;
                }
                table.Rows.Add(row);
                if (result != null) result.Rows.Add(output.Select(e => e.Eval(row)).ToArray());
            }
            return new StatementResult { RowCount = sources.Count, Result = result };
        }

        static Column ToColumn(Expr e) { return new Column { Name = e.Name, Type = e.Type, Identity = e.Column != null && e.Column.Identity }; }

        ResultSet Select()
        {
            int top = -1;
            if (Accept("TOP"))
            {
                bool paren = Accept("(");
                top = int.Parse(Next().Text, CultureInfo.InvariantCulture);
                if (paren) Expect(")");
            }
            int listStart = pos;
            int depth = 0;
            while (Peek.Kind != TokenKind.End && !(depth == 0 && (Peek.Is("FROM") || Peek.Is(";"))))
            {
                if (Peek.Is("(")) depth++;
                if (Peek.Is(")")) depth--;
                Next();
            }
            Table table = null;
            int afterList = pos;
            // Only a single table follows FROM: an alias, JOIN, ORDER BY or GROUP BY is left for
            // the next statement and fails there with error 102.
            if (Accept("FROM")) table = FindTable(Peek.Kind == TokenKind.Variable ? Next().Text : Name());
            Func<object[], bool> where = r => true;
            if (Accept("WHERE")) where = Condition(table);
            int end = pos;

            pos = listStart;
            List<Expr> list = SelectList(table);
            if (pos != afterList) throw Syntax();
            pos = end;

            ResultSet result = new ResultSet { Columns = list.Select(ToColumn).ToList() };
            IEnumerable<object[]> rows = table == null ? new object[][] { null } : table.Rows.Where(where);
            if (top >= 0) rows = rows.Take(top);
            foreach (object[] row in rows.ToList())
                result.Rows.Add(list.Select(e => e.Eval(row)).ToArray());
            return result;
        }

        List<Expr> SelectList(Table table)
        {
            List<Expr> list = new List<Expr>();
            do
            {
                if (Accept("*"))
                {
                    if (table == null) throw new SqlError(263, "Must specify table to select from.");
                    for (int i = 0; i < table.Columns.Count; i++) list.Add(ColumnExpr(table, i));
                    continue;
                }
                Expr e = Expression(table);
                if (Accept("AS") || (Peek.Kind == TokenKind.Word && !Peek.Is("FROM") && !Peek.Is("VALUES") && !Peek.Is("SELECT")) || Peek.Kind == TokenKind.Quoted)
                    e.Name = Next().Text;
                list.Add(e);
            } while (Accept(","));
            return list;
        }

        Func<object[], bool> Condition(Table table)
        {
            Expr left = Expression(table);
            // The operator is the next token, so x IS NULL compares with NULL and matches no row,
            // where SQL Server matches NULL values.
            string op = Next().Text;
            Expr right = Expression(table);
            Func<object[], bool> test = r =>
            {
                object a = left.Eval(r), b = right.Eval(r);
                if (a == null || b == null) return false;
                int c = Engine.Compare(a, b);
                switch (op)
                {
                    case "=": return c == 0;
                    case "<": return c < 0;
                    case ">": return c > 0;
                    case "<=": return c <= 0;
                    case ">=": return c >= 0;
                    case "<>": case "!=": return c != 0;
                    default: throw new SqlError(102, "Incorrect syntax near '" + op + "'.");
                }
            };
            if (Accept("AND")) { Func<object[], bool> rest = Condition(table); return r => test(r) && rest(r); }
            return test;
        }

        Expr ColumnExpr(Table table, int i)
        {
            Column c = table.Columns[i];
            return new Expr
            {
                Type = c.FileStream ? new SqlType("varbinary", -1) : c.Type,
                Name = c.Name,
                Column = c,
                Eval = r => r[i] is FileStreamValue ? File.ReadAllBytes(((FileStreamValue)r[i]).Path) : r[i]
            };
        }

        Expr Expression(Table table)
        {
            Token t = Next();
            switch (t.Kind)
            {
                case TokenKind.String: return Constant(t.Text, new SqlType("varchar", Math.Max(1, t.Text.Length)));
                case TokenKind.NString: return Constant(t.Text, new SqlType("nvarchar", Math.Max(1, t.Text.Length)));
                case TokenKind.Binary:
                    byte[] bytes = Enumerable.Range(0, t.Text.Length / 2).Select(i => byte.Parse(t.Text.Substring(i * 2, 2), NumberStyles.HexNumber)).ToArray();
                    return Constant(bytes, new SqlType("varbinary", Math.Max(1, bytes.Length)));
                case TokenKind.Number: return Number(t.Text);
                case TokenKind.Variable:
                    Value v;
                    if (!parameters.TryGetValue(t.Text, out v)) throw new SqlError(137, "Must declare the scalar variable \"" + t.Text + "\".");
                    return Constant(v.Data, v.Type);
                case TokenKind.Symbol:
                    if (t.Is("-") && Peek.Kind == TokenKind.Number) return Number("-" + Next().Text);
                    if (t.Is("(")) { Expr inner = Expression(table); Expect(")"); return inner; }
                    break;
                case TokenKind.Word:
                case TokenKind.Quoted:
                    if (t.Is("NULL")) return Constant(null, new SqlType("int"));
                    if (t.Is("newid") && Accept("(")) { Expect(")"); return new Expr { Type = new SqlType("uniqueidentifier"), Eval = r => Guid.NewGuid() }; }
                    if (t.Is("GET_FILESTREAM_TRANSACTION_CONTEXT") && Accept("("))
                    {
                        Expect(")");
                        // Each call gives 16 new random bytes tied to no transaction;
                        // SqlFileStream here only checks the context for null.
                        return new Expr { Type = new SqlType("varbinary", -1), Eval = r => session.Transaction == 0 ? null : RandomNumberGenerator.GetBytes(16) };
                    }
                    if (t.Is("CAST") && Accept("("))
                    {
                        Expr inner = Expression(table);
                        Expect("AS");
                        SqlType type = TypeName();
                        Expect(")");
                        return new Expr { Type = type, Eval = r => Engine.Convert(inner.Eval(r), type) };
                    }
                    if (t.Is("geography") && Accept("::"))
                    {
                        // The method name is ignored and the arguments are always read as (WKT,
                        // SRID), so geography::Point(lat, long, srid) fails though SQL Server
                        // accepts it.
                        Name();
                        Expect("(");
                        Expr wkt = Expression(table);
                        Expect(",");
                        Expr srid = Expression(table);
                        Expect(")");
                        return new Expr { Type = new SqlType("geography"), Eval = r => Engine.GeographyFromText((string)wkt.Eval(r), Convert.ToInt32(srid.Eval(r))) };
                    }
                    pos--;
                    return ColumnReference(table);
            }
            pos--;
            throw Syntax();
        }

        Expr ColumnReference(Table table)
        {
            List<string> parts = Name().Split('.').ToList();
            bool pathName = parts.Count > 1 && parts[parts.Count - 1].Equals("PathName", StringComparison.OrdinalIgnoreCase) && Accept("(");
            if (pathName) { Expect(")"); parts.RemoveAt(parts.Count - 1); }
            if (table == null) throw new SqlError(207, "Invalid column name '" + parts.Last() + "'.");
            int i = table.IndexOf(parts.Last());
            if (!pathName) return ColumnExpr(table, i);
            if (!table.Columns[i].FileStream)
                throw new SqlError(5580, "FILESTREAM column '" + table.Columns[i].Name + "' cannot be used with PathName: the column is not a FILESTREAM column.");
            // PathName gives the local path of the value's file, where SQL Server gives a logical
            // UNC path meant for SqlFileStream.
            return new Expr { Type = new SqlType("nvarchar", 4000), Eval = r => r[i] is FileStreamValue ? ((FileStreamValue)r[i]).Path : null };
        }

        static Expr Constant(object value, SqlType type) { return new Expr { Type = type, Eval = r => value }; }

        static Expr Number(string text)
        {
            // A literal with a dot becomes float and an integer beyond int becomes bigint, where
            // SQL Server types both as decimal (1.5 is decimal(2,1)).
            if (text.Contains(".")) return Constant(double.Parse(text, CultureInfo.InvariantCulture), new SqlType("float"));
            long n = long.Parse(text, CultureInfo.InvariantCulture);
            return n >= int.MinValue && n <= int.MaxValue ? Constant((int)n, new SqlType("int")) : Constant(n, new SqlType("bigint"));
        }
    }
}
