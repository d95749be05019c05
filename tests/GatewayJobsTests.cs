using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvnoVex.Classes;
using Xunit;

namespace Tests
{
    // Account check, queue, sent list, delivery status, blacklist: MainForm in-process against the
    // gateway stand-in (account demo/demo123, senders OKULUM/DERSHANE, 905329999999 blacklisted; Operator2(A) account
    // demo2/demo234, senders OKULUM/KURS) and the maker's database Maker, whose Services rows point the program at the gateway.
    [Collection("MainForm")]
    public class GatewayJobsTests
    {
        static readonly Random Rnd = new Random();
        readonly int firm = Rnd.Next(1000, 100000);

        MainFormFixture Start(Action<MainFormFixture> seed = null)
        {
            MainFormFixture f = new MainFormFixture();
            EvnoVex.Program.m_intFirmCode = firm;
            f.Exec("Maker", "DELETE FROM FirmSms WHERE FirmCode = @p0", firm);
            f.UseGateway();
            if (seed != null) seed(f);
            f.Open();
            return f;
        }

        static void Queue(MainFormFixture f, int smsno, string number, string smsId = null, string msgType = "MUTLUCELL", int daysAgo = 0, string text = null)
        {
            f.Exec(f.Term, "INSERT INTO Sms (SmsId, StudentNumber, SmsText, SenderNum, ToNumber, ProcessDate, MsgType, Smsno) VALUES (@p0, @p1, @p2, 'Y', @p3, @p4, @p5, @p1)",
                smsId, smsno, text ?? "Mesaj " + smsno, new Crypto().GetEncoded(number), DateTime.Today.AddDays(-daysAgo).AddHours(9), msgType);
        }

        static void Check(MainFormFixture f, string pass = "demo123", string user = "demo")
        {
            f.Get<TextBox>("txtCustUser").Text = user;
            f.Get<TextBox>("txtCustPassword").Text = pass;
            f.Click("btnKontrol_Click");
        }

        static string[] Statuses(MainFormFixture f) { return f.Query(f.Term, "SELECT SmsStatus FROM Sms ORDER BY Smsno").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray(); }

        [Fact]
        public void AccountCheckListsSendersAndCreditsRegistersTheFirmAndRemembersTheUser()
        {
            using (MainFormFixture f = Start(x => x.Exec(x.Manager, "UPDATE Users SET UserPassword = @p0", new Crypto().GetEncoded("1234"))))
            {
                f.Get<CheckBox>("chkBenihatirla").Checked = true;
                Check(f);
                Assert.Empty(f.Messages);
                Assert.Equal(new object[] { "OKULUM", "DERSHANE" }, f.Get<ComboBox>("cmbOrjinator").Items.Cast<object>());
                Assert.True(int.Parse(f.Get<TextBox>("txtKalanKontor").Text) > 0);
                DataRow firmRow = f.Query("Maker", "SELECT * FROM FirmSms WHERE FirmCode = @p0", firm).Rows[0];
                Assert.Equal(new object[] { "demo", "demo123", "OKULUM", "DERSHANE", "MUTLUCELL" }, new[] { "SmsUser", "SmsPass", "Orjinator1", "Orjinator2", "Bos2" }.Select(c => firmRow[c]));
                DataRow user = f.Query(f.Manager, "SELECT * FROM Users").Rows[0];
                Assert.True((bool)user["BeniHatirla"]);
                Assert.Equal("demo", user["SmsUserName"]);
                Assert.Equal("demo123", new Crypto().GetDecoded(user["SmsUserPass"].ToString()));
                f.Exec("Maker", "DELETE FROM FirmSms WHERE FirmCode = @p0", firm);
            }
        }

        [Fact]
        public void QueueDeletesTheSelectedRowAndSendsTheRestWithTheirReports()
        {
            using (MainFormFixture f = Start(x => { Queue(x, 1, "5321234567"); Queue(x, 2, "5329999999"); Queue(x, 3, "4121234567"); Queue(x, 4, "5325555555"); }))
            {
                Check(f);
                f.Click("btnTop3_LinkClicked");
                f.Click("btnLeft1_LinkClicked");
                DataGridView grid = f.Get<DataGridView>("grdGidecekler");
                Assert.Equal(4, grid.Rows.Count);
                grid.ClearSelection();
                grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["SmsText"].Value.ToString() == "Mesaj 4").Selected = true;
                f.Click("btnDelete_Click");
                Assert.Equal(3, f.Query(f.Term, "SELECT * FROM Sms").Rows.Count);
                Assert.Equal("Gönderime hazır 3 adet mesajınız var", f.Get<Label>("lblHazirMesaj").Text);

                f.Click("commandBar1_ClickSendButton");
                Assert.Contains("3 adet mesaj gönderimi başarılı.", f.Messages);
                DataTable sent = f.Query(f.Term, "SELECT DISTINCT SmsId FROM Sms");
                Assert.Equal(1, sent.Rows.Count);
                Assert.True(int.Parse(sent.Rows[0][0].ToString()) > 100000);
                Assert.Equal(new[] { "BAŞARILI", "KARA LİSTE", "HATALI" }, Statuses(f));
                Assert.Equal(0, grid.Rows.Count);
            }
        }

