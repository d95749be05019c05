using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using AutoSms.Business;
using AutoSms.Settings;
using Xunit;

namespace Tests
{
    // The AutoSms queries against the SQL Server stand-in (address in SQL_STANDIN, default 127.0.0.1,1433);
    // each test makes its own term and manager databases from db/Term.sql and db/Manager.sql.
    public class SqlStandInTests
    {
        static readonly string Server = Environment.GetEnvironmentVariable("SQL_STANDIN") ?? "127.0.0.1,1433";
        readonly DbDataProcess data = new DbDataProcess();
        readonly string term = NewDb("Term"), manager = NewDb("Manager");
        readonly DateTime today = DateTime.Today;

        public SqlStandInTests()
        {
            ApplicationSettings.Default.Server = Server;
            ApplicationSettings.Default.User = "sa";
            ApplicationSettings.Default.ManagerDb = manager;
        }

        internal static string NewDb(string script)
        {
            string name = script + Guid.NewGuid().ToString("N");
            Exec("master", "CREATE DATABASE " + name);
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "db", script + ".sql"))) dir = Path.GetDirectoryName(dir);
            foreach (string batch in Regex.Split(File.ReadAllText(Path.Combine(dir, "db", script + ".sql")), @"^\s*GO\s*$", RegexOptions.Multiline))
                if (batch.Trim() != "") Exec(name, batch);
            return name;
        }

        internal static void Exec(string db, string sql, params object[] values)
        {
            using (SqlConnection conn = new SqlConnection("server=" + Server + ";Initial Catalog=" + db + ";uid=sa;pwd="))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
        }

        void Student(int number, DateTime birth, bool deleted = false, string degree = "Veli", DateTime? guardianBirth = null, DateTime? motherBirth = null, bool sendAlert = false)
        {
            Exec(term, "INSERT INTO Student (StudentNumber, StudentName, StudentSurname, BirthDate, Gsm, GuardianCloseDegree, GuardianBirthDate, MotherBirthDate, SendAlert, Deleted) " +
                "VALUES (@p0, @p1, 'Öztürk', @p2, '<~5321234567~>', @p3, @p4, @p5, @p6, @p7)", number, "Şule" + number, birth, degree, guardianBirth, motherBirth, sendAlert, deleted);
        }

        void Promissory(int id, int student, DateTime fixedDate, double total, double? payed, int documentType = 3)
        {
            Exec(term, "INSERT INTO Promissory (PromissoryId, StudentNumber, DetailNumber, FixedDate, Total, PayedTotal, PromissoryDefinite, DocumentType) VALUES (@p0, @p1, 1, @p2, @p3, @p4, 1, @p5)",
                id, student, fixedDate, total, payed, documentType);
        }

        [Fact]
        public void BirthdayListsHoldOnlyTodaysBirthdaysOfStudentsNotDeleted()
        {
            DateTime born = today.AddYears(-16);
            Student(1, born, guardianBirth: born.AddYears(-30));
            Student(2, born, deleted: true);
            Student(3, born.AddDays(1), degree: "Anne", motherBirth: born.AddYears(-28));
            Exec(term, "INSERT INTO Options (OptionName, OptionValue) VALUES ('DonemTipi', '1')");

            DataTable students = data.ListBirthDay(term);
            Assert.Equal(1, students.Rows.Count);
            Assert.Equal(1, Convert.ToInt32(students.Rows[0]["StudentNumber"]));
            Assert.Equal("Şule1", students.Rows[0]["StudentName"]);
            Assert.Equal(born, (DateTime)students.Rows[0]["BirthDate"]);
            Assert.Equal(1, data.ListBirthDayVeli(term).Rows.Count);
            Assert.Equal(1, data.ListBirthDayAnne(term, false).Rows.Count);
            Assert.Equal(0, data.ListBirthDayAnne(term, true).Rows.Count);
            Assert.Equal(0, data.ListBirthDayBaba(term, false).Rows.Count);
            Assert.Equal("1", data.ListOptions(term, "DonemTipi"));
            Assert.Equal("0", data.ListOptions(term, "SmsUserName"));
        }

        [Fact]
        public void PaymentListsFollowDueDatesPaymentsAndDocumentTypes()
        {
            Student(1, today.AddYears(-16));
            Student(2, today.AddYears(-16), sendAlert: true);
            Promissory(10, 1, today.AddDays(3), 1000, null);
            Promissory(11, 1, today.AddDays(-5), 1000, 250, 4);
            Promissory(12, 1, today.AddDays(-6), 500, 500);
            Promissory(13, 2, today.AddDays(3), 1000, null);

            DataTable remind = data.ListSmsWillRemindPayments(term, 3, "");
            Assert.Equal(1, remind.Rows.Count);
            Assert.Equal(10, Convert.ToInt32(remind.Rows[0]["PromissoryId"]));
            Assert.Equal(3, Convert.ToInt32(remind.Rows[0]["Gun"]));
            Assert.Equal(1, data.ListSmsWillRemindPayments(term, 3, "'3','5',").Rows.Count);
            Assert.Equal(0, data.ListSmsWillRemindPayments(term, 3, "'4',").Rows.Count);
            Assert.Equal(0, data.ListSmsWillRemindPayments(term, 2, "").Rows.Count);

            DataTable late = data.ListSmsLatedPayments(term, 5, 3, "'4',");
            Assert.Equal(1, late.Rows.Count);
            Assert.Equal(11, Convert.ToInt32(late.Rows[0]["PromissoryId"]));
            Assert.Equal(0, data.ListSmsLatedPayments(term, 6, 3, "").Rows.Count);
            Assert.Equal(1, data.GetCurrentPromissory(term, 1, 1, 11).Rows.Count);
            Assert.Equal("750", data.GetLatedTotalDebt(term, 1, 1));
            Assert.Equal("1", data.GetLatedTotalCount(term, 1, 1));
        }

        [Fact]
        public void DailyGuardReadsTodayAfterTheDateIsStamped()
        {
            Exec(manager, "INSERT INTO SmsSetting (PhonePriority, BirthdayReminder) VALUES ('1;0;2;3', 1)");
            Exec(manager, "INSERT INTO EmailSetting (MailPriority, SendBirthday) VALUES ('2,1,0,3', 1)");
            Exec(manager, "INSERT INTO Term (TermName, DbType) VALUES (@p0, 'D')", term);
            Exec(manager, "INSERT INTO Term (TermName, DbType) VALUES ('Kasa', 'K')");

            Assert.Equal(DBNull.Value, data.ListSetting("Sms").Rows[0]["SmsDate"]);
            data.UpdateSmsDate();
            data.UpdateMailDate();
            Assert.Equal(DateTime.Now.ToShortDateString(), data.ListSetting("Sms").Rows[0]["SmsDate"].ToString());
            Assert.Equal(DateTime.Now.ToShortDateString(), data.ListSetting("Email").Rows[0]["MailDate"].ToString());
            Assert.True(Convert.ToBoolean(data.ListSetting("Sms").Rows[0]["BirthdayReminder"]));
            DataTable terms = data.ListTerm();
            Assert.Equal(1, terms.Rows.Count);
            Assert.Equal(term, terms.Rows[0]["TermName"]);
        }

        [Fact]
        public void InsertedSmsAndEmailRowsAreListedAndCountAsSent()
        {
            const string smsType = "OTOMATİK DOĞUM GÜNÜ KUTLAMA MESAJI", mailType = "OTOMATİK ÖDEME HATIRLATMA MAIL";
            Assert.Equal(1, data.GetMaxSmsno(term));
            data.InsertSms(term, "JOB7", 7, "İyi ki doğdun Şule", "BAŞARILI", "<~5321234567~>", smsType, 3);
            data.InsertEmail(term, 7, "Ödeme günü yaklaştı", "veli@example.com", "okul@example.com", mailType, "Ödeme Bilgisi", true);

            DataTable sms = data.ListSms(term);
            Assert.Equal(1, sms.Rows.Count);
            Assert.Equal("İyi ki doğdun Şule", sms.Rows[0]["SmsText"]);
            Assert.Equal("B", sms.Rows[0]["SenderNum"]);
            Assert.Equal(4, data.GetMaxSmsno(term));
            Assert.True(data.ListSmsIsExist(term, 7, smsType));
            Assert.False(data.ListSmsIsExist(term, 8, smsType));

            DataTable mail = data.ListEmail(term);
            Assert.Equal(1, mail.Rows.Count);
            Assert.Equal("Ödeme Bilgisi", mail.Rows[0]["SubjectContent"]);
            Assert.True((bool)mail.Rows[0]["Gone"]);
            Assert.True(data.ListMailIsExist(term, 7, mailType));
            Assert.False(data.ListMailIsExist(term, 7, "OTOMATİK GECİKMİŞ ÖDEME MAIL"));
        }
    }
}
