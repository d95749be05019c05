/*
 * Runs unattended SMS or e-mail sending when the program is started with an argument. The first
 * argument chooses the SMS or the mail branch, and the database connection values come from the
 * registry. For each term returned by ListTerm, the code loads that term's settings and builds a
 * queue of outgoing messages: birthday greetings, payment reminders and overdue warnings. It fills
 * template placeholders with each student's data, picks one phone number or address by the
 * configured priority, sends the batch, and writes the queue back through DbDataProcess. The
 * static fields are shared state: m_strDonemDb names the current term, m_dtPriority must be built
 * before any ReplaceField method runs, and m_dtSms and m_dtEmail collect the rows that the Send
 * methods pick up by type and that Main then stores. A date stamp in the settings lets each branch
 * run only once per day.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
using AutoSms.Business;
using AutoSms.Classes;
using EvnoVex.Classes;
using AutoSms.Settings;
using System.Threading;


namespace AutoSms
{
    /// <summary>
    /// Program is static, so every field below lives for the whole process and is shared by all
    /// methods. A value left by one term or step stays in place for the next one unless it is
    /// overwritten, such as a RowFilter on m_dtSetting or the rows of m_dtPriority.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Holds the settings rows that ListSetting returns for the chosen branch. Every helper
        /// reads its settings from DefaultView[0]. In the mail branch the SettingId RowFilter set
        /// in Main decides which row that is; the SMS branch always uses the first row, unfiltered.
        /// </summary>
        static DataTable m_dtSetting = new DataTable();
        static DataTable m_dtMesaj = new DataTable();
        /// <summary>
        /// Four rows, one per priority position, built by BuildSmsPriorityTable or
        /// BuildEmailPriorityTable. The ReplaceField methods read Rows[0] to Rows[3] by index, so
        /// the table must be rebuilt for the current branch before they run.
        /// </summary>
        static DataTable m_dtPriority = new DataTable();
        /// <summary>
        /// The e-mail queue of the current term. ListEmail fills it, AddEmailToDb appends to it,
        /// SendMail marks rows Gone, and Main stores and then empties it.
        /// </summary>
        static DataTable m_dtEmail = new DataTable();
        /// <summary>
        /// The SMS queue of the current term. ListSms fills it, and AddMessageToDb appends rows
        /// without an SmsId. SendSms stamps those rows and sets their status, and Main or
        /// InsertNewSms stores them.
        /// </summary>
        static DataTable m_dtSms = new DataTable();
        static DbDataProcess _Data = new DbDataProcess();
        /// <summary>
        /// The TermName of the term being processed. Every DbDataProcess call in the helpers gets
        /// this value, so Main's term loop must set it before any helper runs.
        /// </summary>
        public static string m_strDonemDb = "";
        /// <summary>
        /// Stays -1 until the mail branch reads EmailSettingId; only a value above zero lets a
        /// term's mails proceed.
        /// </summary>
        static int m_intSettingId = -1;
        /// <summary>
        /// These three SMS values are read per term from ListOptions and passed to Smses.SendSms
        /// and GetReport. A term with an empty user name or password is skipped before they are
        /// used.
        /// </summary>
        static string m_strSmsUserName = "";
        static string m_strSmsUserPass = "";
        static string m_strSmsOrjinator = "";
        static string m_strDonemTipi = "";
        /// <summary>
        /// crip is replaced by a new Crypto before each encode or decode call in this class, so no
        /// call works on the instance used by an earlier one.
        /// </summary>
        static Crypto crip = new Crypto();
        /// <summary>
        /// Public; Main sets it to the decoded registry password.
        /// </summary>
        public static string m_strPassword = "";
        /// <summary>
        /// Uygulamanın ana giriş noktası.
        /// </summary>
        static void Main(string[] args)
        {
            // The outer try catches any exception not handled further in and shows it in a message
            // box prefixed "(2)", which ends the run. Examples are a missing settings column or an
            // empty settings view.
            try
            {
                //Otomatik sms gönderimleri için
                if (args.Length > 0)
                {
                    // Only a run with at least one argument does anything; with none, Main simply
                    // returns. The four registry values are looked up under the GetEncoded form of
                    // their key names and are turned back with GetDecoded below.
                    ModifyRegistry _Registry = new ModifyRegistry();
                    crip = new Crypto();
                    string strServer = _Registry.Read(crip.GetEncoded("Server"));
                    crip = new Crypto();
                    string strUser = _Registry.Read(crip.GetEncoded("User"));
                    crip = new Crypto();
                    string strPass = _Registry.Read(crip.GetEncoded("Password"));
                    crip = new Crypto();
                    string strManagerDb = _Registry.Read(crip.GetEncoded("ManagerDb"));

                    // An empty Server value ends the run through Application.Exit in the else
                    // branch; the other three values are not checked on their own.
                    if (!string.IsNullOrEmpty(strServer))
                    {
                        crip = new Crypto();
                        strServer = crip.GetDecoded(strServer);
                        crip = new Crypto();
                        strUser = crip.GetDecoded(strUser);
                        crip = new Crypto();
                        // The decoded password goes only into m_strPassword. The settings below
                        // receive strPass exactly as it was read from the registry, before
                        // GetDecoded.
                        m_strPassword = crip.GetDecoded(strPass);
                        crip = new Crypto();
                        strManagerDb = crip.GetDecoded(strManagerDb);


                        // The four values are written to ApplicationSettings.Default, and Save is
                        // called before any database call below.
                        ApplicationSettings.Default.Server = strServer;
                        ApplicationSettings.Default.User = strUser;
                        ApplicationSettings.Default.Password = strPass;
                        ApplicationSettings.Default.ManagerDb = strManagerDb;
                        ApplicationSettings.Default.Save();



                        #region Sms

                        // args[0] is compared case-sensitively. "Sms" and "Mail" run their
                        // regions, and any other value leads to no sending at all.
                        string skin = args[0];
                        if (skin == "Sms")
                        {
                            // The SmsDate stamp limits the SMS branch to one run per day. The
                            // comparison is textual: the stored value's ToString against today's
                            // short date in the current culture. The branch proceeds when the
                            // stamp is null or reads differently. DefaultView[0] throws when
                            // ListSetting returns no rows, which ends the run through the outer
                            // catch.
                            m_dtSetting = _Data.ListSetting("Sms");
                            if (m_dtSetting.DefaultView[0]["SmsDate"] == DBNull.Value || m_dtSetting.DefaultView[0]["SmsDate"].ToString() != DateTime.Now.ToShortDateString())
                            {
                                try
                                {
                                    // Connection 2 supplies the service URLs used for sending.
                                    // Each row whose Servicename equals one of five fixed keys has
                                    // its Url copied into the matching static field of Services.
                                    // Other rows are ignored, and when a name repeats, the last
                                    // row read wins.
                                    using (SqlConnection conn2 = _Data.GetServerConnection(2))
                                    {
                                        conn2.Open();
                                        DataTable dtServices = new DataTable();
                                        string strServices = "SELECT Servicename, Url FROM Services";
                                        SqlCommand cmdServices = new SqlCommand(strServices, conn2);
                                        SqlDataAdapter adpServices = new SqlDataAdapter();
                                        adpServices.SelectCommand = cmdServices;
                                        dtServices.Clear();
                                        adpServices.Fill(dtServices);

                                        for (int intServiceRow = 0; intServiceRow < dtServices.Rows.Count; intServiceRow++)
                                        {
                                            if (dtServices.Rows[intServiceRow]["Servicename"].ToString() == "MUTLUSMSSORGUORJ")
                                                Services.SMSSORGU = dtServices.Rows[intServiceRow]["Url"].ToString();
                                            if (dtServices.Rows[intServiceRow]["Servicename"].ToString() == "MUTLUSMSSORGUKONTOR")
                                                Services.SMSSORGUKONTOR = dtServices.Rows[intServiceRow]["Url"].ToString();
                                            if (dtServices.Rows[intServiceRow]["Servicename"].ToString() == "MUTLUSMSRAPOR")
                                                Services.SMSRAPOR = dtServices.Rows[intServiceRow]["Url"].ToString();
                                            if (dtServices.Rows[intServiceRow]["Servicename"].ToString() == "MUTLUSMSSEND")
                                                Services.SMSSEND = dtServices.Rows[intServiceRow]["Url"].ToString();
                                            if (dtServices.Rows[intServiceRow]["Servicename"].ToString() == "MUTLUKARALISTE")
                                                Services.SMSKARALISTE = dtServices.Rows[intServiceRow]["Url"].ToString();
                                        }
                                        conn2.Close();
                                    }


                                    // The date is stamped before any term is processed, so a
                                    // failure later in this try does not undo today's stamp.
                                    _Data.UpdateSmsDate();
                                    DataTable dtDonems;
                                    dtDonems = _Data.ListTerm();
                                    // A null or empty term list leaves nothing to send, and the
                                    // branch ends quietly.
                                    if (dtDonems != null && dtDonems.Rows.Count > 0)
                                    {
                                        Boolean bSkipTerm = false;
                                        for (int i = 0; i < dtDonems.Rows.Count; i++)
                                        {
                                            bSkipTerm = false;
                                            // Terms with UseOut set to true are skipped; a null
                                            // UseOut counts as false.
                                            if (dtDonems.Rows[i]["UseOut"] != DBNull.Value &&
                                                Convert.ToBoolean(dtDonems.Rows[i]["UseOut"]))
                                            {
                                                continue;
                                            }
                                            m_strDonemDb = dtDonems.Rows[i]["TermName"].ToString();
                                            // Each term has its own SMS user, password, sender and
                                            // DonemTipi, read by name from that term's options.
                                            // DonemTipi "1" or "2" later turns on the parent
                                            // greetings.
                                            m_strSmsUserName = _Data.ListOptions(m_strDonemDb, "SmsUserName");
                                            m_strSmsUserPass = _Data.ListOptions(m_strDonemDb, "SmsUserPass");
                                            m_strSmsOrjinator = _Data.ListOptions(m_strDonemDb, "SmsOrjinator");
                                            m_strDonemTipi = _Data.ListOptions(m_strDonemDb, "DonemTipi");

                                            // This check does not depend on the term, so with no
                                            // settings row every term is passed over.
                                            if (m_dtSetting.DefaultView.Count > 0)
                                            {
                                                // Without both credentials the term gets a message
                                                // box, and bSkipTerm keeps it out of both sending
                                                // blocks. The loop then moves to the next term.
                                                if (string.IsNullOrEmpty(m_strSmsUserName) || string.IsNullOrEmpty(m_strSmsUserPass))
                                                {
                                                    MessageBox.Show(m_strDonemDb + " döneminde Sms kullanıcı adı ve password bilgisi bulunamadı." +
                                                        "\nBu dönemdeki öğrencilere Otomatik SMS gönderebilmek için " +
                                                        "\nAyarlar-Seçenekler-Mesaj Ayarları ndan bu bilgileri girmelisiniz.");
                                                    bSkipTerm = true;
                                                }

                                                if (!bSkipTerm)
                                                {
                                                    // Connection 1 holds FirmSms, queried with a
                                                    // parameter for the term's SMS user name. No row at
                                                    // all, or a row whose Pasif is null or false, lets
                                                    // the term continue.
                                                    using (SqlConnection conn = _Data.GetServerConnection(1))
                                                    {
                                                        conn.Open();
                                                        DataTable dtVeri1 = new DataTable();
                                                        string strCommand1 = "SELECT * FROM FirmSms WHERE SmsUser=@SmsUser";
                                                        SqlCommand cmd1 = new SqlCommand(strCommand1, conn);
                                                        cmd1.Parameters.AddWithValue("@SmsUser", m_strSmsUserName);
                                                        SqlDataAdapter adp1 = new SqlDataAdapter();
                                                        adp1.SelectCommand = cmd1;
                                                        dtVeri1.Clear();
                                                        adp1.Fill(dtVeri1);
                                                        conn.Close();
                                                        if (dtVeri1 != null && dtVeri1.Rows.Count > 0)
                                                        {
                                                            // A Pasif user stops the whole run, not only this
                                                            // term: return leaves Main, so no later term is
                                                            // processed.
                                                            if (dtVeri1.Rows[0]["Pasif"] != DBNull.Value && Convert.ToBoolean(dtVeri1.Rows[0]["Pasif"]))
                                                            {
                                                                bSkipTerm = true;
                                                                MessageBox.Show("AUTO SMS programını kullanamazsınız");
                                                                Application.Exit();
                                                                return;
                                                            }
                                                        }
                                                    }
                                                }
                                                if (!bSkipTerm)
                                                {
                                                    // The student block runs when at least one of the
                                                    // three flags is true. Because && binds tighter than
                                                    // ||, each null check guards only its own flag.
                                                    if (m_dtSetting.DefaultView[0]["PaymentWarning"] != DBNull.Value &&
                                                    Convert.ToBoolean(m_dtSetting.DefaultView[0]["PaymentWarning"]) ||
                                                    m_dtSetting.DefaultView[0]["PaymentReminder"] != DBNull.Value &&
                                                    Convert.ToBoolean(m_dtSetting.DefaultView[0]["PaymentReminder"]) ||
                                                    m_dtSetting.DefaultView[0]["BirthdayReminder"] != DBNull.Value &&
                                                    Convert.ToBoolean(m_dtSetting.DefaultView[0]["BirthdayReminder"]))
                                                    {
                                                        // ListSms loads the term's stored messages first, so
                                                        // the queue starts with them and new rows are
                                                        // appended after. BuildSmsPriorityTable must come
                                                        // before the control methods because their
                                                        // ReplaceField calls read m_dtPriority.
                                                        m_dtSms = _Data.ListSms(m_strDonemDb);
                                                        BuildSmsPriorityTable();
                                                        // The order is birthday, then reminder, then
                                                        // warning. All three append to the same m_dtSms
                                                        // queue, and each SendSms sends the still unstamped
                                                        // rows of its own type.
                                                        if (m_dtSetting.DefaultView[0]["BirthdayReminder"] != DBNull.Value &&
                                                            Convert.ToBoolean(m_dtSetting.DefaultView[0]["BirthdayReminder"]))
                                                            BirthDaySmsControl();
                                                        if (m_dtSetting.DefaultView[0]["PaymentReminder"] != DBNull.Value &&
                                                            Convert.ToBoolean(m_dtSetting.DefaultView[0]["PaymentReminder"]))
                                                            ReminderSmsControl();
                                                        if (m_dtSetting.DefaultView[0]["PaymentWarning"] != DBNull.Value &&
                                                            Convert.ToBoolean(m_dtSetting.DefaultView[0]["PaymentWarning"]))
                                                            WarningSmsControl();

                                                        // SendSms leaves a type filter on the shared view,
                                                        // so clearing it makes every current row of the
                                                        // queue visible for storing.
                                                        m_dtSms.DefaultView.RowFilter = "";
                                                        for (int j = 0; j < m_dtSms.DefaultView.Count; j++)
                                                        {
                                                            // Rows whose ToNumber is null or equals "<~~>" are
                                                            // not stored. Every other row goes to InsertSms with
                                                            // its SmsId: the job id for a stamped row, null for
                                                            // one still queued.
                                                            if (m_dtSms.DefaultView[j]["ToNumber"] != DBNull.Value && m_dtSms.DefaultView[j]["ToNumber"].ToString() != "<~~>")
                                                            _Data.InsertSms(m_strDonemDb, 
                                                                m_dtSms.DefaultView[j]["SmsId"], 
                                                                m_dtSms.DefaultView[j]["StudentNumber"],
                                                                m_dtSms.DefaultView[j]["SmsText"], 
                                                                m_dtSms.DefaultView[j]["SmsStatus"],
                                                                m_dtSms.DefaultView[j]["ToNumber"],
                                                                m_dtSms.DefaultView[j]["MsgType"],
                                                                m_dtSms.DefaultView[j]["Smsno"]);
                                                        }
                                                        // Clearing the rows and accepting the change empties
                                                        // the queue, so InsertNewSms below does not store
                                                        // any row of this block again.
                                                        m_dtSms.Rows.Clear();
                                                        m_dtSms.AcceptChanges();
                                                    }
                                                    // Parent greetings run only for DonemTipi "1" or
                                                    // "2", and they run even when all three student
                                                    // flags are off. Each greeting type reloads the
                                                    // queue from ListSms and rebuilds the priority
                                                    // table, then InsertNewSms stores only the rows that
                                                    // step added.
                                                    if (m_strDonemTipi == "1" || m_strDonemTipi == "2")
                                                    {
                                                        if (m_dtSetting.DefaultView[0]["BirthdayReminder2"] != DBNull.Value && Convert.ToBoolean(m_dtSetting.DefaultView[0]["BirthdayReminder2"]))
                                                        {
                                                            m_dtSms = _Data.ListSms(m_strDonemDb);
                                                            BuildSmsPriorityTable();
                                                            BirthDaySmsControlVeli();
                                                            InsertNewSms();
                                                        }
                                                        if (m_dtSetting.DefaultView[0]["BirthdayReminder3"] != DBNull.Value && Convert.ToBoolean(m_dtSetting.DefaultView[0]["BirthdayReminder3"]))
                                                        {
                                                            m_dtSms = _Data.ListSms(m_strDonemDb);
                                                            BuildSmsPriorityTable();
                                                            BirthDaySmsControlAnne();
                                                            InsertNewSms();
                                                        }
                                                        if (m_dtSetting.DefaultView[0]["BirthdayReminder4"] != DBNull.Value && Convert.ToBoolean(m_dtSetting.DefaultView[0]["BirthdayReminder4"]))
                                                        {
                                                            m_dtSms = _Data.ListSms(m_strDonemDb);
                                                            BuildSmsPriorityTable();
                                                            BirthDaySmsControlBaba();
                                                            InsertNewSms();
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception Ex)
                                {
                                    // Any exception in this try ends the SMS branch for all
                                    // remaining terms and shows a message prefixed "(1)". The date
                                    // stamp set above stays in place.
                                    MessageBox.Show("(1) Hata : " + Ex.Message);
                                }
                            }
                            
                        }
                        #endregion

                        #region Mail

                        if (skin == "Mail")
                        {
                            // The mail branch uses the "Email" settings rows and its own MailDate
                            // stamp, compared as text in the same way as SmsDate.
                            m_dtSetting = _Data.ListSetting("Email");
                            if (m_dtSetting.DefaultView[0]["MailDate"] == DBNull.Value || m_dtSetting.DefaultView[0]["MailDate"].ToString() != DateTime.Now.ToShortDateString())
                            {
                                // The stamp is set before the terms, so a failure in a later term
                                // does not undo today's stamp.
                                _Data.UpdateMailDate();
                                DataTable dtDonems;
                                dtDonems = _Data.ListTerm();
                                if (dtDonems != null && dtDonems.Rows.Count > 0)
                                {
                                    // Unlike the SMS branch, UseOut is not checked here, so every
                                    // listed term is processed.
                                    for (int i = 0; i < dtDonems.Rows.Count; i++)
                                    {
                                        m_strDonemDb = dtDonems.Rows[i]["TermName"].ToString();
                                        // Convert.ToInt32 turns a null option into 0, so that term
                                        // is skipped. Empty or non-numeric text throws, which ends
                                        // the run through the outer catch.
                                        m_intSettingId = Convert.ToInt32(_Data.ListOptions(m_strDonemDb, "EmailSettingId"));
                                        if (m_intSettingId > 0)
                                        {
                                            // The filter picks this term's own row out of the
                                            // Email settings. It stays on the view for every mail
                                            // helper of the term, and they all read
                                            // DefaultView[0]. With no matching row the term is
                                            // skipped.
                                            m_dtSetting.DefaultView.RowFilter = "SettingId = " + m_intSettingId;
                                            if (m_dtSetting.DefaultView.Count > 0)
                                            {

                                                // As in the SMS branch, the queue is filled only
                                                // when at least one of the three send flags is true.
                                                if (m_dtSetting.DefaultView[0]["SendPayWarning"] != DBNull.Value &&
                                                Convert.ToBoolean(m_dtSetting.DefaultView[0]["SendPayWarning"]) ||
                                                m_dtSetting.DefaultView[0]["SendPayReminder"] != DBNull.Value &&
                                                Convert.ToBoolean(m_dtSetting.DefaultView[0]["SendPayReminder"]) ||
                                                m_dtSetting.DefaultView[0]["SendBirthday"] != DBNull.Value &&
                                                Convert.ToBoolean(m_dtSetting.DefaultView[0]["SendBirthday"]))
                                                {
                                                    // The e-mail order is reminder, then birthday, then
                                                    // warning. All three add to m_dtEmail, and SendMail
                                                    // sends the rows of its type still marked as not gone.
                                                    m_dtEmail = _Data.ListEmail(m_strDonemDb);
                                                    // Replaces m_dtPriority with the mail address
                                                    // columns, which ReplaceFieldPaymentEmail and
                                                    // ReplaceFieldBirthdayForEMail read.
                                                    BuildEmailPriorityTable();
                                                    if (m_dtSetting.DefaultView[0]["SendPayReminder"] != DBNull.Value &&
                                                            Convert.ToBoolean(m_dtSetting.DefaultView[0]["SendPayReminder"]))
                                                        ReminderMailControl();
                                                    if (m_dtSetting.DefaultView[0]["SendBirthday"] != DBNull.Value &&
                                                            Convert.ToBoolean(m_dtSetting.DefaultView[0]["SendBirthday"]))
                                                        BirthDayMailControl();
                                                    if (m_dtSetting.DefaultView[0]["SendPayWarning"] != DBNull.Value &&
                                                            Convert.ToBoolean(m_dtSetting.DefaultView[0]["SendPayWarning"]))
                                                        WarningMailControl();

                                                    // SendMail leaves its filter on the view. Clearing
                                                    // it shows every current row: the ones ListEmail
                                                    // loaded and the ones just queued. Each row is
                                                    // passed to InsertEmail together with its Gone
                                                    // value.
                                                    m_dtEmail.DefaultView.RowFilter = "";
                                                    for (int j = 0; j < m_dtEmail.DefaultView.Count; j++)
                                                    {
                                                        // veritabanına ekle..
                                                        _Data.InsertEmail(m_strDonemDb,
                                                            m_dtEmail.DefaultView[j]["StudentNumber"],
                                                            m_dtEmail.DefaultView[j]["EmailContent"],
                                                            m_dtEmail.DefaultView[j]["ToMail"],
                                                            m_dtEmail.DefaultView[j]["FromMail"],
                                                            m_dtEmail.DefaultView[j]["EmailType"],
                                                            m_dtEmail.DefaultView[j]["SubjectContent"],
                                                            m_dtEmail.DefaultView[j]["Gone"]);
                                                    }
                                                    // Emptying the queue after storing keeps this term's
                                                    // rows out of the next term.
                                                    m_dtEmail.Rows.Clear();
                                                    m_dtEmail.AcceptChanges();
                                                }
                                            }
                                        }
                                    }
                                }

                            }
                        }
                        #endregion

                    }
                    else
                        Application.Exit();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("(2) Hata : " + Ex.Message);
            }
        }

        /// <summary>
        /// Stores the parent greetings queued in m_dtSms by this run (the rows ListSms loaded are
        /// stored already), as Main's insert loop does for the student messages.
        /// </summary>
        private static void InsertNewSms()
        {
            // The view shows only rows in the Added state, which includes every row AddMessageToDb
            // appended. The ToNumber rule is the same as in Main's insert loop.
            DataView dv = new DataView(m_dtSms, "", "", DataViewRowState.Added);
            for (int j = 0; j < dv.Count; j++)
            {
                if (dv[j]["ToNumber"] != DBNull.Value && dv[j]["ToNumber"].ToString() != "<~~>")
                    _Data.InsertSms(m_strDonemDb, dv[j]["SmsId"], dv[j]["StudentNumber"], dv[j]["SmsText"],
                        dv[j]["SmsStatus"], dv[j]["ToNumber"], dv[j]["MsgType"], dv[j]["Smsno"]);
            }
        }

        /// <summary>
        /// Hatırlatma mesajları için göndereceği telefon önceliğini oluşturur.
        /// </summary>
        private static void BuildSmsPriorityTable()
        {
            // PhonePriority is a semicolon list of at least four codes. Fewer entries make
            // arrPriority[i] throw, and this method has no catch, so the exception reaches Main.
            // Example: "1;0;3;2" gives Order 1 GuardianGsm, 2 Gsm, 3 FatherGsm, 4 MotherGsm. A
            // code other than "0" to "3" leaves that row's Field, Priority and Caption empty.
            m_dtPriority = new DataTable();
            m_dtPriority.Columns.Add("Order", typeof(Int32));
            m_dtPriority.Columns.Add("Priority");
            m_dtPriority.Columns.Add("Field");
            m_dtPriority.Columns.Add("Caption");
            String[] arrPriority = m_dtSetting.DefaultView[0]["PhonePriority"].ToString().Split(';');
            for (int i = 0; i < 4; i++)
            {
                String field = "";
                String caption = "";
                String priority = "";
                if (arrPriority[i] == "0")
                {
                    field = "Gsm";
                    priority = "0";
                    caption = "Öğrenci Cep";
                }
                else if (arrPriority[i] == "1")
                {
                    field = "GuardianGsm";
                    priority = "1";
                    caption = "Veli Cep";
                }
                else if (arrPriority[i] == "2")
                {
                    field = "MotherGsm";
                    priority = "2";
                    caption = "Anne Cep";
                }
                else if (arrPriority[i] == "3")
                {
                    field = "FatherGsm";
                    priority = "3";
                    caption = "Baba Cep";
                }
                // Rows are added in position order, so m_dtPriority.Rows[gs] in the ReplaceField
                // methods is choice number gs+1.
                DataRow row = m_dtPriority.NewRow();
                row["Order"] = i + 1;
                row["Priority"] = priority;
                row["Field"] = field;
                row["Caption"] = caption;
                m_dtPriority.Rows.Add(row);
            }
        }
        /// <summary>
        /// Queues and sends the student birthday greetings of the current term. It flags each
        /// candidate and removes students who already have a message of this type for the term. It
        /// then fills the template, queues one message per remaining student, and sends either
        /// after a yes/no prompt or directly, as BirRemMsg decides.
        /// </summary>
        private static void BirthDaySmsControl()
        {
            try
            {
                DataRowView row = m_dtSetting.DefaultView[0];
                int intStudentNumber = 0;
                string strMsgType = "OTOMATİK DOĞUM GÜNÜ KUTLAMA MESAJI";
                // BirRemTempId names the template passed to ListCustomMessageById. A null value
                // makes Convert.ToInt32 throw, so the catch below logs it and no greeting is
                // queued.
                int intTempId = Convert.ToInt32(row["BirRemTempId"]);
                //Öğrenci Doğum günü mesajı göndermek için..
                DataTable dtSender = _Data.ListBirthDay(m_strDonemDb);
                // SmsGitsin and Sms are added here, so the table from ListBirthDay must not
                // already contain them; Columns.Add throws on a duplicate name.
                dtSender.Columns.Add("SmsGitsin", typeof(Boolean));
                dtSender.Columns.Add("Sms", typeof(String));
                for (int i = 0; i < dtSender.Rows.Count; i++)
                {
                    // All flags start false; only students who pass the duplicate check below are
                    // set to true.
                    dtSender.Rows[i]["SmsGitsin"] = false;
                }
                for (int i = 0; i < dtSender.Rows.Count; i++)
                {
                    intStudentNumber = Convert.ToInt32(dtSender.Rows[i]["StudentNumber"]);
                    // ListSmsIsExist is asked once per student. A student who already has this
                    // message type is deleted; deleted rows drop out of DefaultView, so its count
                    // covers only the students still to greet.
                    if (!_Data.ListSmsIsExist(m_strDonemDb, intStudentNumber, strMsgType))
                        dtSender.Rows[i]["SmsGitsin"] = true;
                    else
                        dtSender.Rows[i].Delete(); 
                }
                // With nobody left, nothing is queued or sent and no prompt appears.
                if (dtSender.DefaultView.Count > 0)
                {
                    // Messages are queued into m_dtSms before the user is asked, so the prompt
                    // decides only whether SendSms runs.
                    ReplaceFieldForBirthday(dtSender.DefaultView, strMsgType, intTempId);
                    // A null or false BirRemMsg means ask first; true means send without asking.
                    // The count in the prompt is the number of rows in DefaultView, which can be
                    // higher than the number queued when a student has no usable number.
                    if (m_dtSetting.DefaultView[0]["BirRemMsg"] == DBNull.Value || !Convert.ToBoolean(row["BirRemMsg"]))
                    {
                        String message = "DİKKAT! " + dtSender.DefaultView.Count.ToString() + " öğrenciye doğum günü kutlama SMS'i gönderilsinmi?";
                        if (MessageBox.Show(message, "SMS Uyarı", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            dtSender.DefaultView.RowFilter = "SmsGitsin = 'True'";
                            SendSms(dtSender.DefaultView, strMsgType);
                        }
                    }
                    else
                    {
                        dtSender.DefaultView.RowFilter = "SmsGitsin = 'True'";
                        SendSms(dtSender.DefaultView, strMsgType);
                    }
                }
            }
            catch (Exception Ex)
            {
                // Any exception ends this greeting step only; Main goes on with the next step.
                Console.WriteLine(Ex.Message);
            }

        }
        /// <summary>
        /// Follows the same steps as BirthDaySmsControl for the parent greeting type, using
        /// BirRemTempId2, BirRemMsg2 and ListBirthDayVeli; only the prompt text and the message
        /// type differ. Main calls it after a fresh ListSms and stores its rows through
        /// InsertNewSms.
        /// </summary>
        private static void BirthDaySmsControlVeli()
        {
            try
            {
                DataRowView row = m_dtSetting.DefaultView[0];
                int intStudentNumber = 0;
                string strMsgType = "OTOMATİK VELİ DOĞUM GÜNÜ KUTLAMA MESAJI";
                int intTempId = Convert.ToInt32(row["BirRemTempId2"]);
                //Öğrenci Doğum günü mesajı göndermek için..
                DataTable dtSender = _Data.ListBirthDayVeli(m_strDonemDb);
                dtSender.Columns.Add("SmsGitsin", typeof(Boolean));
                dtSender.Columns.Add("Sms", typeof(String));
                for (int i = 0; i < dtSender.Rows.Count; i++)
                {
                    dtSender.Rows[i]["SmsGitsin"] = false;
                }
                for (int i = 0; i < dtSender.Rows.Count; i++)
                {
                    intStudentNumber = Convert.ToInt32(dtSender.Rows[i]["StudentNumber"]);
                    // The duplicate check uses this method's own message type, so a student who
                    // got the student greeting can still get this one.
                    if (!_Data.ListSmsIsExist(m_strDonemDb, intStudentNumber, strMsgType))
                        dtSender.Rows[i]["SmsGitsin"] = true;
                    else
                        dtSender.Rows[i].Delete();
                }
                if (dtSender.DefaultView.Count > 0)
                {
                    ReplaceFieldForBirthday(dtSender.DefaultView, strMsgType, intTempId);
                    if (m_dtSetting.DefaultView[0]["BirRemMsg2"] == DBNull.Value || !Convert.ToBoolean(row["BirRemMsg2"]))
                    {
                        String message = "DİKKAT! " + dtSender.DefaultView.Count.ToString() + " öğrenciye veli doğum günü kutlama SMS'i gönderilsinmi?";
                        if (MessageBox.Show(message, "SMS Uyarı", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            dtSender.DefaultView.RowFilter = "SmsGitsin = 'True'";
                            SendSms(dtSender.DefaultView, strMsgType);
                        }
                    }
                    else
                    {
                        dtSender.DefaultView.RowFilter = "SmsGitsin = 'True'";
                        SendSms(dtSender.DefaultView, strMsgType);
                    }
                }
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex.Message);
            }

        }
        /// <summary>
        /// Follows the same steps as BirthDaySmsControlVeli, using the settings ending in 3 and
        /// ListBirthDayAnne.
        /// </summary>
        private static void BirthDaySmsControlAnne()
        {
            try
            {
                DataRowView row = m_dtSetting.DefaultView[0];
                int intStudentNumber = 0;
                string strMsgType = "OTOMATİK ANNE DOĞUM GÜNÜ KUTLAMA MESAJI";
                int intTempId = Convert.ToInt32(row["BirRemTempId3"]);
                Boolean AnadanErkekCocuk = false;
                // AnadanErkekCocuk is true when BirthdayReminder2 is on, and it is passed to
                // ListBirthDayAnne as is.
                if (m_dtSetting.DefaultView[0]["BirthdayReminder2"] != DBNull.Value &&
                                        Convert.ToBoolean(m_dtSetting.DefaultView[0]["BirthdayReminder2"])) 
                    AnadanErkekCocuk = true;
                //Öğrenci Doğum günü mesajı göndermek için..
                DataTable dtSender = _Data.ListBirthDayAnne(m_strDonemDb,AnadanErkekCocuk);
                dtSender.Columns.Add("SmsGitsin", typeof(Boolean));
                dtSender.Columns.Add("Sms", typeof(String));
                for (int i = 0; i < dtSender.Rows.Count; i++)
                {
                    dtSender.Rows[i]["SmsGitsin"] = false;
                }
                for (int i = 0; i < dtSender.Rows.Count; i++)
                {
                    intStudentNumber = Convert.ToInt32(dtSender.Rows[i]["StudentNumber"]);
                    if (!_Data.ListSmsIsExist(m_strDonemDb, intStudentNumber, strMsgType))
                        dtSender.Rows[i]["SmsGitsin"] = true;
                    else
                        dtSender.Rows[i].Delete();
                }
                if (dtSender.DefaultView.Count > 0)
                {
                    ReplaceFieldForBirthday(dtSender.DefaultView, strMsgType, intTempId);
                    if (m_dtSetting.DefaultView[0]["BirRemMsg3"] == DBNull.Value || !Convert.ToBoolean(row["BirRemMsg3"]))
                    {
                        String message = "DİKKAT! " + dtSender.DefaultView.Count.ToString() + " öğrenciye anne doğum günü kutlama SMS'i gönderilsinmi?";
                        if (MessageBox.Show(message, "SMS Uyarı", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            dtSender.DefaultView.RowFilter = "SmsGitsin = 'True'";
                            SendSms(dtSender.DefaultView, strMsgType);
                        }
                    }
                    else
                    {
                        dtSender.DefaultView.RowFilter = "SmsGitsin = 'True'";
                        SendSms(dtSender.DefaultView, strMsgType);
                    }
                }
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex.Message);
            }

        }
        /// <summary>
        /// Follows the same steps as BirthDaySmsControlAnne, using the settings ending in 4 and
        /// ListBirthDayBaba. It too passes whether BirthdayReminder2 is on.
        /// </summary>
        private static void BirthDaySmsControlBaba()
        {
            try
            {
                DataRowView row = m_dtSetting.DefaultView[0];
                int intStudentNumber = 0;
                string strMsgType = "OTOMATİK BABA DOĞUM GÜNÜ KUTLAMA MESAJI";
                int intTempId = Convert.ToInt32(row["BirRemTempId4"]);
                Boolean AnadanErkekCocuk = false;
                if (m_dtSetting.DefaultView[0]["BirthdayReminder2"] != DBNull.Value &&
                                        Convert.ToBoolean(m_dtSetting.DefaultView[0]["BirthdayReminder2"]))
                    AnadanErkekCocuk = true;
                //Öğrenci Doğum günü mesajı göndermek için..
                DataTable dtSender = _Data.ListBirthDayBaba(m_strDonemDb, AnadanErkekCocuk);
                dtSender.Columns.Add("SmsGitsin", typeof(Boolean));
                dtSender.Columns.Add("Sms", typeof(String));
                for (int i = 0; i < dtSender.Rows.Count; i++)
                {
                    dtSender.Rows[i]["SmsGitsin"] = false;
                }
                for (int i = 0; i < dtSender.Rows.Count; i++)
                {
                    intStudentNumber = Convert.ToInt32(dtSender.Rows[i]["StudentNumber"]);
                    if (!_Data.ListSmsIsExist(m_strDonemDb, intStudentNumber, strMsgType))
                        dtSender.Rows[i]["SmsGitsin"] = true;
                    else
                        dtSender.Rows[i].Delete();
                }
                if (dtSender.DefaultView.Count > 0)
                {
                    ReplaceFieldForBirthday(dtSender.DefaultView, strMsgType, intTempId);
                    if (m_dtSetting.DefaultView[0]["BirRemMsg4"] == DBNull.Value || !Convert.ToBoolean(row["BirRemMsg4"]))
                    {
                        String message = "DİKKAT! " + dtSender.DefaultView.Count.ToString() + " öğrenciye baba doğum günü kutlama SMS'i gönderilsinmi?";
                        if (MessageBox.Show(message, "SMS Uyarı", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            dtSender.DefaultView.RowFilter = "SmsGitsin = 'True'";
                            SendSms(dtSender.DefaultView, strMsgType);
                        }
                    }
                    else
                    {
                        dtSender.DefaultView.RowFilter = "SmsGitsin = 'True'";
                        SendSms(dtSender.DefaultView, strMsgType);
                    }
                }
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex.Message);
            }

        }
        /// <summary>
        /// Öğrenci doğum gününü kutlama mesajı alanlarının bilgilerini değiştirir.
        /// </summary>
        /// <param name="dvPeoples"></param>
        /// <param name="strMsgType"></param>
        /// <param name="intTempId"></param>
        private static void ReplaceFieldForBirthday(DataView dvPeoples, String strMsgType, Int32 intTempId)
        {
            // The RichTextBox turns the RTF template into plain text: once Rtf is set, Text gives
            // the message without formatting, and each student starts again from that text. Fields
            // and Keywords are parallel semicolon lists, and keyword j is replaced by the value of
            // column Fields[j].
            RichTextBox rtxt = new RichTextBox();
            // With no template row, nothing is queued for any student.
            DataTable dt = _Data.ListCustomMessageById(intTempId);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                String strSms = rtxt.Text;
                String[] arrFields = dr["Fields"].ToString().Split(';');
                String[] arrKeywords = dr["Keywords"].ToString().Split(';');
                rtxt.Rtf = dr["MessageRtf1"].ToString();
                string strTelp = "";
                int intStudentNumber = 0;
                for (int i = 0; i < dvPeoples.Count; i++)
                {
                    intStudentNumber = Convert.ToInt32(dvPeoples[i]["StudentNumber"]);
                    if (dvPeoples.Count > 0)
                    {
                        strSms = rtxt.Text;
                        for (int j = 0; j < arrKeywords.Length; j++)
                        {
                            // A keyword is replaced only when it is non-empty and its field is a
                            // column of the student table; other keywords stay in the text as
                            // written. Values are trimmed at the end and lose " 00:00:00", so a
                            // date-time at midnight shows only its date part.
                            if (arrKeywords[j] != "" && dvPeoples.Table.Columns.Contains(arrFields[j]))
                                strSms = strSms.Replace(arrKeywords[j], dvPeoples[i][arrFields[j]].ToString().TrimEnd().Replace(" 00:00:00", ""));
                        }
                        // A template whose plain text is empty queues nothing.
                        if (strSms != "")
                        {
                            dvPeoples[i]["Sms"] = strSms;
                            strTelp = "";
                            // Walks the four priority positions in order and queues one message to
                            // the first field holding a non-empty value other than "<~~>". Once
                            // strTelp is set, later positions are passed over. Example: with
                            // PhonePriority "1;0;2;3" and an empty GuardianGsm, the message goes
                            // to Gsm. A student with no usable field gets no message.
                            for (int gs = 0; gs < 4; gs++)
                            {
                                String field = m_dtPriority.Rows[gs]["Field"].ToString();
                                if (dvPeoples[i][field] != DBNull.Value && strTelp == "")
                                {
                                    if (dvPeoples[i][field].ToString() != "" && dvPeoples[i][field].ToString() != "<~~>")
                                    {
                                        strTelp = dvPeoples[i][field].ToString();
                                        AddMessageToDb(strSms, strTelp, intStudentNumber, strMsgType);
                                    }
                                }
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Appends one outgoing row to m_dtSms and leaves SmsId null, which is how SendSms finds
        /// rows still to send. ToNumber keeps the value as read from the student row; SendSms
        /// passes it through GetDecoded before sending.
        /// </summary>
        private static void AddMessageToDb(String strMsg, String strTel, Int32 intStudentNumber, String strMsgType)
        {
            // GetMaxSmsno is called once for each queued message, and its result is stored
            // unchanged as Smsno.
            int intMaxSmsno = _Data.GetMaxSmsno(m_strDonemDb);
            DataRow dr = m_dtSms.NewRow();
            dr["Smsno"] = intMaxSmsno;
            dr["StudentNumber"] = intStudentNumber;
            dr["ToNumber"] = strTel;
            dr["SmsText"] = strMsg;
            dr["ProcessDate"] = DateTime.Now;
            dr["MsgType"] = strMsgType;
            dr["SendDate"] = DateTime.Now;
            dr.EndEdit();
            m_dtSms.Rows.Add(dr);
        }
        /// <summary>
        /// Toplu Sms Göndermeyi sağlar
        /// </summary>
        /// <param name="dv">Dataview sms'in gönderileceği öğrenci listesi</param>
        /// <param name="strMsgType">Mesaj Tipi</param>
        private static void SendSms(DataView dv, String strMsgType)
        {
            // Sends every queued message of this type in one batch through Smses and stamps the
            // rows it covered with the returned job id. It then waits, fetches the delivery report
            // and writes each reported status onto the matching row, then shows a summary. The dv
            // parameter is not read; the rows come from m_dtSms.
            try
            {
                Smses smss = new Smses();
                Boolean boolSendSucces = false;
                Boolean boolThereSmsToSend = false;
                Boolean boolStatusCheck = true;
                int successCount = 0;
                int errorCount = 0;
                // Only rows of m_dtSms of this message type that have no SmsId yet are sent: the
                // messages queued by AddMessageToDb for dv. Messages of a type the user declined
                // stay queued, unsent, and are stored so.
                m_dtSms.DefaultView.RowFilter = "SmsId is null AND MsgType = '" + strMsgType + "'";
                for (int i = 0; i < m_dtSms.DefaultView.Count; i++)
                {
                    DataRowView row = m_dtSms.DefaultView[i];
                    boolSendSucces = false;
                    if (row != null)
                    {
                        string strSms = m_dtSms.DefaultView[i]["SmsText"].ToString(); ;
                        string strGsm = "";
                        try
                        {
                            crip = new Crypto();
                            // ToNumber is decoded before use. A value that GetDecoded cannot
                            // handle counts as empty, and the row is skipped.
                            strGsm = crip.GetDecoded(m_dtSms.DefaultView[i]["ToNumber"].ToString());
                        }
                        catch
                        {
                            strGsm = "";
                        }
                        // Numbers shorter than ten characters are not sent and stay unstamped. A
                        // number of ten or more characters that does not start with "90" gets that
                        // prefix, so a ten-digit number becomes twelve digits.
                        if (strGsm.Length >= 10)
                        {
                            if (strGsm.Substring(0, 2) != "90")
                                strGsm = "90" + strGsm;
                        }
                        else
                            continue;
                        // Smses collects the batch, and nothing is sent until SendSms below.
                        smss.Add(strGsm, strSms);
                        boolThereSmsToSend = true;
                    }
                }

                if (boolThereSmsToSend)
                {
                    try
                    {
                        DateTime dtSmsDate = DateTime.Now;
                        try
                        {
                            // An exception from the send call is swallowed. The outcome is read
                            // only from smss.Success, and a failed batch adds the view count to
                            // errorCount.
                            smss.SendSms(m_strSmsUserName, m_strSmsUserPass, m_strSmsOrjinator, false, dtSmsDate);
                        }
                        catch (Exception)
                        {

                        }
                        if (smss.Success)
                        {
                            try
                            {
                                boolSendSucces = true;
                                // successCount is the number of rows in the filtered view before
                                // stamping, so it also counts rows skipped for a short number.
                                successCount += m_dtSms.DefaultView.Count;
                                string jobID = smss.ProcessNo;
                                // A ContorCount that is not a number throws into the catch below,
                                // which returns without any summary.
                                int contorCount = Convert.ToInt32(smss.ContorCount);
                                // The first ContorCount rows of the table, in table order, of this
                                // type that still have no SmsId receive this job id.
                                for (int i = 0, n = 0; i < m_dtSms.Rows.Count && n < contorCount; i++)
                                {
                                    // Example: with three unstamped rows of this type and a
                                    // ContorCount of 2, the first two in table order get the job
                                    // id and the third keeps a null SmsId. Rows of other types are
                                    // never stamped here.
                                    if ((m_dtSms.Rows[i]["SmsId"] == DBNull.Value ||
                                        string.IsNullOrEmpty(m_dtSms.Rows[i]["SmsId"].ToString())) && m_dtSms.Rows[i]["MsgType"].ToString() == strMsgType)
                                    {
                                        m_dtSms.Rows[i]["SmsId"] = jobID;
                                        m_dtSms.Rows[i].EndEdit();
                                        n++;
                                    }
                                }
                                // The report is requested five seconds after the send, for the job
                                // id just stamped.
                                Thread.Sleep(5000);
                                string result = smss.GetReport(m_strSmsUserName, m_strSmsUserPass, jobID);
                                // A result of "20", "23" or "30" leaves every status as it was;
                                // any other result is split into lines.
                                if (result != "20" && result != "23" && result != "30")
                                {
                                    string[] strReport;
                                    string strCellPhone = "";
                                    string strStatus = "";
                                    int index = 0;
                                    // Lines under 14 characters are skipped. In the others, the
                                    // number runs from the third character up to the first space,
                                    // and the status is everything after that space. For a line
                                    // made of two characters, the number, a space and "3", the
                                    // matching row's status becomes the text for code 3. A line
                                    // without a space makes Substring throw, and the method
                                    // returns without a summary.
                                    strReport = result.Split('\n');
                                    for (int i = 0; i < strReport.Length; i++)
                                    {
                                        if (strReport[i].Length < 14)
                                            continue;
                                        index = strReport[i].IndexOf(" ");
                                        strCellPhone = strReport[i].Substring(2, index - 2);
                                        Crypto crypto = new Crypto();
                                        // The number is encoded before the comparison because
                                        // ToNumber holds the encoded form. The report number
                                        // includes any "90" prefix, so it matches only a stored
                                        // value that encodes to the same text.
                                        strCellPhone = crypto.GetEncoded(strCellPhone);
                                        strStatus = strReport[i].Substring(index + 1, strReport[i].Length - (index + 1));
                                        for (int k = 0; k < m_dtSms.Rows.Count; k++)
                                        {
                                            if (m_dtSms.Rows[k]["ToNumber"].ToString() == strCellPhone && m_dtSms.Rows[k]["SmsId"].ToString() == jobID)
                                            {
                                                // Status codes not listed here leave SmsStatus
                                                // unchanged.
                                                if (strStatus == "0") m_dtSms.Rows[k]["SmsStatus"] = "GÖNDERİLMEDİ";
                                                if (strStatus == "1") m_dtSms.Rows[k]["SmsStatus"] = "İŞLENİYOR";
                                                if (strStatus == "2") m_dtSms.Rows[k]["SmsStatus"] = "GÖNDERİLDİ";
                                                if (strStatus == "3") m_dtSms.Rows[k]["SmsStatus"] = "BAŞARILI";
                                                if (strStatus == "4") m_dtSms.Rows[k]["SmsStatus"] = "BEKLEMEDE";
                                                if (strStatus == "5") m_dtSms.Rows[k]["SmsStatus"] = "ZAMANAŞIMI";
                                                if (strStatus == "6") m_dtSms.Rows[k]["SmsStatus"] = "BAŞARISIZ";
                                                if (strStatus == "7") m_dtSms.Rows[k]["SmsStatus"] = "REDDEDİLDİ";
                                                if (strStatus == "11") m_dtSms.Rows[k]["SmsStatus"] = "BİLİNMİYOR";
                                                if (strStatus == "12") m_dtSms.Rows[k]["SmsStatus"] = "HAT YOK";
                                                if (strStatus == "13") m_dtSms.Rows[k]["SmsStatus"] = "HATALI";
                                                if (strStatus == "15") m_dtSms.Rows[k]["SmsStatus"] = "KULLANILMAYAN NUMARA";
                                                if (strStatus == "16") m_dtSms.Rows[k]["SmsStatus"] = "SMS ALMAYA KAPALI";
                                                if (strStatus == "17") m_dtSms.Rows[k]["SmsStatus"] = "MESAJ HAFIZASI DOLU";
                                                if (strStatus == "18") m_dtSms.Rows[k]["SmsStatus"] = "ROAMING";
                                                if (strStatus == "19") m_dtSms.Rows[k]["SmsStatus"] = "TELESERVİS KAPALI";
                                                if (strStatus == "20") m_dtSms.Rows[k]["SmsStatus"] = "TAŞINACAK NUMARA";
                                                if (strStatus == "21") m_dtSms.Rows[k]["SmsStatus"] = "KARA LİSTE";
                                                if (strStatus == "22") m_dtSms.Rows[k]["SmsStatus"] = "İYS RET";
                                                m_dtSms.Rows[k].EndEdit();
                                                // Setting k to the row count ends the search after
                                                // the first row of this job whose ToNumber matches.
                                                k = m_dtSms.Rows.Count;
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                // An exception while stamping or reading the report returns at
                                // once, so no summary is shown even though the batch was accepted.
                                return;
                            }

                        }
                        else
                            errorCount += m_dtSms.DefaultView.Count;
                    }
                    catch (Exception)
                    {
                        // An exception outside the inner blocks also returns without a summary.
                        return;
                    }
                }
                // The summary reports the success count. After a failed batch it gives the error
                // count and smss.ProcessMessage instead, on a new line when both are present.
                string strMessage = "";
                if (successCount > 0)
                {
                    if (boolStatusCheck)
                        strMessage = successCount.ToString() + " adet mesaj gönderimi başarılı.";
                    else
                        strMessage = successCount.ToString() + " adet mesaj gönderimi başarılı." +
                            "\nFakat mesaj gönderim durumu sorgulanamadı" +
                            "\nMesaj gönderim durumu sorgulamayı daha sonra tekrar deneyiniz.";
                }
                if (errorCount > 0)
                {
                    if (successCount > 0)
                        strMessage += "\n";
                    strMessage += "Hata " + errorCount.ToString() + " adet mesaj gönderilemedi.\n" + smss.ProcessMessage;
                }
                if (string.IsNullOrEmpty(strMessage) && boolSendSucces)
                    MessageBox.Show("Mesaj gönderildi");
                else
                    MessageBox.Show(strMessage);
            }
            catch (Exception Exe)
            {
                MessageBox.Show("(3) Hata : " + Exe.Message);
                return;
            }

        }

        /// <summary>
        /// Queues and sends payment reminder SMS. Unlike the birthday steps there is no duplicate
        /// check: every row from ListSmsWillRemindPayments is flagged to send.
        /// </summary>
        private static void ReminderSmsControl()
        {
            try
            {
                DataRowView row = m_dtSetting.DefaultView[0];
                int intStudentNumber = 0;
                string strMsgType = "OTOMATİK ÖDEME HATIRLATMA";
                int intTempId = Convert.ToInt32(row["PayRemTempId"]);
                // PayRemDay is passed to ListSmsWillRemindPayments together with the type filter
                // built below.
                int intDay = Convert.ToInt32(m_dtSetting.DefaultView[0]["PayRemDay"]);

                string strBrc = "";
                // OdemeMsg is a semicolon list of flags with its quotes removed first. Each of the
                // first six positions that equals "1" adds a fixed quoted code and a comma to
                // strBrc; for example "1;0;1" gives "'3','5',", trailing comma included. A missing
                // position throws IndexOutOfRangeException, and its empty catch treats the flag as
                // unset.
                var arrOdeme = row["OdemeMsg"].ToString().Replace("\"", "").Split(';');
                try
                {
                    if (arrOdeme[0] == "1") strBrc += "'3',";
                }
                catch { }
                try
                {
                    if (arrOdeme[1] == "1") strBrc += "'4',";
                }
                catch { }
                try
                {
                    if (arrOdeme[2] == "1") strBrc += "'5',";
                }
                catch { }
                try
                {
                    if (arrOdeme[3] == "1") strBrc += "'22',";
                }
                catch { }
                try
                {
                    if (arrOdeme[4] == "1") strBrc += "'23',";
                }
                catch { }
                try
                {
                    if (arrOdeme[5] == "1") strBrc += "'25',";
                }
                catch { }


                //Senet mesaj göndermek için..
                DataTable dtSender = _Data.ListSmsWillRemindPayments(m_strDonemDb, intDay, strBrc);
                dtSender.Columns.Add("SmsGitsin", typeof(Boolean));
                dtSender.Columns.Add("Sms", typeof(String));
                for (int i = 0; i < dtSender.Rows.Count; i++)
                {
                    // Every returned row starts flagged to send.
                    dtSender.Rows[i]["SmsGitsin"] = true;
                }

                if (dtSender.DefaultView.Count > 0)
                {
                    // The template id is read again from PayRemTempId here, the same value as
                    // intTempId.
                    ReplaceFieldForPayment(dtSender.DefaultView, strMsgType, Convert.ToInt32(m_dtSetting.DefaultView[0]["PayRemTempId"]));
                    // A null or false PayRemMsg means ask before sending; the messages are already
                    // queued by then.
                    if (m_dtSetting.DefaultView[0]["PayRemMsg"] == DBNull.Value || !Convert.ToBoolean(row["PayRemMsg"]))
                    {
                        String message = "DİKKAT! " + dtSender.DefaultView.Count.ToString() + " öğrenciye ödeme hatırlatma SMS'i gönderilsinmi?";
                        if (MessageBox.Show(message, "SMS Uyarı", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            dtSender.DefaultView.RowFilter = "SmsGitsin = 'True'";
                            SendSms(dtSender.DefaultView, strMsgType);
                        }
                    }
                    else
                    {
                        dtSender.DefaultView.RowFilter = "SmsGitsin = 'True'";
                        SendSms(dtSender.DefaultView, strMsgType);
                    }
                }
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex.Message);
            }

        }
        /// <summary>
        /// Queues and sends overdue payment warnings. It builds strBrc from OdemeMsg exactly as
        /// ReminderSmsControl does.
        /// </summary>
        private static void WarningSmsControl()
        {
            try
            {
                DataRowView row = m_dtSetting.DefaultView[0];
                int intStudentNumber = 0;
                string strMsgType = "OTOMATİK GECİKMİŞ ÖDEME UYARISI";
                int intTempId = Convert.ToInt32(row["PayWarTempId"]);

                string strBrc = "";
                var arrOdeme = row["OdemeMsg"].ToString().Replace("\"", "").Split(';');
                try
                {
                    if (arrOdeme[0] == "1") strBrc += "'3',";
                }
                catch { }
                try
                {
                    if (arrOdeme[1] == "1") strBrc += "'4',";
                }
                catch { }
                try
                {
                    if (arrOdeme[2] == "1") strBrc += "'5',";
                }
                catch { }
                try
                {
                    if (arrOdeme[3] == "1") strBrc += "'22',";
                }
                catch { }
                try
                {
                    if (arrOdeme[4] == "1") strBrc += "'23',";
                }
                catch { }
                try
                {
                    if (arrOdeme[5] == "1") strBrc += "'25',";
                }
                catch { }


                // PaymentWarning is converted without a null check. Main calls this method only
                // when the flag is true, so the check passes on that path; a null would throw into
                // the catch below.
                if (Convert.ToBoolean(row["PaymentWarning"]))
                {
                    // PayWarDay and PayWarCount are passed to ListSmsLatedPayments along with the
                    // type filter.
                    int intDay = Convert.ToInt32(m_dtSetting.DefaultView[0]["PayWarDay"]);
                    int intDefaultPay = Convert.ToInt32(m_dtSetting.DefaultView[0]["PayWarCount"]);
                    //Senet mesaj göndermek için..
                    DataTable dtSender = _Data.ListSmsLatedPayments(m_strDonemDb, intDay, intDefaultPay, strBrc);
                    dtSender.Columns.Add("SmsGitsin", typeof(Boolean));
                    dtSender.Columns.Add("Sms", typeof(String));
                    for (int i = 0; i < dtSender.Rows.Count; i++)
                    {
                        dtSender.Rows[i]["SmsGitsin"] = true;
                    }

                    if (dtSender.DefaultView.Count > 0)
                    {
                        // A null or false PayWarMsg means a yes/no prompt; true sends directly.
                        ReplaceFieldForPayment(dtSender.DefaultView, strMsgType, Convert.ToInt32(row["PayWarTempId"]));
                        if (m_dtSetting.DefaultView[0]["PayWarMsg"] == DBNull.Value || !Convert.ToBoolean(row["PayWarMsg"]))
                        {
                            String message = "DİKKAT! " + dtSender.DefaultView.Count.ToString() + " öğrenciye ödeme geciktirme uyarı SMS'i gönderilsinmi?";
                            if (MessageBox.Show(message, "SMS Uyarı", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                dtSender.DefaultView.RowFilter = "SmsGitsin = 'True'";
                                SendSms(dtSender.DefaultView, strMsgType);
                            }
                        }
                        else
                        {
                            dtSender.DefaultView.RowFilter = "SmsGitsin = 'True'";
                            SendSms(dtSender.DefaultView, strMsgType);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex.Message);
            }

        }
        /// <summary>
        /// Ödeme mesajı alanlarının bilgilerini değiştirir.
        /// </summary>
        /// <param name="dvPeoples">Öğrenci listesi</param>
        /// <param name="strMsgType">Mesaj Tipi</param>
        /// <param name="intTempId">Mesaj Template Id</param>
        private static void ReplaceFieldForPayment(DataView dvPeoples, String strMsgType, Int32 intTempId)
        {
            // Works like ReplaceFieldForBirthday, but fills placeholders from the student's
            // current promissory row instead of from dvPeoples. The phone number still comes from
            // dvPeoples in m_dtPriority order.
            try
            {
                DataTable PaymentTable = new DataTable();
                RichTextBox rtxt = new RichTextBox();
                DataTable dt = _Data.ListCustomMessageById(intTempId);
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    String strSms = rtxt.Text;
                    String[] arrFields = dr["Fields"].ToString().Split(';');
                    String[] arrKeywords = dr["Keywords"].ToString().Split(';');
                    rtxt.Rtf = dr["MessageRtf1"].ToString();
                    string strTelp = "";
                    int intStudentNumber = 0;
                    int intPromId = 0;
                    for (int i = 0; i < dvPeoples.Count; i++)
                    {

                        intStudentNumber = Convert.ToInt32(dvPeoples[i]["StudentNumber"]);
                        // PromissoryId must be present and numeric. A null throws, and the catch
                        // ends the whole method, so the students after this one get no message.
                        intPromId = Convert.ToInt32(dvPeoples[i]["PromissoryId"]);
                        PaymentTable = _Data.GetCurrentPromissory(m_strDonemDb, intStudentNumber, 1, intPromId);
                        // LateCount and LateTotal are added when missing so that templates can
                        // name them as fields.
                        if (!PaymentTable.Columns.Contains("LateTotal"))
                        {
                            PaymentTable.Columns.Add("LateCount");
                            PaymentTable.Columns.Add("LateTotal");
                        }
                        // A student with no promissory row gets no message.
                        if (PaymentTable.Rows.Count > 0)
                        {
                            // Only the first promissory row is used for replacement. The late
                            // total and count are stored on it from two separate queries.
                            PaymentTable.Rows[0]["LateTotal"] = _Data.GetLatedTotalDebt(m_strDonemDb, intStudentNumber, 1);
                            PaymentTable.Rows[0]["LateCount"] = _Data.GetLatedTotalCount(m_strDonemDb, intStudentNumber, 1);
                            strSms = rtxt.Text;
                            for (int j = 0; j < arrKeywords.Length; j++)
                            {
                                if (arrKeywords[j] != "" && PaymentTable.Columns.Contains(arrFields[j]))
                                    strSms = strSms.Replace(arrKeywords[j], PaymentTable.Rows[0][arrFields[j]].ToString().TrimEnd().Replace(" 00:00:00", ""));
                            }
                            if (strSms != "")
                            {
                                dvPeoples[i]["Sms"] = strSms;
                                strTelp = "";
                                // Picks the phone number as in ReplaceFieldForBirthday: the first
                                // priority field with a usable value receives the single message.
                                for (int gs = 0; gs < 4; gs++)
                                {
                                    String field = m_dtPriority.Rows[gs]["Field"].ToString();
                                    if (dvPeoples[i][field] != DBNull.Value && strTelp == "")
                                    {
                                        if (dvPeoples[i][field].ToString() != "" && dvPeoples[i][field].ToString() != "<~~>")
                                        {
                                            strTelp = dvPeoples[i][field].ToString();
                                            AddMessageToDb(strSms, strTelp, intStudentNumber, strMsgType);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                // Errors are written to the console, and messages queued before the failure stay
                // in m_dtSms.
                Console.WriteLine(Ex.Message);
            }
        }

        /// <summary>
        /// Mirrors BuildSmsPriorityTable for e-mail columns, except that MailPriority is split on
        /// commas and errors are caught here.
        /// </summary>
        private static void BuildEmailPriorityTable()
        {
            try
            {
                m_dtPriority = new DataTable();
                m_dtPriority.Columns.Add("Order", typeof(Int32));
                m_dtPriority.Columns.Add("Priority");
                m_dtPriority.Columns.Add("Field");
                m_dtPriority.Columns.Add("Caption");
                // Example: "2,0,1,3" gives MotherEmail, Email, GuardianEMail1 and FatherEmail in
                // that order. With fewer than four entries the catch stops the loop, and
                // m_dtPriority keeps only the rows added so far.
                String[] arrPriority = m_dtSetting.DefaultView[0]["MailPriority"].ToString().Split(',');
                for (int i = 0; i < 4; i++)
                {
                    String field = "";
                    String caption = "";
                    String priority = "";
                    if (arrPriority[i] == "0")
                    {
                        field = "Email";
                        priority = "0";
                        caption = "Öğrenci Mail";
                    }
                    else if (arrPriority[i] == "1")
                    {
                        field = "GuardianEMail1";
                        priority = "1";
                        caption = "Veli Mail";
                    }
                    else if (arrPriority[i] == "2")
                    {
                        field = "MotherEmail";
                        priority = "2";
                        caption = "Anne Mail";
                    }
                    else if (arrPriority[i] == "3")
                    {
                        field = "FatherEmail";
                        priority = "3";
                        caption = "Baba Mail";
                    }
                    DataRow row = m_dtPriority.NewRow();
                    row["Order"] = i + 1;
                    row["Priority"] = priority;
                    row["Field"] = field;
                    row["Caption"] = caption;
                    m_dtPriority.Rows.Add(row);
                }
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex.Message);
            }
        }
        /// <summary>
        /// Queues and sends payment reminder mails using the term's settings row. Every returned
        /// row is flagged as in ReminderSmsControl, but the type filter passed is empty, so
        /// OdemeMsg plays no part.
        /// </summary>
        private static void ReminderMailControl()
        {
            try
            {

                int intStudentNumber = 0;
                string strMsgType = "OTOMATİK ÖDEME HATIRLATMA MAIL";
                // The mail template id is read from PayRemTemp and read again for the
                // ReplaceFieldPaymentEmail call.
                int intTempId = Convert.ToInt32(m_dtSetting.DefaultView[0]["PayRemTemp"]);
                int intDay = Convert.ToInt32(m_dtSetting.DefaultView[0]["PayRemDay"]);
                //Senet mesaj göndermek için..
                DataTable dtSender = _Data.ListSmsWillRemindPayments(m_strDonemDb, intDay, "");
                dtSender.Columns.Add("MailGitsin", typeof(Boolean));
                dtSender.Columns.Add("Mail", typeof(String));
                for (int i = 0; i < dtSender.Rows.Count; i++)
                {
                    dtSender.Rows[i]["MailGitsin"] = true;
                }

                if (dtSender.DefaultView.Count > 0)
                {
                    ReplaceFieldPaymentEmail(dtSender.DefaultView, strMsgType, Convert.ToInt32(m_dtSetting.DefaultView[0]["PayRemTemp"]));
                    // A null or false PayRemMsg means a yes/no prompt; the mails are already
                    // queued by then.
                    if (m_dtSetting.DefaultView[0]["PayRemMsg"] == DBNull.Value || !Convert.ToBoolean(m_dtSetting.DefaultView[0]["PayRemMsg"]))
                    {
                        String message = "DİKKAT! " + dtSender.DefaultView.Count.ToString() + " öğrenciye ödeme hatırlatma E-Mail'i gönderilsinmi?";
                        if (MessageBox.Show(message, "E-Mail Uyarı", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            dtSender.DefaultView.RowFilter = "MailGitsin = 'True'";
                            SendMail(dtSender.DefaultView, strMsgType);
                        }
                    }
                    else
                    {
                        dtSender.DefaultView.RowFilter = "MailGitsin = 'True'";
                        SendMail(dtSender.DefaultView, strMsgType);
                    }
                }
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex.Message);
            }
        }
        /// <summary>
        /// Ödeme mail alanlarının bilgilerini değiştirir.
        /// </summary>
        /// <param name="dvPeoples">Öğrenci listesi</param>
        /// <param name="strMailType">Mesaj Tipi</param>
        /// <param name="intTempId">Mesaj Template Id</param>
        private static void ReplaceFieldPaymentEmail(DataView dvPeoples, String strMailType, Int32 intTempId)
        {
            // Fills the mail template from the student's current promissory row, as
            // ReplaceFieldForPayment does. It then queues one mail with a fixed subject to the
            // first non-empty address in m_dtPriority order; unlike the SMS version, "<~~>" is not
            // excluded.
            try
            {
                DataTable PaymentTable = new DataTable();
                RichTextBox rtxt = new RichTextBox();
                DataTable dt = _Data.ListCustomMessageById(intTempId);
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    // The FromMail of the term's settings row is stored with each queued mail.
                    string strFrom = m_dtSetting.DefaultView[0]["FromMail"].ToString();
                    string strContent = rtxt.Text;
                    string strSubject = "Ödeme Bilgisi";
                    String[] arrFields = dr["Fields"].ToString().Split(';');
                    String[] arrKeywords = dr["Keywords"].ToString().Split(';');
                    rtxt.Rtf = dr["MessageRtf1"].ToString();
                    String strMail = "";
                    int intStudentNumber = 0;
                    int intPromId = 0;
                    for (int i = 0; i < dvPeoples.Count; i++)
                    {

                        intStudentNumber = Convert.ToInt32(dvPeoples[i]["StudentNumber"]);
                        intPromId = Convert.ToInt32(dvPeoples[i]["PromissoryId"]);
                        PaymentTable = _Data.GetCurrentPromissory(m_strDonemDb, intStudentNumber, 1, intPromId);
                        if (!PaymentTable.Columns.Contains("LateTotal"))
                        {
                            PaymentTable.Columns.Add("LateCount");
                            PaymentTable.Columns.Add("LateTotal");
                        }
                        if (PaymentTable.Rows.Count > 0)
                        {
                            PaymentTable.Rows[0]["LateTotal"] = _Data.GetLatedTotalDebt(m_strDonemDb, intStudentNumber, 1);
                            PaymentTable.Rows[0]["LateCount"] = _Data.GetLatedTotalCount(m_strDonemDb, intStudentNumber, 1);
                            strContent = rtxt.Text;
                            for (int j = 0; j < arrKeywords.Length; j++)
                            {
                                if (arrKeywords[j] != "" && PaymentTable.Columns.Contains(arrFields[j]))
                                    strContent = strContent.Replace(arrKeywords[j], PaymentTable.Rows[0][arrFields[j]].ToString().TrimEnd().Replace(" 00:00:00", ""));
                            }
                            if (strContent != "")
                            {
                                strMail = "";
                                for (int gs = 0; gs < 4; gs++)
                                {
                                    String field = m_dtPriority.Rows[gs]["Field"].ToString();
                                    if (dvPeoples[i][field] != DBNull.Value && strMail == "")
                                    {
                                        if (dvPeoples[i][field].ToString() != "")
                                        {
                                            strMail = dvPeoples[i][field].ToString();
                                            AddEmailToDb(strSubject, strContent, strMail, strFrom, intStudentNumber, strMailType);

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex.Message);
            }
        }
        /// <summary>
        /// Queues and sends student birthday mails. Duplicates are found with ListMailIsExist for
        /// this mail type, and deleted rows drop out of DefaultView as in BirthDaySmsControl.
        /// </summary>
        private static void BirthDayMailControl()
        {
            try
            {
                DataRowView row = m_dtSetting.DefaultView[0];
                int intStudentNumber = 0;
                string strMsgType = "DOĞUM GÜNÜ KUTLAMA MAIL";
                // BirRemTemp names the mail template, and BirRemMsg decides whether the user is
                // prompted.
                int intTempId = Convert.ToInt32(row["BirRemTemp"]);
                //Öğrenci Doğum günü mesajı göndermek için..
                DataTable dtSender = _Data.ListBirthDay(m_strDonemDb);
                dtSender.Columns.Add("MailGitsin", typeof(Boolean));
                dtSender.Columns.Add("Mail", typeof(String));
                for (int i = 0; i < dtSender.Rows.Count; i++)
                {
                    dtSender.Rows[i]["MailGitsin"] = false;
                }
                for (int i = 0; i < dtSender.Rows.Count; i++)
                {
                    intStudentNumber = Convert.ToInt32(dtSender.Rows[i]["StudentNumber"]);
                    if (!_Data.ListMailIsExist(m_strDonemDb, intStudentNumber, strMsgType))
                        dtSender.Rows[i]["MailGitsin"] = true;
                    else
                        dtSender.Rows[i].Delete();
                }
                if (dtSender.DefaultView.Count > 0)
                {
                    ReplaceFieldBirthdayForEMail(dtSender.DefaultView, strMsgType, intTempId);
                    if (m_dtSetting.DefaultView[0]["BirRemMsg"] == DBNull.Value || !Convert.ToBoolean(row["BirRemMsg"]))
                    {
                        String message = "DİKKAT! " + dtSender.DefaultView.Count.ToString() + " öğrenciye doğum günü kutlama E-Mail'i gönderilsinmi?";
                        if (MessageBox.Show(message, "E-Mail Uyarı", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            dtSender.DefaultView.RowFilter = "MailGitsin = 'True'";
                            SendMail(dtSender.DefaultView, strMsgType);
                        }
                    }
                    else
                    {
                        dtSender.DefaultView.RowFilter = "MailGitsin = 'True'";
                        SendMail(dtSender.DefaultView, strMsgType);
                    }
                }
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex.Message);
            }

        }
        /// <summary>
        /// Öğrenci doğum gününü kutlama mail alanlarının bilgilerini değiştirir.
        /// </summary>
        /// <param name="dvPeoples"></param>
        /// <param name="strMsgType"></param>
        /// <param name="intTempId"></param>
        private static void ReplaceFieldBirthdayForEMail(DataView dvPeoples, String strMsgType, Int32 intTempId)
        {
            // Replaces placeholders in the same way as ReplaceFieldForBirthday, reading values
            // from dvPeoples, but queues each result as a mail with subject strSubject and sender
            // FromMail.
            try
            {
                RichTextBox rtxt = new RichTextBox();
                DataTable dt = _Data.ListCustomMessageById(intTempId);
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    String strFrom = m_dtSetting.DefaultView[0]["FromMail"].ToString();
                    String strContent = rtxt.Text;
                    string strSubject = "Doğum Gününüzü Kutlarız";
                    String strMail = "";
                    String[] arrFields = dr["Fields"].ToString().Split(';');
                    String[] arrKeywords = dr["Keywords"].ToString().Split(';');
                    rtxt.Rtf = dr["MessageRtf1"].ToString();
                    int intStudentNumber = 0;
                    for (int i = 0; i < dvPeoples.Count; i++)
                    {
                        intStudentNumber = Convert.ToInt32(dvPeoples[i]["StudentNumber"]);
                        if (dvPeoples.Count > 0)
                        {
                            strContent = rtxt.Text;
                            for (int j = 0; j < arrKeywords.Length; j++)
                            {
                                // Only non-empty keywords whose field is a column of the student
                                // table are replaced, with the same trimming and midnight-time
                                // removal as the SMS version.
                                if (arrKeywords[j] != "" && dvPeoples.Table.Columns.Contains(arrFields[j]))
                                    strContent = strContent.Replace(arrKeywords[j], dvPeoples[i][arrFields[j]].ToString().TrimEnd().Replace(" 00:00:00", ""));
                            }
                            if (strContent != "")
                            {
                                strMail = "";
                                for (int gs = 0; gs < 4; gs++)
                                {
                                    String field = m_dtPriority.Rows[gs]["Field"].ToString();
                                    if (dvPeoples[i][field] != DBNull.Value && strMail == "")
                                    {
                                        if (dvPeoples[i][field].ToString() != "")
                                        {
                                            strMail = dvPeoples[i][field].ToString();
                                            AddEmailToDb(strSubject, strContent, strMail, strFrom, intStudentNumber, strMsgType);

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex.Message);
            }
        }
        /// <summary>
        /// Queues and sends overdue payment mails. The template comes from PayWarnTemp, PayWarDay
        /// and PayWarCount are the query limits, and the type filter is empty.
        /// </summary>
        private static void WarningMailControl()
        {
            try
            {
                DataRowView row = m_dtSetting.DefaultView[0];
                int intStudentNumber = 0;
                string strMsgType = "OTOMATİK GECİKMİŞ ÖDEME MAIL";
                int intTempId = Convert.ToInt32(row["PayWarnTemp"]);
                // SendPayWarning is converted without a null guard; Main calls this method only
                // when it is true.
                if (Convert.ToBoolean(row["SendPayWarning"]))
                {
                    int intDay = Convert.ToInt32(m_dtSetting.DefaultView[0]["PayWarDay"]);
                    int intDefaultPay = Convert.ToInt32(m_dtSetting.DefaultView[0]["PayWarCount"]);
                    //Senet mesaj göndermek için..
                    DataTable dtSender = _Data.ListSmsLatedPayments(m_strDonemDb, intDay, intDefaultPay,"");
                    dtSender.Columns.Add("MailGitsin", typeof(Boolean));
                    dtSender.Columns.Add("Mail", typeof(String));
                    for (int i = 0; i < dtSender.Rows.Count; i++)
                    {
                        dtSender.Rows[i]["MailGitsin"] = true;
                    }

                    if (dtSender.DefaultView.Count > 0)
                    {
                        ReplaceFieldPaymentEmail(dtSender.DefaultView, strMsgType, Convert.ToInt32(row["PayWarnTemp"]));
                        // A null PayWarnMsg also leads to the prompt.
                        if (row["PayWarnMsg"] == DBNull.Value || !Convert.ToBoolean(row["PayWarnMsg"]))
                        {
                            String message = "DİKKAT! " + dtSender.DefaultView.Count.ToString() + " öğrenciye ödeme geciktirme uyarı E-Mail'i gönderilsinmi?";
                            if (MessageBox.Show(message, "E-Mail Uyarı", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                dtSender.DefaultView.RowFilter = "MailGitsin = 'True'";
                                SendMail(dtSender.DefaultView, strMsgType);
                            }
                        }
                        else
                        {
                            dtSender.DefaultView.RowFilter = "MailGitsin = 'True'";
                            SendMail(dtSender.DefaultView, strMsgType);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex.Message);
            }

        }
        private static void SendMail(DataView dv, String strMailType)
        {
            string toMail = "";
            try
            {
                // A single mail object is created here and used for every row below.
                SimpleMailWithAttchment simpleMail = new SimpleMailWithAttchment();
                // Every e-mail of this type still marked not gone is sent: the mails queued for dv.
                // One mail object is reused, and its fields are overwritten for each message.
                m_dtEmail.DefaultView.RowFilter = "Gone = 'False' AND EmailType = '" + strMailType + "'";
                for (int i = 0; i < m_dtEmail.DefaultView.Count; i++)
                {
                    DataRowView row = m_dtEmail.DefaultView[i];
                    if (row != null)
                    {
                        simpleMail.Body = row["EmailContent"].ToString();
                        simpleMail.EmailTo = row["ToMail"].ToString();
                        toMail = row["ToMail"].ToString();
                    }
                    // The sender, server, credentials and port come from the term's settings row
                    // for every mail. A non-numeric PortNumber throws into the catch.
                    simpleMail.EmailFrom = m_dtSetting.DefaultView[0]["FromMail"].ToString();
                    simpleMail.SMTPServer = m_dtSetting.DefaultView[0]["SmtpName"].ToString();
                    simpleMail.Subject = row["SubjectContent"].ToString();
                    simpleMail.UserName = m_dtSetting.DefaultView[0]["UserName"].ToString();
                    simpleMail.UserPassword = m_dtSetting.DefaultView[0]["UserPwd"].ToString();
                    simpleMail.SMTPPort = Convert.ToInt32(m_dtSetting.DefaultView[0]["PortNumber"].ToString());
                    // MailIt runs once per row. A failure stops the loop and leaves every row of
                    // this type unmarked, and the message names that row's address.
                    simpleMail.MailIt();
                }
                // intMailCount is taken before marking because each row set to Gone leaves the
                // filtered view, so marking DefaultView[0] each time works through all rows.
                // Example: with three rows the view shrinks to two after the first assignment, the
                // next assignment marks the new index 0, and after three steps the view is empty.
                int intMailCount = m_dtEmail.DefaultView.Count;
                for (int i = 0; i < intMailCount; i++)
                {
                    m_dtEmail.DefaultView[0]["Gone"] = true;
                }
                // AcceptChanges commits the Gone values; Main then stores each row with its Gone
                // value.
                m_dtEmail.AcceptChanges();
            }
            catch(Exception Ex)
            {
                MessageBox.Show(toMail + "\nOtomatik E-Mail gönderme işleminde hata oluştu.\nHata : " + Ex.Message);
            }
        }
        /// <summary>
        /// Appends one mail to m_dtEmail marked not gone, which is how SendMail finds it. An error,
        /// such as a missing column, is written to the console, and that mail is not queued.
        /// </summary>
        private static void AddEmailToDb(String strSubject, String strMail, String strToMail, String strFromMail, Int32 intStudentNumber, String strMailType)
        {
            try
            {
                DataRow dr = m_dtEmail.NewRow();
                dr["StudentNumber"] = intStudentNumber;
                dr["ToMail"] = strToMail;
                dr["FromMail"] = strFromMail;
                dr["EmailContent"] = strMail;
                dr["SubjectContent"] = strSubject;
                dr["SendDate"] = DateTime.Now;
                dr["EmailType"] = strMailType;
                dr["Gone"] = false;
                dr.EndEdit();
                m_dtEmail.Rows.Add(dr);
            }
            catch(Exception Ex)
            {
                Console.WriteLine(Ex.Message);
            }
        }
    }
}
