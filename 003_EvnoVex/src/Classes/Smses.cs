/*
 * Queues SMS messages in a DataTable and sends them to an SMS gateway as one XML package, and
 * offers query calls to the same gateway. Add splits a comma-separated number list into one row
 * per number. SendSms feeds those rows into the nested SMSPaketi, which builds the XML and posts
 * it to Services.SMSSEND, then parses the reply into Success, ProcessNo and ContorCount and
 * empties the queue. The other public methods each build a small XML request holding the
 * credentials, or a Basic auth header, and return the raw reply text, or a short code or "" when
 * the call throws. Every service call also stores its credentials in CustUser and CustPass.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Data;
using System.Windows.Forms;
using System.IO;


namespace EvnoVex.Classes
{
    class Smses
    {
        #region PUBLIC

        private string _custuser = string.Empty;
        private string _custpass = string.Empty;
        /// <summary>
        /// Public, unlike the other fields; the GuidKey property reads and writes the same value.
        /// </summary>
        public string _guidkey = string.Empty;
        private bool _delay = false;
        private string _orjname = string.Empty;

        private bool _success = false;
        /// <summary>
        /// Written only through ReklamVar.
        /// </summary>
        private bool _reklamvar = false;
        private string _processno = string.Empty;
        private string _processmessage = string.Empty;

        /// <summary>
        /// Written only through MersisNo.
        /// </summary>
        private string _mersisno = string.Empty;

        /// <summary>
        /// Written only through IletisimNo.
        /// </summary>
        private string _iletisimno = string.Empty;

        private string _contorcount = string.Empty;


        /// <summary>
        /// The send queue: Add gives it Number and Body columns when it holds no rows, and SendSms
        /// swaps in a new table with no columns after handling a reply.
        /// </summary>
        public DataTable dtSms = new DataTable();

        public void Add(string Number, string Body)
        {
            Add(Number, Body, false, "", "");
        }

        public void Add(string Number, string Body, bool reklamvar, string mersisno, string iletisimno)
        {
            // Rebuilding whenever there are no rows covers both first use and the column-less
            // table that SendSms leaves behind.
            if (dtSms.Rows.Count == 0)
            {
                dtSms = new DataTable();
                dtSms.Columns.Add("Number", typeof(string));
                dtSms.Columns.Add("Body", typeof(string));
                dtSms.AcceptChanges();
            } //if
            string sNumber = Number;
            // Each comma-separated part becomes its own row with the same body, trimmed: "5551,
            // 5552" gives rows "5551" and "5552". Two commas in a row give a row with an empty
            // number.
            string[] arrNumber = sNumber.Split(',');
            string snumbers = "";
            for (int i = 0; i < arrNumber.Length; i++)
            {
                DataRow drow = dtSms.NewRow();
                drow["Body"] = Body;
                drow["Number"] = arrNumber[i].Trim();
                dtSms.Rows.Add(drow);
            } //for
            // Marks the rows as unchanged; they stay in the table until SendSms replaces it.
            dtSms.AcceptChanges();
        } //Add
        #region SMSSERVICES
        /// <summary>
        /// Status properties are reset first so a failed send never keeps the Success or ProcessNo
        /// of an earlier call. dtDate is used only when delay is true, through the constructor that
        /// adds a tarih attribute.
        /// </summary>
        public void SendSms(string custuser, string custpass, string orjname, bool delay, DateTime dtDate)
        {
            Success = false;
            ProcessNo = "";
            ProcessMessage = "";
            CustUser = custuser;
            CustPass = custpass;
            Delay = delay;
            OrjName = orjname;
            try
            {
                SMSPaketi paket = null;

                if (delay)
                    paket = new SMSPaketi(custuser, custpass, orjname, dtDate);
                else
                    paket = new SMSPaketi(custuser, custpass, orjname);

                string[] nums = new string[1];
                // Each queued row becomes its own mesaj element holding one number. Reusing the
                // one-slot nums array is harmless because addSMS writes it into the XML at once.
                for (int k = 0; k < dtSms.Rows.Count; k++)
                {
                    nums[0] = dtSms.Rows[k]["Number"].ToString();
                    // The lower-case "body" still finds the Body column, because DataRow lookup by
                    // name falls back to a case-insensitive match.
                    paket.addSMS(dtSms.Rows[k]["body"].ToString(), nums);
                } //for

                // With an empty queue, SMSPaketi.xml throws ArgumentException, which the catch
                // below shows in a message box.
                string s = paket.gonder();
                //$123456#2 dogru donus
                if (s.Substring(0, 1) == "$")
                {
                    // ProcessNo is the text between '$' and '#'. ContorCount keeps what follows
                    // '#' except its last two characters: a reply of length 11 with '#' at index 7
                    // gives Substring(8, 1). With fewer than two characters after '#' the length
                    // goes negative and throws; the catch then reports it, with Success and
                    // ProcessNo already set.
                    int i = s.IndexOf("#");
                    string id = s.Substring(1, i - 1);
                    Success = true;
                    ProcessNo = id;
                    ContorCount = s.Substring(i + 1, s.Length - (i + 3));
                } //if
                //programatik hata donuslerinin ele alinmasi
                else
                {
                    // Known numeric reply codes each show a fixed message; any other reply shows
                    // nothing and leaves Success false.
                    if (s == "20") MessageBox.Show("Post edilen xml eksik veya hatalı");
                    if (s == "21") MessageBox.Show("Kullanılan originatöre sahip değilsiniz");
                    if (s == "22") MessageBox.Show("Kontörünüz yetersiz");
                    if (s == "23") MessageBox.Show("Bu kullanıcıyı RENBEVIK programlarında kullanamazsınız");
                    if (s == "24") MessageBox.Show("Şu anda size ait başka bir işlem aktif");
                    if (s == "25") MessageBox.Show("SMSC Stopped (işlemi 1-2 dk sonra tekrar deneyin)");
                    if (s == "30") MessageBox.Show("Hesap Aktivasyonu sağlanmamış");
                } //else

                // Reached only when no exception occurred, so after a network error the queued
                // rows remain for another attempt.
                dtSms = new DataTable();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Smses.cs-SendSms() Mesaj gönderiminde hata : " + ex.Message);
            } //catch
        } //SendSms(string custuser, string custpass, string orjname, bool delay, DateTime dtDate)
        /// <summary>
        /// Posts an smsrapor request for one sending id and returns the raw reply; any exception
        /// gives "" and shows no message.
        /// </summary>
        public string GetReport(string custuser, string custpass, string id)
        {
            try
            {
                CustUser = custuser;
                CustPass = custpass;
                //xml stringi yaratiyoruz
                string xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                  "<smsrapor ka=\"" + custuser + "\" pwd=\"" + custpass + "\" id=\"" + id + "\" />";
                //-----------
                //http baglantisi ile xmli post ediyoruz
                WebClient httppost = new WebClient();
                string _xml = xml;
                httppost.Headers.Add("Content-Type", "text/xml; charset=UTF-8");
                byte[] rawbyte = Encoding.UTF8.GetBytes(_xml);
                byte[] cevapbyte = httppost.UploadData(Services.SMSRAPOR, "POST", rawbyte);
                string cevabi = Encoding.UTF8.GetString(cevapbyte);
                //-----------
                return cevabi;
            }
            catch (Exception ex)
            {
                return "";
            } //catch
        } //GetReport
        /// <summary>
        /// adim records the last step reached, so the error box tells where the call failed: a
        /// failing UploadData shows "Hata(4): ...".
        /// </summary>
        public string SorguOrj(string custuser, string custpass)
        {
            int adim = 0;
            try
            {
                adim = 0;
                CustUser = custuser;
                CustPass = custpass;
                //xml stringi yaratiyoruz
                adim = 1;
                string xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                  "<smsorig ka=\"" + CustUser + "\" pwd=\"" + CustPass + "\" />";
                //-----------
                //http baglantisi ile xmli post ediyoruz
                adim = 2;
                WebClient httppost = new WebClient();
                string _xml = xml;
                adim = 3;
                httppost.Headers.Add("Content-Type", "text/xml; charset=UTF-8");
                byte[] rawbyte = Encoding.UTF8.GetBytes(_xml);
                adim = 4;
                byte[] cevapbyte = httppost.UploadData(Services.SMSSORGU, "POST", rawbyte);
                adim = 5;
                string cevabi = Encoding.UTF8.GetString(cevapbyte);
                adim = 6;
                //-----------
                return cevabi;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Hata(" + adim.ToString() + "): " + ex.Message);
                return "";
            } //catch
        } //SorguOrj()
        /// <summary>
        /// Posts an smskredi request and returns the raw reply, or "" on any exception, with no
        /// message.
        /// </summary>
        public string SorguKontor(string custuser, string custpass)
        {
            try
            {
                CustUser = custuser;
                CustPass = custpass;
                //xml stringi yaratiyoruz
                string xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                  "<smskredi ka=\"" + CustUser + "\" pwd=\"" + CustPass + "\" />";
                //-----------
                //http baglantisi ile xmli post ediyoruz
                WebClient httppost = new WebClient();
                string _xml = xml;
                httppost.Headers.Add("Content-Type", "text/xml; charset=UTF-8");
                byte[] rawbyte = Encoding.UTF8.GetBytes(_xml);
                byte[] cevapbyte = httppost.UploadData(Services.SMSSORGUKONTOR, "POST", rawbyte);
                string cevabi = Encoding.UTF8.GetString(cevapbyte);
                //-----------
                return cevabi;
            }
            catch (Exception ex)
            {
                return "";
            } //catch
        } //SorguKontor()
        /// <summary>
        /// A GET request with Basic auth: "user:pass" is UTF-8 encoded and base64'd, so user "a"
        /// and password "b" give "Basic YTpi".
        /// </summary>
        public string MarkaSorguLa(string custuser, string custpass)
        {
            try
            {
                CustUser = custuser;
                CustPass = custpass;

                string authInfo = CustUser + ":" + CustPass;
                byte[] bytes = Encoding.UTF8.GetBytes(authInfo);
                string auth = Convert.ToBase64String(bytes);
                auth = "Basic " + auth;

                string sourceUrl = Services.SMSMARKASORGU;
                var request = new WebClient();
                request.Headers.Add("Authorization", auth);
                var stream = request.OpenRead(sourceUrl);
                var reader = new StreamReader(stream);
                var document = reader.ReadToEnd();
                // Closing the stream before the reader is fine here, since the whole body has
                // already been read.
                stream.Close();
                reader.Close();
                return document;
            }
            catch (Exception ex)
            {
                // The outcome is matched on the exception message text and checked in this order,
                // so a message containing "400" returns "400" even when it also contains "401".
                // Any other failure returns "".
                if (ex.Message.Contains("400")) return "400";
                if (ex.Message.Contains("401")) return "401";
                if (ex.Message.Contains("500")) return "500";
                return "";
            } //catch
        } //MarkaSorguLa()
        /// <summary>
        /// Posts a blacklist request and returns the raw reply, or "" on any exception.
        /// </summary>
        public string GetKaraListe(string custuser, string custpass)
        {
            try
            {
                CustUser = custuser;
                CustPass = custpass;
                //xml stringi yaratiyoruz
                string xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                  "<blacklist ka=\"" + custuser + "\" pwd=\"" + custpass + "\" />";
                //-----------
                //http baglantisi ile xmli post ediyoruz
                WebClient httppost = new WebClient();
                string _xml = xml;
                httppost.Headers.Add("Content-Type", "text/xml; charset=UTF-8");
                byte[] rawbyte = Encoding.UTF8.GetBytes(_xml);
                byte[] cevapbyte = httppost.UploadData(Services.SMSKARALISTE, "POST", rawbyte);
                string cevabi = Encoding.UTF8.GetString(cevapbyte);
                //-----------
                return cevabi;
            }
            catch (Exception ex)
            {
                return "";
            } //catch
        } //GetKaraListe()
        /// <summary>
        /// strNums goes in verbatim as the inner content of addblacklist, so the caller supplies it
        /// already in the form the gateway expects; any exception returns "".
        /// </summary>
        public string KaraListeEkle(string custuser, string custpass, string strNums)
        {
            try
            {
                CustUser = custuser;
                CustPass = custpass;
                //xml stringi yaratiyoruz
                string xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                  "<addblacklist ka=\"" + custuser + "\" pwd=\"" + custpass + "\">" + strNums + "</addblacklist>";
                //-----------
                //http baglantisi ile xmli post ediyoruz
                WebClient httppost = new WebClient();
                string _xml = xml;
                httppost.Headers.Add("Content-Type", "text/xml; charset=UTF-8");
                byte[] rawbyte = Encoding.UTF8.GetBytes(_xml);
                byte[] cevapbyte = httppost.UploadData(Services.SMSKARALISTEEKLE, "POST", rawbyte);
                string cevabi = Encoding.UTF8.GetString(cevapbyte);
                //-----------
                return cevabi;
            }
            catch (Exception ex)
            {
                return "";
            } //catch
        } //KaraListeEkle()
        /// <summary>
        /// Same form as KaraListeEkle, but with a dltblacklist element posted to the removal
        /// endpoint.
        /// </summary>
        public string KaraListeCikar(string custuser, string custpass, string strNums)
        {
            try
            {
                CustUser = custuser;
                CustPass = custpass;
                //xml stringi yaratiyoruz
                string xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                  "<dltblacklist ka=\"" + custuser + "\" pwd=\"" + custpass + "\">" + strNums + "</dltblacklist>";
                //-----------
                //http baglantisi ile xmli post ediyoruz
                WebClient httppost = new WebClient();
                string _xml = xml;
                httppost.Headers.Add("Content-Type", "text/xml; charset=UTF-8");
                byte[] rawbyte = Encoding.UTF8.GetBytes(_xml);
                byte[] cevapbyte = httppost.UploadData(Services.SMSKARALISTECIKAR, "POST", rawbyte);
                string cevabi = Encoding.UTF8.GetString(cevapbyte);
                //-----------
                return cevabi;
            }
            catch (Exception ex)
            {
                return "";
            } //catch
        } //KaraListeCikar()
        #endregion
        #region PROP
        /// <summary>
        /// Overwritten by every service call, so CustUser and CustPass hold the credentials of the
        /// most recent call.
        /// </summary>
        public string CustUser
        {
            get
            {
                return _custuser;
            }
            set
            {
                _custuser = value;
            }
        }
        public string CustPass
        {
            get
            {
                return _custpass;
            }
            set
            {
                _custpass = value;
            }
        }
        public string GuidKey
        {
            get
            {
                return _guidkey;
            }
            set
            {
                _guidkey = value;
            }
        } //GuidKey
        public bool Delay
        {
            get
            {
                return _delay;
            }
            set
            {
                _delay = value;
            }
        } //Delay
        public bool Success
        {
            get
            {
                return _success;
            }
            set
            {
                _success = value;
            }
        } //Success
        public string ProcessNo
        {
            get
            {
                return _processno;
            }
            set
            {
                _processno = value;
            }
        } //ProcessNo
        public string ProcessMessage
        {
            get
            {
                return _processmessage;
            }
            set
            {
                _processmessage = value;
            }
        } //ProcessMessage
        public string OrjName
        {
            get
            {
                return _orjname; ;
            }
            set
            {
                _orjname = value;
            }
        } //OrjName
        public bool ReklamVar
        {
            get
            {
                return _reklamvar;
            }
            set
            {
                _reklamvar = value;
            }
        } //ReklamVar
        public string MersisNo
        {
            get
            {
                return _mersisno;
            }
            set
            {
                _mersisno = value;
            }
        } //MersisNo
        public string IletisimNo
        {
            get
            {
                return _iletisimno;
            }
            set
            {
                _iletisimno = value;
            }
        } //IletisimNo
        public string ContorCount
        {
            get
            {
                return _contorcount;
            }
            set
            {
                _contorcount = value;
            }
        } //ContorCount
        #endregion

        #region SMSPAKETI
        /// <summary>
        /// Builds one send request in three parts: start holds the XML declaration plus the opening
        /// smspack element set up by the constructor, body collects mesaj elements, and end closes
        /// the package. The constructors also write a fixed bayiid and a charset attribute.
        /// </summary>
        public class SMSPaketi
        {
            string start = @"<?xml version=""1.0"" encoding=""UTF-8""?>";
            string end = @"</smspack>";
            string body = "";


            public SMSPaketi(string ka, string parola, string org)
            {
                start += "<smspack ka=\"" + xmlEncode(ka) + "\" pwd=\"" + xmlEncode(parola) + "\" org=\"" + xmlEncode(org) + "\" bayiid=\"EBOSLTD\" charset=\"turkish\" >";
            } //SMSPaketi(string ka, string parola, string org)
            /// <summary>
            /// The date is written as yyyy-MM-dd HH:mm, a 24-hour time without seconds.
            /// </summary>
            public SMSPaketi(string ka, string parola, string org, DateTime tarih)
            {
                start += "<smspack ka=\"" + xmlEncode(ka) + "\" pwd=\"" + xmlEncode(parola) + "\" org=\"" + xmlEncode(org) + "\" tarih=\"" + tarihStr(tarih) + "\" bayiid=\"EBOSLTD\" charset=\"turkish\" >";
            } //SMSPaketi(string ka, string parola, string org, DateTime tarih)
            /// <summary>
            /// Every number is followed by a comma, so a single number "5551" is written as "5551,"
            /// inside nums.
            /// </summary>
            public void addSMS(string mesaj, string[] numaralar)
            {
                body += "<mesaj><metin>";
                body += xmlEncode(mesaj);
                body += "</metin><nums>";
                foreach (string num in numaralar)
                    body += xmlEncode(num) + ",";
                body += "</nums></mesaj>";
            } //addSMS
            /// <summary>
            /// Throws when addSMS was never called, so an empty package is never posted.
            /// </summary>
            public string xml()
            {
                if (body.Length == 0)
                    throw new ArgumentException("SMS paketinede sms yok!");
                return start + body + end;
            }
            /// <summary>
            /// Posts the package as UTF-8 XML to Services.SMSSEND and returns the reply text;
            /// WebClient exceptions reach the caller, which in SendSms is its catch.
            /// </summary>
            public string gonder()
            {
                WebClient httppost = new WebClient();
                string _xml = xml();
                httppost.Headers.Add("Content-Type", "text/xml; charset=UTF-8");
                byte[] rawbyte = Encoding.UTF8.GetBytes(_xml);
                byte[] cevapbyte = httppost.UploadData(Services.SMSSEND, "POST", rawbyte);
                string cevabi = Encoding.UTF8.GetString(cevapbyte);
                return cevabi;
            }
            /// <summary>
            /// Static counterpart of GetReport that takes a long id and has no catch, so failures
            /// reach the caller.
            /// </summary>
            public static string rapor(string ka, string parola, long id)
            {
                string xml = @"<?xml version=""1.0"" encoding=""UTF-8""?>" +
                  "<smsrapor ka=\"" + ka + "\" pwd=\"" + parola + "\" id=\"" + id + "\" />";
                //http baglantisi ile xmli post ediyoruz
                WebClient httppost = new WebClient();
                string _xml = xml;
                httppost.Headers.Add("Content-Type", "text/xml; charset=UTF-8");
                byte[] rawbyte = Encoding.UTF8.GetBytes(_xml);
                byte[] cevapbyte = httppost.UploadData(Services.SMSRAPOR, "POST", rawbyte);
                string cevabi = Encoding.UTF8.GetString(cevapbyte);
                return cevabi;
            }
            private static string tarihStr(DateTime d)
            {
                // In a .NET custom format ':' is the current culture's time separator, and the
                // result still goes through xmlEncode.
                return xmlEncode(d.ToString("yyyy-MM-dd HH:mm"));
            }
            private static string xmlEncode(string s)
            {
                // '&' has to be replaced first. Otherwise the '&' inside the entities added below
                // would be encoded a second time, turning "&lt;" into "&amp;lt;".
                s = s.Replace("&", "&amp;");
                // The five XML special characters are replaced; a null input throws
                // NullReferenceException at the first Replace.
                s = s.Replace("<", "&lt;");
                s = s.Replace(">", "&gt;");
                s = s.Replace("'", "&apos;");
                s = s.Replace("\"", "&quot;");
                return s;
            }
        }
        #endregion
        #endregion
    }
}
