using System;
using System.Data;

namespace EvnoVex.Classes
{
    /// <summary>
    /// Client of the second operator ("Operator2(A)"), modelled on Smses: messages are queued over
    /// ten tables of at most 1000 numbers, and each table is sent as its own package with its own
    /// result.
    /// </summary>
    class Smsesahsu
    {
        const int PackageSize = 1000;
        private Smses smses = new Smses();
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
            ProcessMessage = "";
            DataTable[] tables = Tables;
            for (int k = 0; k < 10; k++)
            {
                success[k] = false;
                processNo[k] = "";
                if (tables[k].Rows.Count == 0)
                    continue;
                smses.dtSms = tables[k].Copy();
                smses.SendSms(custuser, custpass, orjname, delay, dtDate);
                success[k] = smses.Success;
                processNo[k] = smses.ProcessNo;
                if (!smses.Success)
                    ProcessMessage = smses.ProcessMessage;
            }
        }

        public string GetReport(string custuser, string custpass, string id)
        {
            return smses.GetReport(custuser, custpass, id);
        }

        public string SorguOrj(string custuser, string custpass)
        {
            return smses.SorguOrj(custuser, custpass);
        }

        public string SorguKontor(string custuser, string custpass)
        {
            return smses.SorguKontor(custuser, custpass);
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
