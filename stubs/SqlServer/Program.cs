// Stand-in for Microsoft SQL Server (a TDS front that hands T-SQL on to PostgreSQL), written for this program's own SQL.
// Program.cs: command line, the TCP listener (a thread per connection) and --load of T-SQL scripts.
//   SqlServer --port 14330 --pg "Host=...;Username=...;Password=..."            serve on 127.0.0.1
//   SqlServer --pg "..." --load DBNAME [--if-new] file1.sql [file2.sql ...]      create/fill database lower(DBNAME)
using System.Net;
using System.Net.Sockets;
using Npgsql;

namespace SqlServerStandIn;

/// <summary>
/// Either loads T-SQL scripts into a lower-cased PostgreSQL database or serves TDS on loopback,
/// depending on whether --load is given; arguments override the port and connection string taken
/// from the environment. Load creates the database when it is missing and runs each file through a
/// Session. If a file fails, it drops the database again when this run created it. Serve gives each
/// accepted client a background thread whose loop answers TDS messages, with Login7 opening the
/// Session that later batch and RPC messages use.
/// </summary>
static class Program
{
    public static bool Verbose = Environment.GetEnvironmentVariable("SQLSERVER_VERBOSE") == "1";
    static string pgConn;

    static int Main(string[] args)
    {
        int port = int.TryParse(Environment.GetEnvironmentVariable("SQLSERVER_PORT"), out var p) ? p : 14330;
        pgConn = Environment.GetEnvironmentVariable("SQLSERVER_PG") ?? "Host=127.0.0.1;Port=5432;Username=bratavan;Password=bratavan";
        string loadDb = null;
        bool ifNew = false;
        var files = new List<string>();
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "--port": port = int.Parse(args[++i]); break;
                case "--pg": pgConn = args[++i]; break;
                case "--load": loadDb = args[++i]; break;
                case "--if-new": ifNew = true; break;
                case "--verbose": Verbose = true; break;
                default:
                    if (loadDb != null && !args[i].StartsWith("--")) files.Add(args[i]);
                    else { Console.Error.WriteLine("unknown argument " + args[i]); return 2; }
                    break;
            }
        }
        return loadDb != null ? Load(loadDb, files, ifNew) : Serve(port);
    }

    static int Load(string database, List<string> files, bool ifNew)
    {
        string db = database.ToLowerInvariant();
        try
        {
            bool existed;
            using (var admin = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(pgConn) { Database = "postgres" }.ConnectionString))
            {
                admin.Open();
                using (var c = new NpgsqlCommand("SELECT 1 FROM pg_database WHERE datname = $1", admin))
                {
                    c.Parameters.Add(new NpgsqlParameter { Value = db });
                    existed = c.ExecuteScalar() != null;
                }
                if (existed && ifNew) { Console.WriteLine($"database {db} exists: nothing loaded"); return 0; }
                if (!existed) using (var c = new NpgsqlCommand($"CREATE DATABASE \"{db.Replace("\"", "\"\"")}\"", admin)) c.ExecuteNonQuery();
            }
            string failure = null;
            using (var s = new Session(pgConn, db) { LoadMode = true })
                foreach (var f in files)
                {
                    string err = s.Run(File.ReadAllText(f), new List<RpcParam>(), new TokenWriter(), false);
                    if (err != null) { failure = $"{f}: {err}"; break; }
                    Console.WriteLine($"loaded {f} into {db}");
                }
            if (failure == null) return 0;
            Console.Error.WriteLine(failure);
            if (!existed)
            {
                // a half-loaded new database would make the next --if-new skip loading: drop it
                NpgsqlConnection.ClearAllPools();
                using var admin = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(pgConn) { Database = "postgres" }.ConnectionString);
                admin.Open();
                using var c = new NpgsqlCommand($"DROP DATABASE IF EXISTS \"{db.Replace("\"", "\"\"")}\"", admin);
                c.ExecuteNonQuery();
                Console.Error.WriteLine($"database {db} dropped again");
            }
            return 1;
        }
        catch (Exception ex) { Console.Error.WriteLine("load failed: " + ex.Message); return 1; }
    }

    static int Serve(int port)
    {
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port} (PostgreSQL: {new NpgsqlConnectionStringBuilder(pgConn) { Password = null }})");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => Connection(client)) { IsBackground = true }.Start();
        }
    }

    static void Connection(TcpClient client)
    {
        Session session = null;
        try
        {
            client.NoDelay = true;
            var tds = new TdsStream(client.GetStream());
            while (true)
            {
                var (type, status, data) = tds.ReadMessage();
                switch (type)
                {
                    case TdsStream.PreLogin:
                        tds.Send(TdsParse.PreLoginResponse());
                        break;
                    case TdsStream.Login7:
                        {
                            // No user name or password is checked in this handler: the login
                            // succeeds once the database opens, unlike SQL Server, which
                            // authenticates each login.
                            var (packetSize, database, _) = TdsParse.ParseLogin7(data);
                            if (string.IsNullOrEmpty(database)) database = "master";
                            var w = new TokenWriter();
                            try { session = new Session(pgConn, database); }
                            catch (PostgresException pe) when (pe.SqlState == "3D000")
                            {
                                w.Error(4060, 11, $"Cannot open database \"{database}\" requested by the login. The login failed.");
                                w.Done(TokenWriter.DoneError, 0, 0);
                                tds.Send(w.ToArray());
                                return;
                            }
                            if (packetSize >= 512 && packetSize <= 32767) tds.PacketSize = packetSize;
                            w.LoginAck();
                            w.EnvChange(1, TokenWriter.BVar(database), TokenWriter.BVar("master"));
                            w.EnvChange(7, new byte[] { 5 }.Concat(TokenWriter.Collation).ToArray(), new byte[] { 0 });
                            w.EnvChange(4, TokenWriter.BVar(tds.PacketSize.ToString()), TokenWriter.BVar("4096"));
                            w.Done(0, 0, 0);
                            tds.Send(w.ToArray());
                            break;
                        }
                    case TdsStream.SqlBatch:
                    case TdsStream.Rpc:
                        {
                            var w = new TokenWriter();
                            // The reset flag here only clears NOCOUNT and drops tracked temp
                            // tables (Session.Reset), less than SQL Server's connection reset,
                            // which also restores other session settings.
                            if ((status & 0x08) != 0) { session?.Reset(); w.EnvChange(18, new byte[] { 0 }, new byte[] { 0 }); }
                            if (session == null) { w.Error(18456, 14, "Login failed."); w.Done(TokenWriter.DoneError, 0, 0); }
                            else if (type == TdsStream.SqlBatch) session.Run(TdsParse.BatchText(data), new List<RpcParam>(), w, false);
                            else
                            {
                                string sql; List<RpcParam> ps;
                                try { (sql, ps) = TdsParse.ParseRpc(data); }
                                catch (Exception ex)
                                {
                                    w.Error(50000, 16, ex.Message); w.Done(TokenWriter.DoneError, 0, 0);
                                    tds.Send(w.ToArray());
                                    break;
                                }
                                session.Run(sql, ps, w, true);
                            }
                            tds.Send(w.ToArray());
                            break;
                        }
                    case TdsStream.Attention:
                        {
                            var w = new TokenWriter();
                            w.Done(TokenWriter.DoneAttn, 0, 0);
                            tds.Send(w.ToArray());
                            break;
                        }
                    default:
                        {
                            // e.g. 14 (transaction manager request): each statement commits on its own here
                            var w = new TokenWriter();
                            if (type != 14) w.Error(50000, 16, $"TDS message type {type} is not supported by the stand-in.");
                            w.Done((ushort)(type != 14 ? TokenWriter.DoneError : 0), 0, 0);
                            tds.Send(w.ToArray());
                            break;
                        }
                }
            }
        }
        catch (EndOfStreamException) { }
        catch (IOException) { }
        catch (Exception ex) { Console.Error.WriteLine("connection error: " + ex); }
        finally { session?.Dispose(); client.Close(); }
    }
}
