// Stand-in for SQL Server for local runs and tests: listens on 127.0.0.1, speaks enough TDS 7.4 for Mono's
// System.Data.SqlClient and keeps each database in an SQLite file <data>/<name>.db (Engine.cs translates
// the T-SQL). Usage: SqlServer [--port 1433] --data <folder> [--db Name=script.sql ...]
// A --db database is made from its script (batches split at GO lines) when its file does not exist yet.
using System.Net;
using System.Net.Sockets;
using System.Text;

Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
string Arg(string n, string d) { int i = Array.IndexOf(args, n); return i >= 0 && i + 1 < args.Length ? args[i + 1] : d; }
int port = int.Parse(Arg("--port", "1433"));
Engine.DataDir = Path.GetFullPath(Arg("--data", "sqldata"));
Directory.CreateDirectory(Engine.DataDir);
if (!File.Exists(Engine.PathOf("master"))) Engine.CreateDb("master");
for (int i = 0; i + 1 < args.Length; i++)
{
    if (args[i] != "--db") continue;
    string[] kv = args[i + 1].Split('=', 2);
    if (File.Exists(Engine.PathOf(kv[0]))) continue;
    Engine.CreateDb(kv[0]);
    var e = new Engine();
    try { e.Use(kv[0]); e.Script(File.ReadAllText(kv[1])); }
    catch (Exception x)
    {
        e.Close(); File.Delete(Engine.PathOf(kv[0]));
        Console.Error.WriteLine($"{kv[1]}: {x.Message}"); return 1;
    }
    e.Close();
}
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"listening on 127.0.0.1:{port}");
while (true)
{
    var c = listener.AcceptTcpClient();
    new Thread(() => new Tds(c).Run()) { IsBackground = true }.Start();
}
