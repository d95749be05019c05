using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using EvnoVex.Classes;
using EvnoVex.Forms.PopupForms;
using Xunit;

namespace Tests
{
    // Exam result messages and the other message kinds (payment, attendance, study hall, TYS login, announcements and
    // homework, grades), MainForm in-process: the template, the recipients chosen in
    // StudentInExam (the exam in ExamSelecting), the texts with their keywords filled land in the queue (Sms) and are sent
    // to the gateway stand-in (account demo/demo123; the maker's Services rows point the program at it).
    [Collection("MainForm")]
    public class MessageJobsTests : IDisposable
    {
        const string Ali = "<~2)@!B0ek@90JN~>", AliVeli = "<~2)@!B0ek@90JW~>", Ayse = "<~2)@!B0ek@90J`~>", AyseVeli = "<~2)@!B0ek@90Ji~>"; // 532111000 1..4
        readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        string preview;

        // The program is written for Turkish Windows: it builds dates as dd.MM.yyyy and reads them back in the current culture.
        public MessageJobsTests() { Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR"); }
        public void Dispose() { Thread.CurrentThread.CurrentCulture = culture; }

        // Students 201 Ali Kaya and 202 Ayşe Demir (class 12, YKS course 1), 301 Can Er (class 8, LGS, guardian only), a template.
        static MainFormFixture Start(short templateType, string text, string keywords, string fields, Action<MainFormFixture> seed = null)
        {
            MainFormFixture f = new MainFormFixture();
            string iys = Application.StartupPath + "\\iys.rtf";   // SmsDialog reads it beside the program (here the test runner)
            if (!File.Exists(iys)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "iys.rtf"), iys);
            EvnoVex.Program.m_intFirmCode = new Random().Next(100000, 900000);
            f.UseGateway();
            string rtf = @"{\rtf1\ansi\deff0{\fonttbl{\f0 Tahoma;}}\f0 " + string.Concat(text.Select(c => c < 128 ? c.ToString() : @"\u" + (int)c + "?")) + "}";
            f.Exec(f.Manager, "INSERT INTO CustomMessage (MessageName, MessageRtf1, TemplateType, Keywords, Fields) VALUES ('Şablon', @p0, @p1, @p2, @p3)", rtf, templateType, keywords, fields);
            f.Exec(f.Term, "INSERT INTO Options (OptionName, OptionValue) VALUES ('DonemTipi', '1'), ('GecerliKayıtTuru', 'A')");   // the user (leg) sees records of kind A
            f.Exec(f.Term, "INSERT INTO Definitions (Code, Type, Value1) VALUES (1, 2, 'A'), (1, 6, 'Deneme'), (1, 11, 'Matematik'), (2, 11, 'Fizik'), (1, 18, 'Eğitim')");
            f.Exec(f.Term, "INSERT INTO ClassDef (ClassCode, ShortName, ClassName, CourseCode) VALUES (12, '12', '12. Sınıf', 1), (8, '8', '8. Sınıf', 2)");
            f.Exec(f.Term, "INSERT INTO Student (StudentNumber, StudentName, StudentSurname, ClassCode, DepartmentCode, CourseCode, Gsm, GuardianName, GuardianSurname, GuardianGsm, Deleted, Leg, TcIdentityNo, TYSPasword) VALUES " +
                "(201, 'Ali', 'Kaya', 12, 1, 1, @p0, 'Veli', 'Kaya', @p1, 0, 'A', '11111111110', 'p201'), (202, 'Ayşe', 'Demir', 12, 1, 1, @p2, 'Elif', 'Demir', @p3, 0, 'A', NULL, 'p202'), " +
                "(301, 'Can', 'Er', 8, 1, 2, NULL, 'Cem', 'Er', '5321110012', 0, 'A', NULL, NULL)", Ali, AliVeli, Ayse, AyseVeli);
            if (seed != null) seed(f);
            f.Open();
            f.Get<TextBox>("txtCustUser").Text = "demo";
            f.Get<TextBox>("txtCustPassword").Text = "demo123";
            f.Click("btnKontrol_Click");
            return f;
        }

