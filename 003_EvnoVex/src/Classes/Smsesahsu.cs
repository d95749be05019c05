using System;
using System.Data;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace EvnoVex.Classes
{
    /// <summary>
    /// Client of the second operator ("Operator2(A)"), modelled on Smses: messages are queued over
    /// ten tables of at most 1000 numbers, and each table is sent as its own package with its own
    /// result. Every call posts one XML element "sms" (attributes action, user, pass) to Services.SMSSEND,
    /// set from Settings.SmsAhsuUrl by the account check. Replies are plain text: senders comma-separated,
    /// credits a bare integer, report lines "number state", or an error code 01-10.
    /// </summary>
    class Smsesahsu
    {
        const int PackageSize = 1000;
        private bool[] success = new bool[10];
        private string[] processNo = new string[10];

        public DataTable dtSms = new DataTable();
        public DataTable dtSms2 = new DataTable();
        public DataTable dtSms3 = new DataTable();
        public DataTable dtSms4 = new DataTable();
        public DataTable dtSms5 = new DataTable();
        public DataTable dtSms6 = new DataTable();
        public DataTable dtSms7 = new DataTable();
        public DataTable dtSms8 = new DataTable();
        public DataTable dtSms9 = new DataTable();
        public DataTable dtSms10 = new DataTable();
        public bool AutoBulkId = false;
        public string ProcessMessage = "";

        private DataTable[] Tables
        {
            get { return new DataTable[] { dtSms, dtSms2, dtSms3, dtSms4, dtSms5, dtSms6, dtSms7, dtSms8, dtSms9, dtSms10 }; }
        }

        public void Add(string Number, string Body)
        {
            DataTable[] tables = Tables;
            int k = 0;
            while (k < 9 && tables[k].Rows.Count >= PackageSize)
                k++;
            DataTable dt = tables[k];
            if (dt.Columns.Count == 0)
            {
                dt.Columns.Add("Number", typeof(string));
                dt.Columns.Add("Body", typeof(string));
            }
            dt.Rows.Add(Number.Trim(), Body);
            dt.AcceptChanges();
        }

        public void SendSms(string custuser, string custpass, string orjname, bool delay, DateTime dtDate)
        {
            ProcessMessage = "Basarili";
            DataTable[] tables = Tables;
            for (int k = 0; k < 10; k++)
            {
                success[k] = false;
                processNo[k] = "";
                if (tables[k].Rows.Count == 0)
                    continue;
                // One <msg no="number">text</msg> per row; "time" only for a scheduled send. A
                // package is accepted with "OK <job id>".
                XElement[] msgs = new XElement[tables[k].Rows.Count];
                for (int i = 0; i < msgs.Length; i++)
                    msgs[i] = new XElement("msg", new XAttribute("no", tables[k].Rows[i]["Number"]), tables[k].Rows[i]["Body"]);
                string s;
                try { s = Post("send", custuser, custpass, new XAttribute("sender", orjname), delay ? new XAttribute("time", dtDate.ToString("yyyy-MM-dd HH:mm")) : null, msgs); }
                catch (Exception ex) { s = ex.Message; }
                success[k] = s.StartsWith("OK ");
                if (success[k])
                    processNo[k] = s.Substring(3);
                else
                    ProcessMessage = "Hata(" + s + ")";
            }
        }

        public string GetReport(string custuser, string custpass, string id)
        {
            try { return Post("report", custuser, custpass, new XAttribute("id", id)); }
            catch (Exception) { return ""; }
        }

        public string SorguOrj(string custuser, string custpass)
        {
            try { return Post("senders", custuser, custpass); }
            catch (Exception ex) { return "HATA (" + ex.Message + ")"; }
        }

        public string SorguKontor(string custuser, string custpass)
        {
            try { return Post("credits", custuser, custpass); }
            catch (Exception) { return ""; }
        }

        private string Post(string action, string custuser, string custpass, params object[] content)
        {
            XElement x = new XElement("sms", new XAttribute("action", action), new XAttribute("user", custuser), new XAttribute("pass", custpass), content);
            WebClient httppost = new WebClient();
            httppost.Headers.Add("Content-Type", "text/xml; charset=UTF-8");
            byte[] cevapbyte = httppost.UploadData(Services.SMSSEND, "POST", Encoding.UTF8.GetBytes(x.ToString(SaveOptions.DisableFormatting)));
            return Encoding.UTF8.GetString(cevapbyte);
        }

        public bool Success { get { return success[0]; } }
        public bool Success2 { get { return success[1]; } }
        public bool Success3 { get { return success[2]; } }
        public bool Success4 { get { return success[3]; } }
        public bool Success5 { get { return success[4]; } }
        public bool Success6 { get { return success[5]; } }
        public bool Success7 { get { return success[6]; } }
        public bool Success8 { get { return success[7]; } }
        public bool Success9 { get { return success[8]; } }
        public bool Success10 { get { return success[9]; } }
        public string ProcessNo { get { return processNo[0]; } }
        public string ProcessNo2 { get { return processNo[1]; } }
        public string ProcessNo3 { get { return processNo[2]; } }
        public string ProcessNo4 { get { return processNo[3]; } }
        public string ProcessNo5 { get { return processNo[4]; } }
        public string ProcessNo6 { get { return processNo[5]; } }
        public string ProcessNo7 { get { return processNo[6]; } }
        public string ProcessNo8 { get { return processNo[7]; } }
        public string ProcessNo9 { get { return processNo[8]; } }
        public string ProcessNo10 { get { return processNo[9]; } }
    }
}
