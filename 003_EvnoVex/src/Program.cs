using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EvnoVex.Business;
using EvnoVex.Classes;

namespace EvnoVex
{
    /// <summary>
    /// Start of the SMS program. The connection comes from the registry values that AutoSms also
    /// reads; the host program hands over the term, the user and the message list on the command
    /// line as name=value pairs:
    ///   term=&lt;term database&gt; userid=&lt;id&gt; user=&lt;name&gt; level=&lt;level&gt; fullname=&lt;name&gt;
    ///   personnel=&lt;no&gt; leg=&lt;True|False&gt; pwd=&lt;user password&gt; firm=&lt;firm code&gt;
    ///   type=&lt;0-3 students, 4 interviews, 5 personnel, 6 announcement&gt;
    ///   numbers=&lt;id;id;...&gt; text=&lt;announcement text&gt;
    /// Any argument starts school mode (_ExecutedFromOtherApplication); none starts Excel SMS mode.
    /// </summary>
    public static class Program
    {
        public static bool _ExecutedFromOtherApplication = false;
        public static int m_intType = 0;
        public static string[] m_strNumbers = new string[0];
        public static bool m_bSendToAnyone = false;
        public static bool m_bSendToStudent = false;
        public static bool m_bSendToGuardian = false;
        public static bool m_bSendToMother = false;
        public static bool m_bSendToFather = false;
        public static int m_intFirmCode = 0;
        public static string m_strDuyuru = "";

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Dictionary<string, string> arg = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string a in args)
            {
                int i = a.IndexOf('=');
                if (i > 0) arg[a.Substring(0, i).TrimStart('/', '-')] = a.Substring(i + 1);
            }
            _ExecutedFromOtherApplication = args.Length > 0;

            // Without a stored server the saved settings stay in use.
            Properties.Settings s = Properties.Settings.Default;
            string strServer = ReadRegistry("Server");
            if (strServer != "")
            {
                s.Server = strServer;
                s.User = ReadRegistry("User");
                s.Password = ReadRegistry("Password");
                s.ManagerDb = ReadRegistry("ManagerDb");
                s.DonemDb = ReadRegistry("DonemDb");
                s.BankDb = ReadRegistry("BankDb");
                s.SafeDb = ReadRegistry("SafeDb");
                s.Version = ReadRegistry("Version");
            }
            if (arg.ContainsKey("term")) s.DonemDb = arg["term"];
            SqlHelper.BaseConnection.ConnectionString = DataConnection.GetConnectionString("DonemDb");
            SqlHelper.BaseConnection2.ConnectionString = DataConnection.GetConnectionString("ManagerDb");
            SqlHelper.BaseConnection3.ConnectionString = DataConnection.GetConnectionString("GeneralDb");

            if (_ExecutedFromOtherApplication)
            {
                if (strServer == "")
                {
                    MessageBox.Show("Sunucu bilgisi bulunamadı. Programı ana uygulamadan çalıştırınız.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                s.UserPassword = Arg(arg, "pwd");
                int.TryParse(Arg(arg, "firm"), out m_intFirmCode);
                int.TryParse(Arg(arg, "type"), out m_intType);
                m_strNumbers = Arg(arg, "numbers").Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries);
                m_strDuyuru = Arg(arg, "text");

                // Security reads the user from a row with these six columns; missing ones stay null.
                DataTable dtUser = new DataTable();
                string[] strColumns = { "UserName", "UserId", "UserLevel", "FullName", "PersonnelId", "Leg" };
                string[] strArgs = { "user", "userid", "level", "fullname", "personnel", "leg" };
                foreach (string strColumn in strColumns) dtUser.Columns.Add(strColumn);
                DataRow drUser = dtUser.NewRow();
                for (int i = 0; i < strColumns.Length; i++)
                    drUser[i] = arg.ContainsKey(strArgs[i]) ? (object)arg[strArgs[i]] : DBNull.Value;
                new Security(drUser);

                new TermProcess().RegistryControl();
            }
            Application.Run(new Forms.MainForm());
        }

        private static string Arg(Dictionary<string, string> arg, string strName)
        {
            return arg.ContainsKey(strName) ? arg[strName] : "";
        }

        // Registry names and values are both stored encoded, as TermProcess.RegistryControl writes them.
        private static string ReadRegistry(string strName)
        {
            string strValue = new ModifyRegistry().Read(new Crypto().GetEncoded(strName));
            return string.IsNullOrEmpty(strValue) ? "" : new Crypto().GetDecoded(strValue);
        }
    }
}
