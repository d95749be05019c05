using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using EvnoVex.Classes;
using Xunit;

namespace Tests
{
    // AutoSms.exe runs on the stand-ins of .ci/stubs (gateway data and mail under STUB_RUN) with the example data of
    // db/example-run.sql in own databases (.ci/example-run, registry under an own HOME). Each run has its own Xvfb
    // display where xdotool presses Return, as the user clicks OK on the message boxes. The runs share the maker
    // database and the gateway's job list, so they run one after another in this class.
    [Collection("MainForm")]
    public class AutoSmsEndToEndTests
    {
        static readonly string Root = FindRoot(AppDomain.CurrentDomain.BaseDirectory);
        readonly string home = Path.Combine(Path.GetTempPath(), "autosms-" + Guid.NewGuid().ToString("N"));
        readonly string term = SqlStandInTests.NewDb("Term"), manager = SqlStandInTests.NewDb("Manager");
        const string BirthdayOnly = "UPDATE SmsSetting SET PaymentReminder = 0, PaymentWarning = 0, BirthdayReminder2 = 0";
        const string Greeting = "Sevgili Ayşe Yılmaz, doğum günün kutlu olsun!";
        static readonly string Reminder = "Sayın veli, Can için " + DateTime.Today.AddDays(3).ToString().Replace(" 00:00:00", "") + " vadeli 1500 TL taksidinizi hatırlatırız.";

        public AutoSmsEndToEndTests()
        {
            Directory.CreateDirectory(home);
            Assert.Equal(0, Run("bash", ".ci/example-run " + manager + " " + term, Root));
        }

