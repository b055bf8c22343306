// Stand-in for Microsoft SQL Server (a TDS front that hands T-SQL on to PostgreSQL), written for this program's own SQL.
// Session.cs: one client connection's PostgreSQL connection; runs a batch statement by statement and writes the tokens.
using System.Collections.Concurrent;
using System.Globalization;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn;

/// <summary>
/// Runs T-SQL for one client on its own PostgreSQL connection, translating each statement with
/// Translator and writing results to a TokenWriter as column metadata, rows and DONE tokens.
/// Declared variables live in a per-batch dictionary seeded from RPC parameters. They reach the SQL
/// as numbered $n parameters through VarRef, which Query resets before each translation. A static
/// per-database cache of DDL name spellings, refreshed after DDL, restores the casing PostgreSQL
/// folds away in result column names.
/// </summary>
sealed class Session : IDisposable
{
    sealed class Var { public string Name, SqlType; public object Value; public bool IsTable; public string Table; }

    /// <summary>Per database: lower-case name -> the spelling used in the T-SQL DDL; text column names.</summary>
    sealed class DbInfo { public Dictionary<string, string> Names = new(); public HashSet<string> TextColumns = new(); }
    static readonly ConcurrentDictionary<string, DbInfo> dbInfo = new();
    static readonly ConcurrentDictionary<string, bool> initialised = new();

    public readonly NpgsqlConnection Pg;
    readonly string db;
    bool nocount;
    Dictionary<string, Var> vars = new();
    readonly List<string> tempTables = new();
    Translator tr;
    List<NpgsqlParameter> curParams;
    Dictionary<string, int> curIndex;
    bool unknownAsText;
    public bool LoadMode;

    public Session(string pgConn, string database)
    {
        db = database.ToLowerInvariant();
        Pg = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(pgConn) { Database = db, IncludeErrorDetail = true, Pooling = false }.ConnectionString);
        Pg.Open();
        if (initialised.TryAdd(db, true)) { try { InitDatabase(Pg); } catch { initialised.TryRemove(db, out _); throw; } }
        Exec("SET DateStyle = 'ISO, MDY'");
        RefreshInfo();
    }

    public void Dispose() => Pg.Dispose();

    void Exec(string sql) { using var c = new NpgsqlCommand(sql, Pg); c.ExecuteNonQuery(); }

    /// <summary>The helper objects each database needs: + on text, getdate(), OBJECT_ID(), sys.columns, the name table.</summary>
    public static void InitDatabase(NpgsqlConnection pg)
    {
        // The kind argument of tsql_object_id is never used and any schema prefix is dropped,
        // unlike SQL Server's OBJECT_ID, which returns NULL when the object type does not match;
        // sys.columns and sys.tables carry only name, object_id and column_id here, far fewer
        // columns than SQL Server's catalog views.
        const string sql = @"
CREATE TABLE IF NOT EXISTS tsql_names (lname text PRIMARY KEY, name text NOT NULL);
CREATE OR REPLACE FUNCTION tsql_concat(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1 || $2';
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '+' AND oprleft = 'text'::regtype AND oprright = 'text'::regtype) THEN
    CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = tsql_concat);
  END IF;
  IF NOT EXISTS (SELECT 1 FROM pg_collation WHERE collname = 'tsql_ci') THEN
    CREATE COLLATION tsql_ci (provider = icu, locale = 'und-u-ks-level2', deterministic = false);
  END IF;
END $$;
-- GETDATE(): local time rounded to SQL Server's datetime resolution (1/300 s), exactly as the TDS encoder rounds
CREATE OR REPLACE FUNCTION tsql_getdate() RETURNS timestamp LANGUAGE sql VOLATILE AS $$
  SELECT date_trunc('second', t) + round(round((extract(microseconds FROM t) % 1000000) * 0.0003) * 10000 / 3.0) * interval '1 microsecond'
  FROM (SELECT LOCALTIMESTAMP AS t) s $$;