        [Fact]
        public void DeleteAllRemovesOnlyTheOperatorsUnsentMessages()
        {
            using (MainFormFixture f = Start(x => { Queue(x, 1, "5321234567"); Queue(x, 2, "5321234568", msgType: "AHSU SMS"); Queue(x, 3, "5321234569", "100001"); }))
            {
                Check(f);
                f.Click("btnTop3_LinkClicked");
                f.Click("btnLeft1_LinkClicked");
                f.Click("btnDeleteAll_Click");
                Assert.Contains("1 adet kayıt silindi", f.Messages);
                Assert.Equal(new object[] { 2, 3 }, f.Query(f.Term, "SELECT Smsno FROM Sms ORDER BY Smsno").Rows.Cast<DataRow>().Select(r => r[0]));
            }
        }

        [Fact]
        public void SentListShowsTheOperatorsMessagesSentSinceTheDate()
        {
            using (MainFormFixture f = Start(x =>
            {
                Queue(x, 1, "5321234567", "100001", daysAgo: 2); Queue(x, 2, "5321234567", "100002", daysAgo: 10); Queue(x, 3, "5321234567");
                Queue(x, 4, "5321234567", "100003", "OTOMATİK DOĞUM GÜNÜ", 1); Queue(x, 5, "5321234567", "100004", "AHSU SMS", 1);
            }))
            {
                Check(f);
                f.Click("btnTop3_LinkClicked");
                f.Click("btnLeft2_LinkClicked");
                f.Get<DateTimePicker>("dtpicGidenler").Value = DateTime.Today.AddDays(-5);
                f.Click("btnList_Click");
                DataGridView grid = f.Get<DataGridView>("grdGidenler");
                Assert.Equal(new object[] { "100001" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["SmsId"].Value));
                Assert.EndsWith("(1 Adet)", f.Get<EvnoVex.UserControls.Header>("header2").HeaderText);
                f.Get<CheckBox>("chkOtomatik").Checked = true;
                f.Click("btnList_Click");
                Assert.Equal(new object[] { "100003", "100001" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["SmsId"].Value));
            }
        }

        [Fact]
        public void StatusQueryStoresAndColoursTheGatewaysReports()
        {
            using (MainFormFixture f = Start(x =>
            {
                Queue(x, 1, "5321234567"); Queue(x, 2, "5329999999"); Queue(x, 3, "4121234567");
                x.Exec(x.Term, "INSERT INTO Options (UserId, OptionType, OptionName, OptionValue) VALUES (-1, 'APPLICATION', 'MesajGonderimDurumuSorgulanmasin', 'True')");
            }))
            {
                Check(f);
                f.Click("commandBar1_ClickSendButton");
                Assert.Equal(new[] { "", "", "" }, Statuses(f));
                f.Click("btnTop3_LinkClicked");
                f.Click("btnLeft3_LinkClicked");
                f.Click("btnListStatus_Click");
                Assert.Equal(new[] { "BAŞARILI", "KARA LİSTE", "HATALI" }, Statuses(f));
                DataGridView grid = f.Get<DataGridView>("grdStatus");
                Assert.Equal(new[] { Color.LightGreen, Color.Black, Color.LightGray },
                    grid.Rows.Cast<DataGridViewRow>().OrderBy(r => r.Cells["StudentNumber"].Value).Select(r => r.DefaultCellStyle.BackColor));
                f.Get<CheckBox>("chkSend").Checked = true;
                Assert.Equal(1, grid.Rows.Count);
            }
        }

