// Stand-in for Microsoft SQL Server (a TDS front that hands T-SQL on to PostgreSQL), written for this program's own SQL.
// Translator.cs: parses a T-SQL batch with ScriptDom and rewrites statements, token by token, into PostgreSQL.
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

/// <summary>One parsed batch. Emit(fragment) gives the PostgreSQL text of any fragment of it.</summary>
sealed class Translator
{
    public readonly TSqlScript Script;
    public readonly IList<ParseError> Errors;
    readonly IList<TSqlParserToken> t;
    // token index -> (last token index replaced, generator); token index -> texts appended after it
    readonly Dictionary<int, (int End, Func<string> Gen)> replace = new();
    readonly Dictionary<int, List<Func<string>>> after = new();

    /// <summary>Called for every @variable token: returns a $n placeholder or a temporary table name.</summary>
    public Func<string, string> VarRef = v => throw new InvalidOperationException("no variables here");
    /// <summary>True when a column of this (lower-case) name is a text column somewhere in the database.</summary>
    public Func<string, bool> IsTextColumn = _ => false;

    static readonly HashSet<string> PgReserved = new(StringComparer.Ordinal) {
        "limit", "offset", "window", "analyse", "analyze", "array", "asymmetric", "both", "do", "leading", "localtime",
        "localtimestamp", "only", "placing", "returning", "symmetric", "trailing", "variadic", "verbose", "ilike", "isnull",
        "notnull", "similar", "lateral", "freeze", "collation", "concurrently", "tablesample", "overlaps", "current_role",
        "current_catalog", "current_schema", "user", "end", "order", "group", "default", "check", "primary", "references",
        "fetch", "grant", "analyze", "cast", "column", "constraint", "create", "table", "to", "when", "then", "else", "case",
        "from", "where", "select", "union", "with", "having", "into", "as", "and", "or", "not", "null", "true", "false",
        "all", "any", "some", "desc", "asc", "distinct", "for", "foreign", "in", "initially", "deferrable", "unique", "on",
        "using", "authorization", "binary", "cross", "full", "inner", "join", "left", "right", "natural", "outer", "is", "like", "except", "intersect" };

    /// <summary>
    /// len maps to length, which counts trailing spaces that SQL Server's LEN leaves out.
    /// datalength maps to octet_length, which counts the UTF-8 bytes of text, where SQL Server
    /// counts two bytes per nvarchar character.
    /// </summary>
    static readonly Dictionary<string, string> Functions = new(StringComparer.Ordinal)
    {
        ["isnull"] = "coalesce", ["len"] = "length", ["getdate"] = "tsql_getdate", ["sysdatetime"] = "tsql_getdate",
        ["current_timestamp"] = "tsql_getdate", ["newid"] = "gen_random_uuid", ["object_id"] = "tsql_object_id",
        ["datalength"] = "octet_length", ["db_name"] = "current_database",
    };

    public Translator(string sql, Func<string, bool> isTextColumn = null)
    {
        if (isTextColumn != null) IsTextColumn = isTextColumn;
        var parser = new TSql160Parser(true);
        Script = parser.Parse(new StringReader(sql), out var errors) as TSqlScript;
        Errors = errors;
        if (Script == null || errors.Count > 0) return;
        t = Script.ScriptTokenStream;
        Script.Accept(new EditVisitor(this));
    }

    // ------------------------------------------------------------------ AST-driven edits
    sealed class EditVisitor : TSqlFragmentVisitor
    {
        readonly Translator x;
        public EditVisitor(Translator x) { this.x = x; }

        void After(int idx, Func<string> gen)
        {
            if (!x.after.TryGetValue(idx, out var l)) x.after[idx] = l = new List<Func<string>>();
            l.Insert(0, gen); // inner queries are visited later and must come first
        }

