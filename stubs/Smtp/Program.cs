// Stand-in for the mail server (SMTP) for local runs and tests: listens on 127.0.0.1 and keeps each
// received message, as sent, in <folder>/<time>-<n>.eml. Usage: Smtp --port 2525 --out <folder>
using System.Net;
using netDumbster.smtp;

string Arg(string n) { int i = Array.IndexOf(args, n); return i >= 0 && i + 1 < args.Length ? args[i + 1] : null; }
string dir = Arg("--out") ?? "mail";
int port = int.Parse(Arg("--port") ?? "2525"), n = 0;
Directory.CreateDirectory(dir);
using var server = Configuration.Configure().WithAddress(IPAddress.Loopback).WithPort(port).EnableMessageStore(true).Build();
server.MessageReceived += (s, e) =>
{
    string file = Path.Combine(dir, $"{DateTime.Now:yyyyMMdd-HHmmss}-{Interlocked.Increment(ref n):D4}.eml");
    File.WriteAllText(file, e.Message.Data);
    Console.WriteLine($"{DateTime.Now:HH:mm:ss} {e.Message.FromAddress} -> {string.Join(",", e.Message.ToAddresses.Select(a => a.ToString()))}: {file}");
};
Console.WriteLine($"SMTP on 127.0.0.1:{port}, messages to {Path.GetFullPath(dir)}");
Thread.Sleep(Timeout.Infinite);