        // Opens the page (top / left link) and chooses the recipients in StudentInExam (pick runs there); the exam is the first
        // in ExamSelecting, a preview's text is kept, the send dialog (SmsDialog) answers "send now".
        void Prepare(MainFormFixture f, string top, string left, Action<StudentInExam> pick)
        {
            f.Click(top);
            f.Click(left);
            f.Dialog = form =>
            {
                if (form is StudentInExam) { pick((StudentInExam)form); if (form.Visible) form.Close(); }
                else if (form is ExamSelecting) MainFormFixture.Call(form, "SelectExam");
                else if (form is SmsDialog) MainFormFixture.Click(form, "btn1_Click");
                else { if (form is MessagePreview) preview = MainFormFixture.Get<TextBox>(form, "txtMessage").Text; form.Close(); }
            };
            f.Click("btnSelect_Click");
        }

        // Ticks the recipient boxes (as their clicks do), every listed person, and confirms.
        static Action<StudentInExam> Tick(Action<StudentInExam> before, params string[] boxes)
        {
            return s =>
            {
                if (before != null) before(s);
                foreach (string box in boxes)
                {
                    MainFormFixture.Get<CheckBox>(s, box).Checked = true;
                    MainFormFixture.Click(s, box + "_Click");
                }
                MainFormFixture.Call(s, "SelectAll");
                MainFormFixture.Call(s, "OKAndClose");
            };
        }

        // The queued rows as "number text", after the send button; each must have reached the gateway under its job id.
        static string[] Send(MainFormFixture f)
        {
            f.Click("commandBar1_ClickSendButton");
            Assert.Null(f.DialogError);
            XElement[] jobs = MainFormFixture.Jobs();
            return f.Query(f.Term, "SELECT SmsId, ToNumber, SmsText FROM Sms ORDER BY Smsno").Rows.Cast<DataRow>().Select(row =>
            {
                string number = new Crypto().GetDecoded(row["ToNumber"].ToString()), text = row["SmsText"].ToString();
                XElement job = jobs.Single(j => j.Element("id").Value == row["SmsId"].ToString());
                Assert.Contains(job.Element("messages").Elements(), m => m.Element("number").Value == "90" + number && m.Element("text").Value == text);
                return number + " " + text;
            }).ToArray();
        }

        static void Exam(MainFormFixture x)
        {
            x.Exec(x.Term, "INSERT INTO ExamMaster (ExamNo, ExamTypeCode, CourseCode, ExamName, ExamDate) VALUES (5, 1, 1, 'TYT Deneme 5', '2024-03-10')");
            x.Exec(x.Term, "INSERT INTO ExamOss (StudentNumber, StudentName, Yabanci, CourseCode, ExamTypeCode, ExamNo, SubeNo, TurSoru, TurDogru, TurYanlis, TurNet, Matematik1Soru, Matematik1Dogru, Matematik1Net) " +
                "VALUES (201, 'ALI KAYA', 0, 1, 1, 5, 0, 40, 30, 8, 28, 40, 20, 19), (9001, 'ZEYNEP DIS', 1, 1, 1, 5, 0, 40, 35, 4, 34, 40, 25, 23)");
            x.Exec(x.Term, "INSERT INTO ExamPointResult (ExamNo, ExamTypeCode, StudentNumber, SubeNo, PointText, PointValue) VALUES (5, 1, 201, 0, 'TYT Puan', 312.456789)");
        }

        [Fact]
        public void YksResultGoesToTheGuardiansOfTheStudentsWhoTookTheExam()
        {
            using (MainFormFixture f = Start(22, "Sayın veli, Öğrenci_Adı Sınav_Adı sınavında TYT_Net net ve TYT_Puanı puan aldı.",
                "Öğrenci_Adı;Sınav_Adı;TYT_Net;TYT_Puanı", "StudentName;ExamName;TYTNet;TYT", Exam))
            {
                Prepare(f, "btnTop1_LinkClicked", "btnLeft1_LinkClicked", Tick(s => MainFormFixture.Call(s, "SelectExam"), "cbGuardian"));
                DataGridView people = f.Get<DataGridView>("grdPeoples");
                Assert.Equal(new object[] { 201 }, people.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["StudentNumber"].Value));
                Assert.Equal("5321110002", people.Rows[0].Cells["GuardianGsmAcik"].Value);
                const string text = "Sayın veli, ALI KAYA TYT Deneme 5 sınavında 47 net ve 312,457 puan aldı.";
                f.Click("btnPreview_Click");
                Assert.StartsWith("Sayın veli, ALI KAYA TYT Deneme 5 sınavında 47 net ve 312,", preview);   // the preview does not round
                Assert.Equal(new[] { "5321110002 " + text }, Send(f));
            }
        }