        public override void Visit(QuerySpecification node)
        {
            // TOP n -> LIMIT n at the end of its own query (ORDER BY belongs to the query specification)
            var top = node.TopRowFilter;
            if (top == null) return;
            x.replace[top.FirstTokenIndex] = (top.LastTokenIndex, () => "");
            // Only the TOP expression is kept, so PERCENT and WITH TIES are lost and the number
            // acts as a plain row count. SQL Server honours both options.
            After(node.LastTokenIndex, () => " LIMIT " + x.Emit(top.Expression));
        }

        // SQL Server sorts NULL first ascending and last descending; PostgreSQL the other way round
        public override void Visit(ExpressionWithSortOrder node) =>
            After(node.LastTokenIndex, () => node.SortOrder == SortOrder.Descending ? " NULLS LAST" : " NULLS FIRST");

        public override void Visit(ConvertCall node) =>
            x.replace[node.FirstTokenIndex] = (node.LastTokenIndex, () => "CAST(" + x.Emit(node.Parameter) + " AS " + MapType(node.DataType) + ")");

        public override void Visit(CastCall node) =>
            x.replace[node.FirstTokenIndex] = (node.LastTokenIndex, () => "CAST(" + x.Emit(node.Parameter) + " AS " + MapType(node.DataType) + ")");

        public override void Visit(SelectSetVariable node) =>
            x.replace[node.FirstTokenIndex] = (node.Expression.FirstTokenIndex - 1, () => "");

        public override void Visit(FunctionCall node)
        {
            string name = node.FunctionName.Value.ToLowerInvariant();
            if (name == "count" && node.OverClause == null)
                After(node.LastTokenIndex, () => "::integer"); // SQL Server's COUNT is an int
            // ISNULL(textColumn, 0): SQL Server converts 0 to the first argument's type; PostgreSQL would refuse
            if (name == "isnull" && node.Parameters.Count == 2 && node.Parameters[1] is Literal lit
                && lit is IntegerLiteral or NumericLiteral && node.Parameters[0] is ColumnReferenceExpression col
                && col.MultiPartIdentifier != null && x.IsTextColumn(col.MultiPartIdentifier.Identifiers.Last().Value.ToLowerInvariant()))
                x.replace[lit.FirstTokenIndex] = (lit.LastTokenIndex, () => "'" + lit.Value + "'");
        }
    }

    // ------------------------------------------------------------------ types
    public static string MapType(DataTypeReference dt)
    {
        string name = dt.Name.BaseIdentifier.Value.ToLowerInvariant();
        var ps = (dt as ParameterizedDataTypeReference)?.Parameters ?? (IList<Literal>)Array.Empty<Literal>();
        bool max = ps.Count > 0 && ps[0] is MaxLiteral;
        string P(int i) => ps[i].Value;
        switch (name)
        {
            case "uniqueidentifier": return "uuid";
            case "nvarchar": case "varchar": case "nchar": case "char":
                return max || ps.Count == 0 ? "text" : $"varchar({P(0)})";
            case "ntext": case "text": case "xml": case "sysname": case "sql_variant": return "text";
            case "datetime": case "datetime2": case "smalldatetime": return "timestamp";
            case "datetimeoffset": return "timestamptz";
            case "date": return "date";
            case "time": return "time";
            case "bit": return "smallint";           // 0/1; smallint results go back to the client as bit
            // tinyint and smallint widen to integer, so values outside their ranges are stored
            // where SQL Server would raise an overflow error.
            case "tinyint": case "smallint": case "int": return "integer";
            case "bigint": return "bigint";
            case "decimal": case "numeric":
                return ps.Count == 0 ? "numeric(18,0)" : ps.Count == 1 ? $"numeric({P(0)},0)" : $"numeric({P(0)},{P(1)})";
            case "money": return "numeric(19,4)";
            case "smallmoney": return "numeric(10,4)";
            case "float": return ps.Count > 0 && int.TryParse(P(0), out var n) && n <= 24 ? "real" : "double precision";
            case "real": return "real";
            case "image": case "varbinary": case "binary": case "timestamp": case "rowversion": return "bytea";
            default: throw new TsqlError(2715, $"Column, parameter, or variable: Cannot find data type {name}.");
        }
    }

