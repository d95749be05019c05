using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using EvnoVex.Business;
using EvnoVex.Classes;
using EvnoVex.Forms;
using Xunit;

namespace Tests
{
    // Tests that build MainForm or touch Properties.Settings / SqlHelper / Security / the registry share static state.
    [CollectionDefinition("MainForm", DisableParallelization = true)]
    public class MainFormCollection { }

    // Sets up what EvnoVex.Program.Main sets before it builds MainForm: the settings and SqlHelper connections on the
    // test's own term / manager databases (db/Term.sql, db/Manager.sql on SQL_STANDIN), the user logged in through
    // Security from the host's arguments, Program's static fields. The proxy points at the gateway (GATEWAY_STANDIN,
    // default 127.0.0.1:5080) so the maker's settings page is reached, and so does the second operator's address. Message boxes are answered with Answer and their
    // texts kept in Messages; Dialog is called once for each other modal form (it drives and closes it).
    public class MainFormFixture : IDisposable
    {
        public static readonly string Server = Environment.GetEnvironmentVariable("SQL_STANDIN") ?? "127.0.0.1,1433";
        public static readonly string Gateway = Environment.GetEnvironmentVariable("GATEWAY_STANDIN") ?? "127.0.0.1:5080";
        public static readonly string StubRun = Environment.GetEnvironmentVariable("STUB_RUN") ?? Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../out/run"));   // .ci/stubs sets it
        static readonly string[] Services = { "MUTLUSMSSORGUORJ:webgetorigs", "MUTLUSMSSORGUKONTOR:webgetcredits", "MUTLUSMSRAPOR:webgetlogs",
            "MUTLUSMSSEND:webyeni", "MUTLUKARALISTE:webgetblacklist", "MUTLUKARALISTEEKLE:webaddblacklist", "MUTLUKARALISTECIKAR:webdltblacklist" };
        public readonly string Term = SqlStandInTests.NewDb("Term"), Manager = SqlStandInTests.NewDb("Manager");
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.Yes;
        public Action<Form> Dialog = f => f.Close();
        public Exception DialogError;   // thrown by Dialog (the form is then closed); Click throws it again
        readonly List<Form> handled = new List<Form>();
        public MainForm Form;
        readonly Timer timer = new Timer { Interval = 50 };