        [Fact]
        public void LgsResultOfAnOutsideParticipantGoesToThePhoneOfTheExamRecord()
        {
            using (MainFormFixture f = Start(1, "Öğrenci_Adı Sınav_Adı: Türkçe Türkçe_Net net.", "Öğrenci_Adı;Sınav_Adı;Türkçe_Net", "StudentName;ExamName;TurkceNet", x =>
            {
                x.Exec(x.Term, "INSERT INTO ExamMaster (ExamNo, ExamTypeCode, CourseCode, ExamName) VALUES (7, 1, 2, 'LGS Deneme 7')");
                x.Exec(x.Term, "INSERT INTO ExamSbs (StudentNumber, StudentName, Yabanci, Tel, CourseCode, ExamTypeCode, ExamNo, TurkceSoru, TurkceNet) VALUES " +
                    "(301, 'CAN ER', 0, NULL, 2, 1, 7, 20, 17.33), (9002, 'DENIZ DIS', 1, '(532) 111 00 21', 2, 1, 7, 20, 12.5)");
            }))
            {
                Prepare(f, "btnTop1_LinkClicked", "btnLeft2_LinkClicked", Tick(s =>
                {
                    MainFormFixture.Call(s, "SelectExam");
                    MainFormFixture.Get<ComboBox>(s, "cmb2").SelectedIndex = 0;   // "Hepsi": our students and outside ones
                }, "cbGuardian"));
                Assert.Equal(new[] { "5321110012 CAN ER LGS Deneme 7: Türkçe 17,33 net.", "5321110021 DENIZ DIS LGS Deneme 7: Türkçe 12,5 net." }, Send(f));
            }
        }