    public static string Quote(string name) => "\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"";
    public static string Name(Identifier id) => Quote(id.Value);
    public static string Name(SchemaObjectName n) => Quote(n.BaseIdentifier.Value);

    // ------------------------------------------------------------------ DDL from the AST
    public string ColumnDef(ColumnDefinition c)
    {
        var sb = new StringBuilder(Name(c.ColumnIdentifier)).Append(' ');
        sb.Append(c.DataType != null ? MapType(c.DataType) : "text");
        // The IDENTITY seed and increment are not carried over. BY DEFAULT also lets an INSERT
        // supply the column's value without SET IDENTITY_INSERT ON, which SQL Server refuses.
        if (c.IdentityOptions != null) sb.Append(" GENERATED BY DEFAULT AS IDENTITY");
        if (c.DefaultConstraint != null) sb.Append(" DEFAULT ").Append(Emit(c.DefaultConstraint.Expression));
        foreach (var k in c.Constraints)
        {
            if (k is NullableConstraintDefinition nc) sb.Append(nc.Nullable ? " NULL" : " NOT NULL");
            else if (k is UniqueConstraintDefinition u) sb.Append(u.IsPrimaryKey ? " PRIMARY KEY" : " UNIQUE");
            else if (k is CheckConstraintDefinition ck) sb.Append(" CHECK (").Append(Emit(ck.CheckCondition)).Append(')');
        }
        return sb.ToString();
    }

    string TableConstraint(ConstraintDefinition k) => k is UniqueConstraintDefinition u
        ? (u.IsPrimaryKey ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", u.Columns.Select(cc => Quote(cc.Column.MultiPartIdentifier.Identifiers.Last().Value))) + ")"
        : null; // foreign keys and other table constraints are left out

    public string CreateTable(string pgName, TableDefinition def, bool temp)
    {
        var parts = def.ColumnDefinitions.Select(ColumnDef).Concat(def.TableConstraints.Select(TableConstraint).Where(s => s != null));
        return $"CREATE {(temp ? "TEMP " : "")}TABLE {pgName} (\n  " + string.Join(",\n  ", parts) + "\n)";
    }

    /// <summary>ALTER TABLE ... ADD columns / constraints; null when there is nothing PostgreSQL needs to do.</summary>
    public string AlterTableAdd(AlterTableAddTableElementStatement s)
    {
        var actions = new List<string>();
        foreach (var c in s.Definition.ColumnDefinitions) actions.Add("ADD COLUMN " + ColumnDef(c));
        foreach (var k in s.Definition.TableConstraints)
        {
            if (k is DefaultConstraintDefinition d && d.Column != null) actions.Add($"ALTER COLUMN {Name(d.Column)} SET DEFAULT {Emit(d.Expression)}");
            else if (TableConstraint(k) is string tc) actions.Add("ADD " + tc);
        }
        return actions.Count == 0 ? null : $"ALTER TABLE {Name(s.SchemaObjectName)} " + string.Join(", ", actions);
    }

    public string CreateIndex(CreateIndexStatement s)
    {
        string table = s.OnName.BaseIdentifier.Value.ToLowerInvariant();
        var cols = s.Columns.Select(c => Quote(c.Column.MultiPartIdentifier.Identifiers.Last().Value) + (c.SortOrder == SortOrder.Descending ? " DESC" : ""));
        // IF NOT EXISTS makes a second CREATE INDEX with the same name on the same table do
        // nothing, where SQL Server fails because the index already exists.
        return $"CREATE {(s.Unique ? "UNIQUE " : "")}INDEX IF NOT EXISTS {Quote(table + "_" + s.Name.Value)} ON {Quote(table)} ({string.Join(", ", cols)})";
    }

    // ------------------------------------------------------------------ token rewriting
    public string Emit(TSqlFragment f) => Emit(f.FirstTokenIndex, f.LastTokenIndex);