        // school: started by the host with user admin (UserId 1, password 1234, a Users row in Manager); else Excel SMS mode.
        public MainFormFixture(bool school = true)
        {
            SqlStandInTests.Exec(Manager, "INSERT INTO Term (TermName, DbType, UseOut) VALUES (@p0, 'D', 0)", Term);
            SqlStandInTests.Exec(Manager, "INSERT INTO Users (UserName, UserPassword, BeniHatirla) VALUES ('admin', '1234', 0)");
            EvnoVex.Properties.Settings s = EvnoVex.Properties.Settings.Default;
            s.Server = Server; s.User = "sa"; s.Password = "sa"; s.ManagerDb = Manager; s.DonemDb = Term; s.UserPassword = school ? "1234" : "";
            SqlHelper.BaseConnection.Close(); SqlHelper.BaseConnection2.Close(); SqlHelper.BaseConnection3.Close();
            SqlHelper.BaseConnection.ConnectionString = DataConnection.GetConnectionString("DonemDb");
            SqlHelper.BaseConnection2.ConnectionString = DataConnection.GetConnectionString("ManagerDb");
            SqlHelper.BaseConnection3.ConnectionString = DataConnection.GetConnectionString("GeneralDb");
            WebRequest.DefaultWebProxy = new WebProxy("http://" + Gateway, true);
            s["SmsAhsuUrl"] = "http://" + Gateway + "/api/send/post";
            EvnoVex.Program._ExecutedFromOtherApplication = school;
            EvnoVex.Program.m_intType = 0; EvnoVex.Program.m_strNumbers = new string[0]; EvnoVex.Program.m_strDuyuru = "";
            EvnoVex.Program.m_intFirmCode = school ? 1 : 0;
            EvnoVex.Program.m_bSendToAnyone = EvnoVex.Program.m_bSendToStudent = EvnoVex.Program.m_bSendToGuardian = false;
            EvnoVex.Program.m_bSendToMother = EvnoVex.Program.m_bSendToFather = false;
            if (school)
            {
                DataTable dt = new DataTable();
                foreach (string c in new[] { "UserName", "UserId", "UserLevel", "FullName", "PersonnelId", "Leg" }) dt.Columns.Add(c);
                dt.Rows.Add("admin", "1", "1", "Okul Yöneticisi", "1", "True");
                new Security(dt.Rows[0]);
            }
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(EnumForms()))
                {
                    if (!f.Modal || handled.Contains(f)) continue;
                    handled.Add(f);
                    if (!f.GetType().FullName.StartsWith("System.Windows.Forms.MessageBox")) f.BeginInvoke((MethodInvoker)delegate
                    {
                        try { Dialog(f); }
                        catch (Exception x) { DialogError = x; f.Close(); }
                    });
                    else
                    {
                        Messages.Add(MessageText(f));
                        f.DialogResult = Answer;
                    }
                }
            };
            timer.Start();
        }

        static IEnumerable<Form> EnumForms() { foreach (Form f in Application.OpenForms) yield return f; }

        static string MessageText(Form box)
        {
            for (Type t = box.GetType(); t != null; t = t.BaseType)
                foreach (FieldInfo fi in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                    if (fi.FieldType == typeof(string) && fi.Name.Contains("text") && !fi.Name.Contains("caption")) return (string)fi.GetValue(box);
            return box.Text;
        }

        // Builds MainForm (its constructor runs LoadingProcess) and shows it, as Application.Run does.
        public MainForm Open()
        {
            Form = new MainForm();
            Form.Show();
            Application.DoEvents();
            return Form;
        }

        // A private field (control) of MainForm / of another object, a call of a private method or event handler.
        public T Get<T>(string name) { return Get<T>(Form, name); }
        public object Call(string name, params object[] args) { return Call(Form, name, args); }
        public void Click(string handler)
        {
            Click(Form, handler);
            if (DialogError != null) throw new Exception("Dialog: " + DialogError.Message, DialogError);
        }
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        public static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }
        public static void Set(object o, string name, object value) { o.GetType().GetField(name, Any).SetValue(o, value); }
        public static object Call(object o, string name, params object[] args)
        {
            try { return o.GetType().GetMethod(name, Any).Invoke(o, args); }
            catch (TargetInvocationException x) { throw x.InnerException; }
        }
        public static void Click(object o, string handler) { Call(o, handler, null, EventArgs.Empty); Application.DoEvents(); }

        // The maker's Services rows point the program's gateway calls at the gateway stand-in.
        public void UseGateway()
        {
            foreach (string s in Services)
                Exec("Maker", "DELETE FROM Services WHERE Servicename = @p0; INSERT INTO Services (Servicename, Url) VALUES (@p0, @p1)",
                    s.Split(':')[0], "http://" + Gateway + "/xml/sms/" + s.Split(':')[1]);
        }

        // The jobs the gateway stand-in got, as it keeps them in gateway.json.
        public static XElement[] Jobs()
        {
            using (XmlDictionaryReader r = JsonReaderWriterFactory.CreateJsonReader(File.ReadAllBytes(Path.Combine(StubRun, "gateway", "gateway.json")), XmlDictionaryReaderQuotas.Max))
                return XElement.Load(r).Element("jobs").Elements().ToArray();
        }

        public void Exec(string db, string sql, params object[] values) { SqlStandInTests.Exec(db, sql, values); }
        public DataTable Query(string db, string sql, params object[] values)
        {
            using (SqlConnection conn = new SqlConnection("server=" + Server + ";Initial Catalog=" + db + ";uid=sa;pwd=sa"))
            {
                SqlCommand cmd = new SqlCommand(sql, conn);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                DataTable dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        public void Dispose()
        {
            timer.Dispose();
            if (Form != null) Form.Dispose();
        }
    }
}