        [Fact]
        public void SecondOperatorChecksTheAccountSendsTheQueueAndStoresItsReports()
        {
            using (MainFormFixture f = Start(x =>
            {
                Queue(x, 1, "5321234567", msgType: "AHSU SMS", text: "Ders & etüt"); Queue(x, 2, "4121234567", msgType: "AHSU SMS");
                x.Exec(x.Term, "INSERT INTO Options (UserId, OptionType, OptionName, OptionValue) VALUES (-1, 'APPLICATION', 'MesajGonderimDurumuSorgulanmasin', 'True')");
            }))
            {
                f.Get<ComboBox>("cmbSmsOperatoru").Text = "Operator2(A)";
                Check(f, "demo234", "demo2");
                Assert.Equal(new object[] { "OKULUM", "KURS" }, f.Get<ComboBox>("cmbOrjinator").Items.Cast<object>());
                Assert.True(int.Parse(f.Get<TextBox>("txtKalanKontor").Text) > 0);
                f.Click("commandBar1_ClickSendButton");
                Assert.Contains("2 adet mesaj gönderimi başarılı.", f.Messages);
                Assert.True(int.Parse(f.Query(f.Term, "SELECT DISTINCT SmsId FROM Sms").Rows.Cast<DataRow>().Single()[0].ToString()) > 100000);
                f.Click("btnTop3_LinkClicked");
                f.Click("btnLeft3_LinkClicked");
                f.Click("btnListStatus_Click");
                Assert.Equal(new[] { "İLETİLDİ", "İLETİLEMEDİ" }, Statuses(f));
                DataGridView grid = f.Get<DataGridView>("grdStatus");
                Assert.Equal(new[] { Color.LightGreen, Color.LightCoral }, grid.Rows.Cast<DataGridViewRow>().OrderBy(r => r.Cells["StudentNumber"].Value).Select(r => r.DefaultCellStyle.BackColor));
                f.Get<CheckBox>("chkSend").Checked = true;
                Assert.Equal(1, grid.Rows.Count);
            }
        }

        [Fact]
        public void BlacklistChecksAddsAndRemovesNumbersAtTheGateway()
        {
            using (MainFormFixture f = Start())
            {
                string number = "53" + Rnd.Next(10000000, 99999999);
                Check(f);
                f.Click("btnBlackListControl_Click");
                TextBox txt = f.Get<TextBox>("txtKaraliste");
                Action<string, string> step = (radio, no) =>
                {
                    f.Get<RadioButton>(radio).Checked = true;
                    txt.Text = no;
                    if (radio != "rbKaralistekontrol") f.Click("btnKaralisteekle_Click");
                    f.Click("btnKaraliste_Click");
                };
                step("rbKaralistekontrol", "05329999999");
                step("rbKaralisteekle", "123");
                step("rbKaralisteekle", number);
                step("rbKaralistekontrol", number);
                step("rbKaralistecikar", number);
                step("rbKaralistekontrol", number);
                Assert.Equal(new[] { "Numara kara listede.", "Numarayı başında 0 olmadan 10 hane olarak giriniz (5XXXXXXXXX)", "Listeye numara ekleyiniz",
                    "1 adet numara için işlem yapıldı.", "Numara kara listede.", "1 adet numara için işlem yapıldı.", "Numara kara listede değil." }, f.Messages);
            }
        }

        [Fact]
        public void PasifFirmCannotCheckTheAccountNorSend()
        {
            using (MainFormFixture f = Start(x => { Queue(x, 1, "5321234567"); x.Exec("Maker", "INSERT INTO FirmSms (FirmCode, Pasif) VALUES (@p0, 1)", firm); }))
            {
                Check(f);
                f.Click("commandBar1_ClickSendButton");
                f.Exec("Maker", "DELETE FROM FirmSms WHERE FirmCode = @p0", firm);
                Assert.Equal(new[] { "EVNOVEX programını kullanamazsınız", "Kullanıcı adı ve Şifre bilgisini giriniz ve\n<Hesap durumunu kontrol et> butonunu tıklayınız" }, f.Messages);
                Assert.Equal(DBNull.Value, f.Query(f.Term, "SELECT SmsId FROM Sms").Rows[0][0]);
            }
        }

        [Fact]
        public void WrongPasswordGivesTheGatewaysErrorAndRegistersNothing()
        {
            using (MainFormFixture f = Start())
            {
                Check(f, "yanlis");
                Assert.Equal(new[] { "Hata(23) : Kullanıcı adı ya da parolanız hatalı veya hesabınız henüz aktifleşmemiş" }, f.Messages);
                Assert.Equal("", f.Get<TextBox>("txtKalanKontor").Text);
                Assert.Equal(0, f.Query("Maker", "SELECT * FROM FirmSms WHERE FirmCode = @p0", firm).Rows.Count);
            }
        }
    }
}
