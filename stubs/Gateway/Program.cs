// Stand-in for the SMS gateway (and the maker's ServerSettings.xml page) for local runs and tests.
// Usage: Gateway --port 5080 --data <folder with gateway.json> [--conn "<maker connection string>"]
// Serves the XML-over-POST paths of Classes/Services.cs on http://127.0.0.1:<port>/ and also answers
// as an HTTP proxy (absolute request URIs), so http://config.example/ServerSettings.xml reaches it.
// State lives in <folder>/gateway.json (accounts, jobs, blacklists) and is saved after each change.
// Rules: 1 credit per number in a package; delivery status per number, fixed when the job is made:
// 13 (HATALI) unless the number is 90 5xx xxx xx xx, else 21 (KARA LİSTE) if on the account's
// blacklist, else 3 (BAŞARILI); a package with tarih reports 4 (BEKLEMEDE) until that time.
// Replies: errors 20 (bad XML), 21 (sender not owned), 22 (too few credits), 23 (bad user/password),
// 30 (account not active); send "$<job id>#<credits used>.0"; credits "$<credits>.0"; senders
// tab-separated; report and blacklist one "<number> <status>" / "<number>" per line ("\n");
// blacklist add/remove "$<numbers changed>" (numbers: digit runs in the element's text).
// The second operator (Classes/Smsesahsu.cs) posts to /api/send/post one element
// <sms action="senders|credits|send|report" user=".." pass=".."> (send: sender, optional time "yyyy-MM-dd HH:mm",
// <msg no="number">text</msg>...; report: id), for accounts with "operator2": true only (the first operator's paths
// refuse them). Same rules and jobs; replies: senders comma-separated, credits "<n>", send "OK <job id>", report
// "<number as sent> <1 delivered|2 waiting|3 failed>" per line; errors 01 (bad user/password or not active),
// 02 (too few credits), 03 (unknown action), 05 (bad XML), 06 (sender not owned), 07 (no such job), 09 (bad time).
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Xml.Linq;

string Arg(string n) { int i = Array.IndexOf(args, n); return i >= 0 && i + 1 < args.Length ? args[i + 1] : null; }
string dataFile = Path.Combine(Arg("--data") ?? ".", "gateway.json");
var json = new JsonSerializerOptions { PropertyNamingPolicy = JsonNamingPolicy.CamelCase, WriteIndented = true };
var store = JsonSerializer.Deserialize<Store>(File.ReadAllText(dataFile), json);
var pages = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
string conn = Arg("--conn");
if (conn != null)
{
    // Each reader maps page characters through its own table (first match), then turns '!' into '\'.
    pages["config.example"] = Page(conn, "DECODE_TABLE_PLACEHOLDER", "ENCODE_TABLE_PLACEHOLDER");
    pages["www.vendor.example"] = Page(conn, "WK8>$#?*03/%=Y+6A<C!E()[];GH:1IJfdsaBmMNO2PRSuytrew9qi.lkjhgXQ-,L4po&nbvcxzFD7TU5VZ",
        "0123456789BiEFGHIsaKLMdmNOPRSTUVYZWXQ-poACuyDtre>wqlkJjhgfnbvcxz()[]:;?!/&%=.,+<$#*");
}

var builder = WebApplication.CreateBuilder();
builder.Logging.ClearProviders();
builder.WebHost.UseUrls("http://127.0.0.1:" + (Arg("--port") ?? "5080"));
var app = builder.Build();
app.Run(async ctx =>
{
    string body = await new StreamReader(ctx.Request.Body).ReadToEndAsync(), reply;
    int code = 200;
    lock (store) reply = Handle(ctx.Request.Host.Host, ctx.Request.Path.Value, body, ref code);
    Console.WriteLine($"{DateTime.Now:HH:mm:ss} {ctx.Request.Method} {ctx.Request.Host}{ctx.Request.Path} {body} -> {code} {reply.Replace("\n", "|").Replace("\t", "|")}");
    ctx.Response.StatusCode = code;
    ctx.Response.ContentType = "text/plain; charset=utf-8";
    await ctx.Response.WriteAsync(reply);
});
Console.WriteLine($"Gateway on http://127.0.0.1:{Arg("--port") ?? "5080"}/, data {dataFile}, settings page for: {string.Join(", ", pages.Keys)}");
app.Run();