    int NextSig(int i)
    {
        for (int j = i + 1; j < t.Count; j++)
        {
            var k = t[j].TokenType;
            if (k != TSqlTokenType.WhiteSpace && k != TSqlTokenType.SingleLineComment && k != TSqlTokenType.MultilineComment) return j;
        }
        return -1;
    }

    static bool WordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '"' || c == '\'';

    static void Append(StringBuilder sb, string s)
    {
        if (s.Length == 0) return;
        if (sb.Length > 0 && WordChar(sb[sb.Length - 1]) && WordChar(s[0])) sb.Append(' ');
        sb.Append(s);
    }

    public string Emit(int from, int to)
    {
        var sb = new StringBuilder();
        for (int i = from; i <= to; i++)
        {
            if (replace.TryGetValue(i, out var r) && r.End <= to)
            {
                Append(sb, r.Gen());
                i = r.End;
                if (after.TryGetValue(i, out var al0)) foreach (var a in al0) Append(sb, a());
                continue;
            }
            var tok = t[i];
            switch (tok.TokenType)
            {
                case TSqlTokenType.WhiteSpace: sb.Append(tok.Text); break;
                case TSqlTokenType.SingleLineComment: sb.Append(tok.Text.TrimEnd('\r', '\n')).Append('\n'); break;
                case TSqlTokenType.MultilineComment: sb.Append(' '); break;
                case TSqlTokenType.Semicolon: break;
                case TSqlTokenType.Identifier:
                case TSqlTokenType.QuotedIdentifier:
                    {
                        bool quoted = tok.TokenType == TSqlTokenType.QuotedIdentifier;
                        string name = quoted ? Unquote(tok.Text) : tok.Text;
                        string low = name.ToLowerInvariant();
                        int nx = NextSig(i);
                        if (low == "dbo" && nx >= 0 && t[nx].TokenType == TSqlTokenType.Dot) { i = nx; continue; }
                        if (!quoted && nx >= 0 && t[nx].TokenType == TSqlTokenType.LeftParenthesis)
                            Append(sb, Functions.TryGetValue(low, out var fn) ? fn : low);
                        else if (!quoted && (low == "current_timestamp"))
                            Append(sb, "tsql_getdate()");
                        else if (quoted || PgReserved.Contains(low) || !IsPlain(low))
                            Append(sb, Quote(low));
                        else Append(sb, low);
                        break;
                    }
                case TSqlTokenType.UnicodeStringLiteral: Append(sb, tok.Text.Substring(1)); break;
                case TSqlTokenType.HexLiteral: Append(sb, "'\\x" + tok.Text.Substring(2) + "'::bytea"); break;
                case TSqlTokenType.Variable: Append(sb, VarRef(tok.Text)); break;
                default: Append(sb, tok.Text); break;
            }
            if (after.TryGetValue(i, out var al)) foreach (var a in al) Append(sb, a());
        }
        return sb.ToString();
    }

    static bool IsPlain(string s) => s.Length > 0 && (char.IsLetter(s[0]) || s[0] == '_') && s.All(c => char.IsLetterOrDigit(c) || c == '_');

    static string Unquote(string s)
    {
        if (s.StartsWith("[")) return s.Substring(1, s.Length - 2).Replace("]]", "]");
        if (s.StartsWith("\"")) return s.Substring(1, s.Length - 2).Replace("\"\"", "\"");
        return s;
    }

    /// <summary>Every identifier spelled in a fragment, as written (to give result columns their T-SQL case).</summary>
    public IEnumerable<string> Identifiers(int from, int to)
    {
        for (int i = from; i <= to; i++)
            if (t[i].TokenType == TSqlTokenType.Identifier || t[i].TokenType == TSqlTokenType.QuotedIdentifier)
                yield return Unquote(t[i].Text);
    }
}

/// <summary>An error with a SQL Server error number.</summary>
sealed class TsqlError : Exception
{
    public readonly int Number;
    public TsqlError(int number, string msg) : base(msg) { Number = number; }
}