        static string FindRoot(string dir)
        {
            while (!File.Exists(Path.Combine(dir, "db", "example-run.sql"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        int Run(string file, string args, string dir)
        {
            ProcessStartInfo psi = new ProcessStartInfo(file, args) { WorkingDirectory = dir, UseShellExecute = false };
            psi.EnvironmentVariables["HOME"] = home;
            using (Process p = Process.Start(psi))
            {
                Assert.True(p.WaitForExit(180000), file + " did not end");
                return p.ExitCode;
            }
        }

        // `answer` is the key for the "... Uyarı" yes/no questions ("n": no); the other boxes get Return.
        int RunAutoSms(string arg, string answer = "Return")
        {
            return Run("xvfb-run", "-a sh -c 'mono AutoSms.exe " + arg + " & p=$!; while kill -0 $p 2>/dev/null; do sleep 1; " +
                "if xdotool search --onlyvisible --name \" Uyar\" >/dev/null 2>&1; then xdotool key " + answer + "; else xdotool key Return; fi 2>/dev/null; done; wait $p'",
                AppDomain.CurrentDomain.BaseDirectory);
        }

        // "job number text" for each message the gateway got after the first `skip` jobs.
        static string[] Sent(int skip)
        {
            return MainFormFixture.Jobs().Skip(skip).SelectMany(j => j.Element("messages").Elements().Select(m =>
                j.Element("id").Value + " " + m.Element("number").Value + " " + m.Element("text").Value)).ToArray();
        }

        static DataTable Query(string db, string sql)
        {
            DataTable t = new DataTable();
            new SqlDataAdapter(sql, "server=127.0.0.1,1433;Initial Catalog=" + db + ";uid=sa;pwd=").Fill(t);
            return t;
        }

        [Fact]
        public void SmsRunSendsTodaysMessagesAndStoresThemWithJobAndStatus()
        {
            int before = MainFormFixture.Jobs().Length;
            Assert.Equal(0, RunAutoSms("Sms"));

            string[] sent = Sent(before);
            Assert.Equal(new[] { "905321110002 " + Greeting, "905321110004 " + Reminder, "905321110005 Sayın veli, Deniz için 1 taksit, toplam 1000 TL gecikmiştir.",
                "905321110004 Sayın Elif Demir, doğum gününüz kutlu olsun!" }, sent.Select(s => s.Substring(s.IndexOf(' ') + 1)));
            Assert.All(MainFormFixture.Jobs().Skip(before), j => Assert.Equal("demo OKULUM", j.Element("user").Value + " " + j.Element("sender").Value));
            DataTable sms = Query(term, "SELECT SmsId, ToNumber, SmsText, SmsStatus FROM Sms ORDER BY IdSms");
            Assert.Equal(sent, sms.Rows.Cast<DataRow>().Select(r => r["SmsId"] + " 90" + new Crypto().GetDecoded(r["ToNumber"].ToString()) + " " + r["SmsText"]));
            Assert.All(sms.Rows.Cast<DataRow>(), r => Assert.Equal("BAŞARILI", r["SmsStatus"]));
        }

        [Fact]
        public void MailRunSendsTodaysMailsAndStoresThemAsGone()
        {
            SqlStandInTests.Exec(manager, "UPDATE EmailSetting SET PayWarnMsg = NULL");   // no setting: asked first, Return answers yes
            string mail = Path.Combine(MainFormFixture.StubRun, "mail");
            string[] before = Directory.GetFiles(mail, "*.eml");
            Assert.Equal(0, RunAutoSms("Mail"));

            string[] sent = Directory.GetFiles(mail, "*.eml").Except(before).Select(f =>
            {
                string[] eml = Regex.Split(File.ReadAllText(f), @"\r?\n\r?\n");
                return Regex.Match(eml[0], @"^To: (\S+)", RegexOptions.Multiline).Groups[1].Value + " " + Encoding.UTF8.GetString(Convert.FromBase64String(eml[1]));
            }).OrderBy(s => s).ToArray();
            Assert.Equal(new[] { "deniz@example.com Sayın veli, Deniz için 1 taksit, toplam 1000 TL gecikmiştir.", "elif@example.com " + Reminder,
                "mehmet@example.com " + Greeting }, sent);
            DataTable rows = Query(term, "SELECT ToMail, EmailContent, Gone FROM Email");
            Assert.Equal(sent, rows.Rows.Cast<DataRow>().Select(r => r["ToMail"] + " " + r["EmailContent"]).OrderBy(s => s));
            Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.True((bool)r["Gone"]));
        }

        [Fact]
        public void DeclinedMessagesStayUnsentAndOutOfTheNextBatch()
        {
            SqlStandInTests.Exec(manager, "UPDATE SmsSetting SET BirRemMsg = 0");   // the birthday SMS is asked first
            SqlStandInTests.Exec(manager, "UPDATE EmailSetting SET PayRemMsg = 0");  // the reminder mail is asked first
            int before = MainFormFixture.Jobs().Length;
            Assert.Equal(0, RunAutoSms("Sms", "n"));
            Assert.Equal(new[] { "905321110004 " + Reminder, "905321110005 Sayın veli, Deniz için 1 taksit, toplam 1000 TL gecikmiştir.",
                "905321110004 Sayın Elif Demir, doğum gününüz kutlu olsun!" }, Sent(before).Select(s => s.Substring(s.IndexOf(' ') + 1)));
            Assert.Equal(DBNull.Value, Query(term, "SELECT SmsId FROM Sms WHERE SmsText = '" + Greeting + "'").Rows[0][0]);

            string mail = Path.Combine(MainFormFixture.StubRun, "mail");
            int mails = Directory.GetFiles(mail, "*.eml").Length;
            Assert.Equal(0, RunAutoSms("Mail", "n"));
            Assert.Equal(mails + 2, Directory.GetFiles(mail, "*.eml").Length);
            Assert.Equal(new[] { "deniz@example.com True", "elif@example.com False", "mehmet@example.com True" },
                Query(term, "SELECT ToMail, Gone FROM Email ORDER BY ToMail").Rows.Cast<DataRow>().Select(r => r["ToMail"] + " " + r["Gone"]));
        }

        [Fact]
        public void PasifFirmStopsTheSmsRun()
        {
            int before = MainFormFixture.Jobs().Length;
            SqlStandInTests.Exec("Maker", "DELETE FROM FirmSms; INSERT INTO FirmSms (FirmCode, SmsUser, Pasif) VALUES (1, 'demo', 1)");
            try
            {
                Assert.Equal(0, RunAutoSms("Sms"));
            }
            finally
            {
                SqlStandInTests.Exec("Maker", "DELETE FROM FirmSms");
            }
            Assert.Equal(before, MainFormFixture.Jobs().Length);
            Assert.Equal(0, Query(term, "SELECT * FROM Sms").Rows.Count);
        }

        [Fact]
        public void SecondSmsRunTheSameDaySendsNothing()
        {
            SqlStandInTests.Exec(manager, BirthdayOnly);
            int before = MainFormFixture.Jobs().Length;
            Assert.Equal(0, RunAutoSms("Sms"));
            Assert.Equal(before + 1, MainFormFixture.Jobs().Length);
            Assert.Equal(DateTime.Now.ToShortDateString(), Query(manager, "SELECT SmsDate FROM SmsSetting").Rows[0][0]);

            Assert.Equal(0, RunAutoSms("Sms"));
            Assert.Equal(before + 1, MainFormFixture.Jobs().Length);
            Assert.Equal(1, Query(term, "SELECT * FROM Sms").Rows.Count);
        }

        [Fact]
        public void PhonePriorityPicksTheGuardianBeforeTheStudent()
        {
            SqlStandInTests.Exec(manager, BirthdayOnly);
            int before = MainFormFixture.Jobs().Length;
            Assert.Equal(0, RunAutoSms("Sms"));
            Assert.Equal(new[] { "905321110002" }, MainFormFixture.Jobs().Skip(before).SelectMany(j => j.Element("messages").Elements()).Select(m => m.Element("number").Value));

            SqlStandInTests.Exec(term, "DELETE FROM Sms");
            SqlStandInTests.Exec(manager, "UPDATE SmsSetting SET PhonePriority = '0;1;2;3', SmsDate = NULL");
            Assert.Equal(0, RunAutoSms("Sms"));
            Assert.Equal(new[] { "905321110001" }, MainFormFixture.Jobs().Skip(before + 1).SelectMany(j => j.Element("messages").Elements()).Select(m => m.Element("number").Value));
        }

        [Fact]
        public void KeywordsOfTheTemplateAreReplacedWithTheStudentsValues()
        {
            SqlStandInTests.Exec(manager, "UPDATE SmsSetting SET BirthdayReminder = 0, PaymentWarning = 0, BirthdayReminder2 = 0");
            int before = MainFormFixture.Jobs().Length;
            Assert.Equal(0, RunAutoSms("Sms"));
            Assert.Equal(new[] { "905321110004 " + Reminder }, Sent(before).Select(s => s.Substring(s.IndexOf(' ') + 1)));
        }
    }
}