        [Fact]
        public void PaymentReminderNamesTheNumbersOwnerAndTheInstalmentDueThisMonth()
        {
            DateTime due = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 15);
            using (MainFormFixture f = Start(4, "Sayın GSM_Sahibi_Adi, Öğrenci_Adı için Vade_Tarihi vadeli Kalan TL taksidiniz vardır.",
                "Öğrenci_Adı;Vade_Tarihi;Kalan", "StudentName;FixedDate;ToplamKalan", x =>
            {
                x.Exec(x.Term, "INSERT INTO Student (StudentNumber, StudentName, StudentSurname, GuardianGsm, Deleted, Leg) VALUES (203, 'Ece', 'Sil', '5321110013', 1, 'A')");
                x.Exec(x.Term, "INSERT INTO Promissory (PromissoryId, StudentNumber, DetailNumber, FixedDate, Total, PayedTotal, PromissoryDefinite, PaymentPlaceCode, Active) VALUES " +
                    "(1, 201, 1, @p0, 1500, 250, 1, 1, 1), (2, 202, 1, @p0, 900, 900, 1, 1, 1), (3, 203, 1, @p0, 700, 0, 1, 1, 1)", due);
            }))
            {
                Prepare(f, "btnTop2_LinkClicked", "btnLeft1_LinkClicked", Tick(null, "cbGuardian"));
                Assert.Equal(new[] { "5321110002 Sayın Veli Kaya, Ali için " + due.ToString("dd.MM.yyyy") + " vadeli 1250 TL taksidiniz vardır." }, Send(f));

                // "Kaydı silinen": the deleted student's instalment is listed.
                Prepare(f, "btnTop2_LinkClicked", "btnLeft1_LinkClicked", Tick(s =>
                {
                    MainFormFixture.Get<RadioButton>(s, "rbKaydiSilinen").Checked = true;
                    MainFormFixture.Call(s, "LoadDataForPayment");
                }, "cbGuardian"));
                Assert.Equal(new object[] { 203 }, f.Get<DataGridView>("grdPeoples").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["StudentNumber"].Value));
            }
        }

        [Fact]
        public void AttendanceMessageCountsTheDaysOfAbsence()
        {
            using (MainFormFixture f = Start(5, "Öğrenci_Adı bugün Toplam_Gun gün devamsızdır.", "Öğrenci_Adı;Toplam_Gun", "StudentName;LessonTotal", x =>
                x.Exec(x.Term, "INSERT INTO SchoolContinuity (StudentNumber, ContinuityDate, AllDay, HalfDayMorning) VALUES (201, @p0, 1, 0), (202, @p0, 0, 1)", DateTime.Today)))
            {
                Prepare(f, "btnTop2_LinkClicked", "btnLeft2_LinkClicked", Tick(null, "cbGuardian"));
                Assert.Equal(new[] { "5321110002 Ali bugün 1 gün devamsızdır.", "5321110004 Ayşe bugün 0,5 gün devamsızdır." }, Send(f));
            }
        }

        [Fact]
        public void StudyHallReminderGivesTheSessionsDateAndLesson()
        {
            using (MainFormFixture f = Start(6, "Öğrenci_Adı (Sinif) için Etüt_Tarihi Ders_Adi etüdü.", "Öğrenci_Adı;Sinif;Etüt_Tarihi;Ders_Adi", "StudentName;ClassCode;StudyDate;LessonName", x =>
            {
                x.Exec(x.Term, "INSERT INTO Personnel (PersonnelNo, PersName, Surname, Gsm, GroupCode) VALUES (1, 'Hasan', 'Hoca', '5321110031', 1)");
                x.Exec(x.Term, "INSERT INTO Student (StudentNumber, StudentName, StudentSurname, ClassCode, DepartmentCode, CourseCode, Gsm, Deleted, Leg) VALUES (302, 'Ece', 'Su', 8, 1, 2, '5321110013', 0, 'A')");
                x.Exec(x.Term, "INSERT INTO Study (StudentNumber, TeacherCode, ClassCode, StudyDate, StudyStartClock, LessonCode) VALUES (202, 1, 12, @p0, '15:00', 2), (302, 1, 8, @p0, '16:00', 1)", DateTime.Today);
            }))
            {
                Prepare(f, "btnTop2_LinkClicked", "btnLeft3_LinkClicked", Tick(null, "cbStudent"));
                string day = DateTime.Today.ToString("dd.MM.yyyy");
                Assert.Equal(new[] { "5321110003 Ayşe (12. Sınıf) için " + day + " Fizik etüdü.", "5321110013 Ece (8. Sınıf) için " + day + " Matematik etüdü." }, Send(f));
            }
        }

        [Fact]
        public void TysLoginInfoGoesToStudentsWithAnIdentityNumberAndPassword()
        {
            using (MainFormFixture f = Start(8, "-", "", ""))
            {
                Prepare(f, "btnTop2_LinkClicked", "btnLeft4_LinkClicked", Tick(s =>
                {
                    MainFormFixture.Get<RadioButton>(s, "rbTys").Checked = true;
                    MainFormFixture.Get<TextBox>(s, "txtTel").Text = "0212 000 00 00";
                }, "cbStudent"));
                Assert.Equal(new[] { "5321110001 TYS Bilgileriniz: Kullanıcı adına TC Kimli No yu kullanın, TYS Şifreniz: p201 Aranacak Tlf: 0212 000 00 00" }, Send(f));
            }
        }

        [Fact]
        public void AnnouncementToAnyoneGoesToTheFirstNumberByPriority()
        {
            using (MainFormFixture f = Start(8, "Sayın GSM_Sahibi_Adi, yarın toplantı vardır.", "", ""))
            {
                Prepare(f, "btnTop2_LinkClicked", "btnLeft5_LinkClicked", Tick(null, "cbAnyOne", "cbStudent"));
                Assert.Equal(new[] { "5321110001 Sayın Ali Kaya, yarın toplantı vardır.", "5321110003 Sayın Ayşe Demir, yarın toplantı vardır.",
                    "5321110012 Sayın Cem Er, yarın toplantı vardır." }, Send(f));
            }
        }

        [Fact]
        public void HomeworkReminderGivesTheLessonAndTheHomeworkGivenOnTheChosenDays()
        {
            using (MainFormFixture f = Start(8, "Öğrenci_Adı için Ders_Adi ödevi: Ödev", "Öğrenci_Adı;Ders_Adi;Ödev", "StudentName;LessonName;Homework", x =>
                x.Exec(x.Term, "INSERT INTO StudentHomework (StudentNumber, LessonCode, Homework, HomeworkDate, Finished) VALUES (201, 1, 'Sayfa 10-20', @p0, NULL), (202, 2, 'Test 3', @p1, NULL), (202, 1, 'Test 4', @p0, 1)", DateTime.Now, DateTime.Today.AddDays(-3))))
            {
                Prepare(f, "btnTop2_LinkClicked", "btnLeft5_LinkClicked", Tick(s =>
                {
                    MainFormFixture.Get<CheckBox>(s, "chkOdevBildirim").Checked = true;   // "Ödev bildirimi": homework given today
                    MainFormFixture.Click(s, "btnGenelGetir_Click");
                }, "cbGuardian"));
                Assert.Equal(new[] { "5321110002 Ali için Matematik ödevi: Sayfa 10-20" }, Send(f));
            }
        }

        [Fact]
        public void GradesOfTheChosenLessonGoToTheGuardians()
        {
            using (MainFormFixture f = Start(12, "Öğrenci_Adı Ders_Adı notları: Not_1 ve Not_2.", "Öğrenci_Adı;Ders_Adı;Not_1;Not_2", "StudentName;LessonName;Point1;Point2", x =>
                x.Exec(x.Term, "INSERT INTO SchoolNots (StudentNumber, LessonCode, Point1, Point2) VALUES (201, 1, 85, 90), (201, 2, 70, 75), (202, 2, 55, 60)")))
            {
                Prepare(f, "btnTop2_LinkClicked", "btnLeft6_LinkClicked", Tick(null, "cbGuardian"));
                Assert.Equal(new[] { "5321110002 Ali Matematik notları: 85 ve 90." }, Send(f));
            }
        }

        [Fact]
        public void RecipientListNeedsAWayToReachAndATickedRowWithThatNumber()
        {
            using (MainFormFixture f = Start(22, "Öğrenci_Adı", "Öğrenci_Adı", "StudentName", Exam))
            {
                Prepare(f, "btnTop1_LinkClicked", "btnLeft1_LinkClicked", s =>
                {
                    MainFormFixture.Call(s, "SelectExam");
                    MainFormFixture.Call(s, "OKAndClose");                           // no recipient box
                    Tick(null, "cbMother")(s);                                       // the student who took it has no mother's number
                    Assert.True(s.Visible);
                    Tick(null, "cbGuardian")(s);
                });
                Assert.Equal(new[] { "Kimlere gitsin belirtilmemiş", "Hiç kimseyi seçmediniz" }, f.Messages.ToArray());
                Assert.Equal(1, f.Get<DataGridView>("grdPeoples").Rows.Count);
            }
        }

        [Fact]
        public void InvalidNumbersAreListedAndGetNoMessage()
        {
            using (MainFormFixture f = Start(8, "Duyuru", "", "", x => x.Exec(x.Term, "UPDATE Student SET GuardianGsm = '2121110012' WHERE StudentNumber = 301")))
            {
                Prepare(f, "btnTop2_LinkClicked", "btnLeft5_LinkClicked", Tick(null, "cbGuardian"));
                Assert.Equal(new[] { "5321110002 Duyuru", "5321110004 Duyuru" }, Send(f));
                Assert.Contains("Aşağıdaki 1 adet telefon nosu hatalı olduğundan\nbu numaralara SMS oluşturulmadı.\n\n2121110012", f.Messages);
            }
        }

        [Fact]
        public void MessageAnalysisCountsTurkishLettersTwiceAndStopsWhenCreditsAreShort()
        {
            string longText = new string('a', 140) + "şşşşşş";                   // 146 characters, 152 counted: 2 credits
            using (MainFormFixture f = Start(8, "-", "", "", x => x.Exec(x.Term, "INSERT INTO Sms (StudentNumber, SmsText, SenderNum, ToNumber, ProcessDate, MsgType, Smsno) VALUES " +
                "(201, @p0, 'Y', @p1, @p2, 'MUTLUCELL', 1), (202, 'kısa', 'Y', @p1, @p2, 'MUTLUCELL', 2)", longText, AliVeli, DateTime.Now)))
            {
                MainFormFixture.Set(f.Form, "m_intKontorSayisi", 2);
                f.Call("MesajAnaliz");
                Assert.Equal(2, f.Get<int>("m_intMesajCount"));
                Assert.Equal(new[] { "Hazırlanan mesajlarınız için 3 kontöre ihtiyacınız var\nKontör sayınız yetersiz" }, f.Messages.ToArray());
                Assert.Equal(2, f.Query(f.Term, "SELECT * FROM Sms WHERE SmsId IS NULL").Rows.Count);
            }
        }
    }
}