CREATE OR REPLACE FUNCTION tsql_object_id(name text, kind text DEFAULT NULL) RETURNS integer LANGUAGE sql STABLE AS $$
  SELECT to_regclass(quote_ident(lower(regexp_replace(regexp_replace($1, '[\[\]""]', '', 'g'), '^.*\.', ''))))::oid::integer $$;
CREATE SCHEMA IF NOT EXISTS sys;
CREATE OR REPLACE VIEW sys.columns AS
  SELECT a.attname::text COLLATE tsql_ci AS name, a.attrelid::integer AS object_id, a.attnum::integer AS column_id
  FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid
  WHERE a.attnum > 0 AND NOT a.attisdropped AND c.relkind IN ('r', 'v', 'p');
CREATE OR REPLACE VIEW sys.tables AS
  SELECT c.relname::text COLLATE tsql_ci AS name, c.oid::integer AS object_id
  FROM pg_class c WHERE c.relkind IN ('r', 'p') AND c.relnamespace = 'public'::regnamespace AND c.relname <> 'tsql_names';
";
        using var c = new NpgsqlCommand(sql, pg);
        c.ExecuteNonQuery();
    }

    void RefreshInfo()
    {
        var info = new DbInfo();
        using (var c = new NpgsqlCommand("SELECT lname, name FROM tsql_names", Pg))
        using (var r = c.ExecuteReader()) while (r.Read()) info.Names[r.GetString(0)] = r.GetString(1);
        using (var c = new NpgsqlCommand("SELECT DISTINCT column_name::text FROM information_schema.columns WHERE table_schema = 'public' AND data_type IN ('text', 'character varying', 'character')", Pg))
        using (var r = c.ExecuteReader()) while (r.Read()) info.TextColumns.Add(r.GetString(0));
        dbInfo[db] = info;
    }

    void RememberNames(IEnumerable<string> names)
    {
        foreach (var n in names.Distinct())
        {
            using var c = new NpgsqlCommand("INSERT INTO tsql_names (lname, name) VALUES ($1, $2) ON CONFLICT (lname) DO UPDATE SET name = EXCLUDED.name", Pg);
            c.Parameters.Add(new NpgsqlParameter { Value = n.ToLowerInvariant() });
            c.Parameters.Add(new NpgsqlParameter { Value = n });
            c.ExecuteNonQuery();
        }
    }

    /// <summary>On a pooled connection's reset: forget session state.</summary>
    public void Reset() { nocount = false; DropTemps(); }

    void DropTemps()
    {
        foreach (var tt in tempTables) { try { Exec("DROP TABLE IF EXISTS " + tt); } catch { } }
        tempTables.Clear();
    }

    // ================================================================== batches
    int doneCount;
    TokenWriter w;
    bool rpc;

    byte DoneToken => rpc ? TokenWriter.TokDoneInProc : TokenWriter.TokDone;

    /// <summary>Runs a batch (or sp_executesql text with its parameters). Returns the first error message, or null.</summary>
    public string Run(string sql, List<RpcParam> ps, TokenWriter writer, bool isRpc)
    {
        w = writer; rpc = isRpc; doneCount = 0;
        string error = null;
        var rpcVars = new Dictionary<string, Var>();
        foreach (var p in ps) rpcVars[p.Name] = new Var { Name = p.Name, SqlType = p.SqlType, Value = p.Value };
        try
        {
            var info = dbInfo.GetValueOrDefault(db) ?? new DbInfo();
            tr = new Translator(sql, info.TextColumns.Contains);
            if (tr.Errors.Count > 0)
            {
                var e = tr.Errors[0];
                throw new TsqlError(102, $"Incorrect syntax near line {e.Line}, column {e.Column}: {e.Message}");
            }
            tr.VarRef = VarRef;
            foreach (var batch in tr.Script.Batches)
            {
                // GO-separated batches are split and run here within one request, whereas SQL
                // Server rejects GO, which only client tools treat as a batch separator.
                vars = new Dictionary<string, Var>(rpcVars);
                foreach (var st in batch.Statements) Statement(st);
                DropTemps();
            }
        }
        catch (Exception ex)
        {
            // Any error ends the whole request, so later statements and batches never run, unlike
            // SQL Server, where many errors such as a key violation end only the statement and the
            // batch goes on.
            DropTemps();
            (int number, string msg) = ex switch
            {
                TsqlError te => (te.Number, te.Message),
                PostgresException pe => (MapError(pe.SqlState), pe.MessageText + (pe.Detail != null ? " (" + pe.Detail + ")" : "")),
                _ => (50000, ex.GetType().Name + ": " + ex.Message),
            };
            error = $"Msg {number}: {msg}";
            if (Program.Verbose || LoadMode) Console.Error.WriteLine($"[{db}] error {number}: {msg}\n  in: {Shorten(sql)}");
            w.Error(number, 16, msg);
            w.Done(TokenWriter.DoneError, 0, 0, DoneToken);
            doneCount++;
        }
        if (doneCount == 0) w.Done(0, 0, 0, DoneToken);
        w.ClearLastMore();
        if (rpc)
        {
            w.ReturnStatus(0);
            w.Done((ushort)(error != null ? TokenWriter.DoneError : 0), 0xE0, 0, TokenWriter.TokDoneProc);
        }
        return error;
    }

    static string Shorten(string s) { s = System.Text.RegularExpressions.Regex.Replace(s, @"\s+", " "); return s.Length > 300 ? s[..300] + "..." : s; }

    /// <summary>
    /// PostgreSQL states not listed become 50000, the number SQL Server gives user RAISERROR
    /// messages, so clients testing for specific error numbers see 50000 instead.
    /// </summary>
    static int MapError(string state) => state switch
    {
        "42P01" => 208, "42703" => 207, "42601" => 102, "23505" => 2627, "23502" => 515, "23503" => 547,
        "22P02" => 8169, "22003" => 8115, "22007" or "22008" => 241, "42883" => 402, "42804" => 206, "22012" => 8134,
        "3D000" => 4060, "42P07" => 2714, "42701" => 2705, _ => 50000,
    };

    TSqlStatement curStatement;

    void Statement(TSqlStatement st)
    {
        curStatement = st;
        switch (st)
        {
            case DeclareVariableStatement d:
                foreach (var e in d.Declarations)
                {
                    var v = new Var { Name = e.VariableName.Value.TrimStart('@').ToLowerInvariant(), SqlType = e.DataType.Name.BaseIdentifier.Value.ToLowerInvariant() };
                    vars[v.Name] = v;
                    if (e.Value != null) v.Value = Convert(Scalar(e.Value), v.SqlType);
                }
                break;
            case DeclareTableVariableStatement dt:
                {
                    string name = dt.Body.VariableName.Value.TrimStart('@').ToLowerInvariant();
                    string table = Translator.Quote("tv_" + name);
                    Exec("DROP TABLE IF EXISTS " + table);
                    Exec(tr.CreateTable(table, dt.Body.Definition, temp: true));
                    tempTables.Add(table);
                    vars[name] = new Var { Name = name, IsTable = true, Table = table };
                    break;
                }
            case SetVariableStatement sv:
                {
                    var v = Lookup(sv.Variable.Name);
                    v.Value = Convert(Scalar(sv.Expression), v.SqlType);
                    break;
                }
            case SelectStatement sel when sel.QueryExpression is QuerySpecification qs && qs.SelectElements.Any(e => e is SelectSetVariable):
                {
                    // SELECT @a = x, @b = y FROM ...: every row assigns, so the last row's values remain
                    var targets = qs.SelectElements.OfType<SelectSetVariable>().Select(e => Lookup(e.Variable.Name)).ToList();
                    var res = Query(() => tr.Emit(sel));
                    if (res.Rows.Count > 0)
                        for (int i = 0; i < targets.Count; i++) targets[i].Value = Convert(res.Rows[^1][i], targets[i].SqlType);
                    Done(TokenWriter.DoneCount, 0xC1, res.Rows.Count);
                    break;
                }
            case IfStatement ifs:
                {
                    bool cond = System.Convert.ToInt32(Scalar(() => "SELECT CASE WHEN " + tr.Emit(ifs.Predicate) + " THEN 1 ELSE 0 END")) == 1;
                    if (cond) Statement(ifs.ThenStatement);
                    else if (ifs.ElseStatement != null) Statement(ifs.ElseStatement);
                    break;
                }
            case BeginEndBlockStatement be:
                foreach (var s in be.StatementList.Statements) Statement(s);
                break;
            case PredicateSetStatement ps:
                if ((ps.Options & SetOptions.NoCount) != 0) nocount = ps.IsOn;
                break;
            case SetOnOffStatement: case UseStatement: case CreateDatabaseStatement: case PrintStatement:
            case BeginTransactionStatement: case CommitTransactionStatement: case AlterTableConstraintModificationStatement:
                break; // nothing for PostgreSQL to do (each statement commits on its own)
            case CreateTableStatement ct:
                Exec(tr.CreateTable(Translator.Name(ct.SchemaObjectName), ct.Definition, temp: false));
                AfterDdl(st);
                break;
            case AlterTableAddTableElementStatement at:
                if (tr.AlterTableAdd(at) is string alter) Exec(alter);
                AfterDdl(st);
                break;
            case CreateIndexStatement ci:
                Exec(tr.CreateIndex(ci));
                break;
            default:
                Generic(st);
                break;
        }
    }

    void AfterDdl(TSqlStatement st)
    {
        RememberNames(tr.Identifiers(st.FirstTokenIndex, st.LastTokenIndex).Where(n => !n.Equals("dbo", StringComparison.OrdinalIgnoreCase)));
        RefreshInfo();
        Done(0, 0, 0);
    }

    void Generic(TSqlStatement st)
    {
        var res = Query(() => tr.Emit(st));
        if (res.Columns != null)
        {
            w.ColMetadata(res.Columns);
            foreach (var row in res.Rows) w.Row(res.Columns, row);
            Done(TokenWriter.DoneCount, 0xC1, res.Rows.Count);
        }
        else
        {
            ushort cmd = st switch { InsertStatement => 0xC3, DeleteStatement => 0xC4, UpdateStatement => 0xC5, _ => (ushort)0 };
            bool dml = cmd != 0 || st is MergeStatement;
            Done((ushort)(dml && !nocount ? TokenWriter.DoneCount : 0), cmd, dml ? res.Affected : 0);
            if (st is DropTableStatement or AlterTableStatement) RefreshInfo();
        }
    }

    void Done(ushort status, ushort cmd, long count)
    {
        w.Done((ushort)(status | TokenWriter.DoneMore), cmd, count, DoneToken);
        doneCount++;
    }

    // ================================================================== variables and parameters
    Var Lookup(string tsqlName)
    {
        string n = tsqlName.TrimStart('@').ToLowerInvariant();
        if (!vars.TryGetValue(n, out var v)) throw new TsqlError(137, $"Must declare the scalar variable \"{tsqlName}\".");
        return v;
    }

    string VarRef(string tsqlName)
    {
        var v = Lookup(tsqlName);
        if (v.IsTable) return v.Table;
        if (!curIndex.TryGetValue(v.Name, out int idx))
        {
            curParams.Add(ToParam(v));
            idx = curParams.Count;
            curIndex[v.Name] = idx;
        }
        return "$" + idx;
    }

    NpgsqlParameter ToParam(Var v)
    {
        object val = v.Value;
        NpgsqlDbType type = val switch
        {
            null => v.SqlType switch
            {
                "int" or "smallint" or "tinyint" or "bit" => NpgsqlDbType.Integer,
                "bigint" => NpgsqlDbType.Bigint,
                "uniqueidentifier" => NpgsqlDbType.Uuid,
                "datetime" or "datetime2" or "smalldatetime" => NpgsqlDbType.Timestamp,
                "date" => NpgsqlDbType.Date,
                "decimal" or "numeric" or "money" or "smallmoney" => NpgsqlDbType.Numeric,
                "float" => NpgsqlDbType.Double,
                "real" => NpgsqlDbType.Real,
                "varbinary" or "binary" or "image" => NpgsqlDbType.Bytea,
                _ => unknownAsText ? NpgsqlDbType.Text : NpgsqlDbType.Unknown,
            },
            int => NpgsqlDbType.Integer,
            long => NpgsqlDbType.Bigint,
            Guid => NpgsqlDbType.Uuid,
            DateTime => v.SqlType == "date" ? NpgsqlDbType.Date : NpgsqlDbType.Timestamp,
            decimal => NpgsqlDbType.Numeric,
            double => NpgsqlDbType.Double,
            float => NpgsqlDbType.Real,
            byte[] => NpgsqlDbType.Bytea,
            TimeSpan => NpgsqlDbType.Time,
            // strings go as 'unknown' so PostgreSQL takes the type from the context (uuid, date, text...), like SQL Server's conversions
            _ => unknownAsText ? NpgsqlDbType.Text : NpgsqlDbType.Unknown,
        };
        return new NpgsqlParameter { NpgsqlDbType = type, Value = val ?? DBNull.Value };
    }

    /// <summary>Converts a value to a variable's declared T-SQL type.</summary>
    static object Convert(object v, string sqlType)
    {
        if (v == null || v is DBNull) return null;
        var ci = CultureInfo.InvariantCulture;
        switch (sqlType)
        {
            // No range check is made for smallint or tinyint, so values SQL Server would reject
            // with an arithmetic overflow error are kept here as any Int32.
            case "int": case "smallint": case "tinyint": return System.Convert.ToInt32(v is bool b ? (b ? 1 : 0) : v, ci);
            case "bit": return v is string s0 ? (s0.Equals("true", StringComparison.OrdinalIgnoreCase) || s0 == "1" ? 1 : 0) : System.Convert.ToInt64(v, ci) != 0 ? 1 : 0;
            case "bigint": return System.Convert.ToInt64(v, ci);
            case "uniqueidentifier": return v is Guid ? v : Guid.Parse(v.ToString());
            case "datetime": case "datetime2": case "smalldatetime": case "date":
                return v is DateTime ? v : v is DateOnly d ? d.ToDateTime(TimeOnly.MinValue) : DateTime.Parse(v.ToString(), ci);
            case "decimal": case "numeric": case "money": case "smallmoney": return System.Convert.ToDecimal(v, ci);
            case "float": return System.Convert.ToDouble(v, ci);
            case "real": return System.Convert.ToSingle(v, ci);
            case "varbinary": case "binary": case "image": return v;
            default:
                return v switch
                {
                    DateTime dt => dt.ToString("yyyy-MM-dd HH:mm:ss.ffffff", ci),
                    DateOnly don => don.ToString("yyyy-MM-dd", ci),
                    _ => TokenWriter.ToText(v),
                };
        }
    }

    // ================================================================== running PostgreSQL
    sealed class Result { public List<TokenWriter.Column> Columns; public List<object[]> Rows = new(); public long Affected; }

    object Scalar(ScalarExpression e) => Scalar(() => "SELECT " + tr.Emit(e));

    object Scalar(Func<string> sql)
    {
        var r = Query(sql);
        return r.Rows.Count > 0 ? r.Rows[0][0] : null;
    }

    /// <summary>Translates (the generator numbers the parameters) and runs one statement, reading every row.</summary>
    Result Query(Func<string> makeSql)
    {
        unknownAsText = false;
        while (true)
        {
            curParams = new List<NpgsqlParameter>();
            curIndex = new Dictionary<string, int>();
            string sql = makeSql();
            if (Program.Verbose) Console.Error.WriteLine($"[{db}] PG: {Shorten(sql)}");
            try { return RunPg(sql); }
            catch (PostgresException pe) when (pe.SqlState == "42P18" && !unknownAsText) { unknownAsText = true; }
        }
    }

    Result RunPg(string sql)
    {
        using var cmd = new NpgsqlCommand(sql, Pg);
        foreach (var p in curParams) cmd.Parameters.Add(p);
        var res = new Result();
        long rdAffected;
        using (var rd = cmd.ExecuteReader())
        {
            if (rd.FieldCount > 0)
            {
                var schema = rd.GetColumnSchema();
                var names = dbInfo.GetValueOrDefault(db)?.Names;
                // a result column takes the spelling used in this statement, else in this batch, else in the DDL
                var batchNames = new Dictionary<string, string>();
                foreach (var n in tr.Identifiers(curStatement.FirstTokenIndex, curStatement.LastTokenIndex)) batchNames.TryAdd(n.ToLowerInvariant(), n);
                foreach (var n in tr.Identifiers(0, tr.Script.LastTokenIndex)) batchNames.TryAdd(n.ToLowerInvariant(), n);
                res.Columns = new List<TokenWriter.Column>();
                for (int i = 0; i < rd.FieldCount; i++)
                {
                    string pgName = rd.GetName(i);
                    string name = batchNames.GetValueOrDefault(pgName) ?? names?.GetValueOrDefault(pgName) ?? pgName;
                    if (name == "?column?") name = "";
                    var t = rd.GetFieldType(i);
                    var kind = t == typeof(short) ? TokenWriter.ColKind.Bit
                        : t == typeof(int) ? TokenWriter.ColKind.Int4
                        : t == typeof(long) ? TokenWriter.ColKind.Int8
                        : t == typeof(bool) ? TokenWriter.ColKind.Bit
                        : t == typeof(float) ? TokenWriter.ColKind.Real
                        : t == typeof(double) ? TokenWriter.ColKind.Float
                        : t == typeof(decimal) ? TokenWriter.ColKind.Decimal
                        : t == typeof(Guid) ? TokenWriter.ColKind.Guid
                        : t == typeof(DateTime) || t == typeof(DateOnly) || t == typeof(DateTimeOffset) ? TokenWriter.ColKind.DateTime
                        : t == typeof(byte[]) ? TokenWriter.ColKind.Binary
                        : TokenWriter.ColKind.Text;
                    res.Columns.Add(new TokenWriter.Column { Name = name, Kind = kind, Scale = (byte)(schema[i].NumericScale ?? 255) });
                }
                while (rd.Read())
                {
                    var row = new object[rd.FieldCount];
                    for (int i = 0; i < row.Length; i++) row[i] = rd.IsDBNull(i) ? null : rd.GetValue(i);
                    res.Rows.Add(row);
                }
                // numeric without a declared scale: the largest scale of its values
                for (int i = 0; i < res.Columns.Count; i++)
                {
                    var c = res.Columns[i];
                    if (c.Kind != TokenWriter.ColKind.Decimal || c.Scale != 255) continue;
                    int scale = 0;
                    foreach (var row in res.Rows) if (row[i] is decimal dv) scale = Math.Max(scale, (decimal.GetBits(dv)[3] >> 16) & 0xFF);
                    c.Scale = (byte)Math.Min(scale, 20);
                }
            }
            while (rd.NextResult()) { }
            rdAffected = rd.RecordsAffected;
        }
        res.Affected = Math.Max(0, rdAffected);
        return res;
    }
}