string Handle(string host, string path, string body, ref int code)
{
    if (path.Equals("/ServerSettings.xml", StringComparison.OrdinalIgnoreCase) && pages.TryGetValue(host, out var page)) return page;
    if (path == "/api/send/post") return Operator2(body);
    string root = path switch
    {
        "/xml/sms/webyeni" => "smspack", "/xml/sms/webgetlogs" => "smsrapor", "/xml/sms/webgetorigs" => "smsorig",
        "/xml/sms/webgetcredits" => "smskredi", "/xml/sms/webgetblacklist" => "blacklist",
        "/xml/sms/webaddblacklist" => "addblacklist", "/xml/sms/webdltblacklist" => "dltblacklist", _ => null
    };
    if (root == null) { code = 404; return "Not found"; }
    XElement x;
    try { x = XDocument.Parse(body).Root; } catch { return "20"; }
    if (x.Name.LocalName != root || x.Attribute("ka") == null || x.Attribute("pwd") == null) return "20";
    var acc = store.Accounts.FirstOrDefault(a => !a.Operator2 && a.User == (string)x.Attribute("ka"));
    if (acc == null || acc.Password != (string)x.Attribute("pwd")) return "23";
    if (!acc.Active) return "30";
    switch (root)
    {
        case "smsorig": return string.Join("\t", acc.Senders);
        case "smskredi": return "$" + acc.Credits + ".0";
        case "blacklist": return string.Join("\n", acc.Blacklist);
        case "smsrapor":
            if (!long.TryParse((string)x.Attribute("id"), out long id)) return "20";
            var job = store.Jobs.FirstOrDefault(j => j.Id == id && j.User == acc.User);
            if (job == null) return "";
            return string.Join("\n", job.Messages.Select(m => m.Number + " " + (m.Status == 3 && job.Scheduled > DateTime.Now ? 4 : m.Status)));
        case "smspack":
            var msgs = x.Elements("mesaj").SelectMany(m => ((string)m.Element("nums") ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
                .Select(n => new Msg { Number = Norm(n), Text = (string)m.Element("metin") ?? "" })).ToList();
            DateTime when = default;
            if (msgs.Count == 0 || (x.Attribute("tarih") != null && !DateTime.TryParseExact((string)x.Attribute("tarih"), "yyyy-MM-dd HH:mm", null, 0, out when))) return "20";
            if (!acc.Senders.Contains((string)x.Attribute("org"))) return "21";
            if (acc.Credits < msgs.Count) return "22";
            return "$" + NewJob(acc, (string)x.Attribute("org"), x.Attribute("tarih") != null ? when : null, msgs) + "#" + msgs.Count + ".0";
        default:
            int n = 0;
            foreach (var num in Regex.Matches(x.Value, @"\d+").Select(m => Norm(m.Value)).Where(Valid).Distinct())
                if (root == "addblacklist" ? !acc.Blacklist.Contains(num) : acc.Blacklist.Remove(num)) { if (root == "addblacklist") acc.Blacklist.Add(num); n++; }
            Save();
            return "$" + n;
    }
}

string Operator2(string body)
{
    XElement x;
    try { x = XDocument.Parse(body).Root; } catch { return "05"; }
    if (x.Name.LocalName != "sms" || x.Attribute("user") == null || x.Attribute("pass") == null) return "05";
    var acc = store.Accounts.FirstOrDefault(a => a.Operator2 && a.User == (string)x.Attribute("user"));
    if (acc == null || acc.Password != (string)x.Attribute("pass") || !acc.Active) return "01";
    switch ((string)x.Attribute("action"))
    {
        case "senders": return string.Join(",", acc.Senders);
        case "credits": return acc.Credits.ToString();
        case "report":
            var job = store.Jobs.FirstOrDefault(j => j.Id.ToString() == (string)x.Attribute("id") && j.User == acc.User);
            if (job == null) return "07";
            return string.Join("\n", job.Messages.Select(m => m.Number + " " + (m.Status != 3 ? 3 : job.Scheduled > DateTime.Now ? 2 : 1)));
        case "send":
            var msgs = x.Elements("msg").Select(m => new Msg { Number = ((string)m.Attribute("no") ?? "").Trim(), Text = m.Value }).ToList();
            DateTime when = default;
            if (msgs.Count == 0) return "05";
            if (x.Attribute("time") != null && !DateTime.TryParseExact((string)x.Attribute("time"), "yyyy-MM-dd HH:mm", null, 0, out when)) return "09";
            if (!acc.Senders.Contains((string)x.Attribute("sender"))) return "06";
            if (acc.Credits < msgs.Count) return "02";
            return "OK " + NewJob(acc, (string)x.Attribute("sender"), x.Attribute("time") != null ? when : null, msgs);
        default: return "03";
    }
}

// Fixes each number's status, keeps the job and takes the credits.
long NewJob(Account acc, string sender, DateTime? when, List<Msg> msgs)
{
    foreach (var m in msgs) m.Status = !Valid(Norm(m.Number)) ? 13 : acc.Blacklist.Contains(Norm(m.Number)) ? 21 : 3;
    var nj = new Job { Id = store.Jobs.Count == 0 ? 100001 : store.Jobs.Max(j => j.Id) + 1, User = acc.User, Sender = sender,
        Sent = DateTime.Now, Scheduled = when, Messages = msgs };
    store.Jobs.Add(nj);
    acc.Credits -= msgs.Count;
    Save();
    return nj.Id;
}

void Save() => File.WriteAllText(dataFile, JsonSerializer.Serialize(store, json));
static string Norm(string s) { s = Regex.Replace(s, @"\D", ""); return s.Length == 10 ? "90" + s : s; }
static bool Valid(string n) => Regex.IsMatch(n, @"^905\d{9}$");

// The page text for one reader: each character written as the one its table maps onto it.
static string Page(string conn, string from, string to)
{
    if (conn.Contains('!')) throw new ArgumentException("--conn: '!' is read back as '\\'");
    var sb = new System.Text.StringBuilder();
    foreach (char t in conn.Replace("\\", "!"))
    {
        if (from.IndexOf(t) < 0) { sb.Append(t); continue; }
        int j = Enumerable.Range(0, to.Length).FirstOrDefault(k => to[k] == t && from.IndexOf(from[k]) == k, -1);
        if (j < 0) throw new ArgumentException($"--conn: character '{t}' cannot be written for the reader with table \"{from}\"");
        sb.Append(from[j]);
    }
    string s = sb.ToString();
    return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<ServerSettings>\r\n<Alan1>" + new string('0', 15) + s + "</Alan1>\r\n<Alan2>"
        + new string('0', 20) + s + "</Alan2>\r\n</ServerSettings>";
}

class Store { public List<Account> Accounts { get; set; } = new(); public List<Job> Jobs { get; set; } = new(); }
class Account
{
    public string User { get; set; } public string Password { get; set; } public int Credits { get; set; }
    public bool Active { get; set; } = true; public bool Operator2 { get; set; } public List<string> Senders { get; set; } = new(); public List<string> Blacklist { get; set; } = new();
}
class Job
{
    public long Id { get; set; } public string User { get; set; } public string Sender { get; set; }
    public DateTime Sent { get; set; } public DateTime? Scheduled { get; set; } public List<Msg> Messages { get; set; } = new();
}
class Msg { public string Number { get; set; } public string Text { get; set; } public int Status { get; set; } }
