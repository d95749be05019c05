using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using EvnoVex.Classes;
using EvnoVex.Forms.DefinitionForms;
using Xunit;

namespace Tests
{
    // One-off message to every number of chosen terms, Excel SMS (stand-alone mode), reminder note (Ctrl+H),
    // shortcut keys and the Shortcuts dialog: MainForm in-process against the stand-ins (gateway account demo/demo123).
    [Collection("MainForm")]
    public class MiscJobsTests : IDisposable
    {
        static readonly Random Rnd = new Random();
        // The Excel queue lives in Data\ beside the program (here the test runner), written as the program writes it.
        static readonly string Data = new FileInfo(Application.ExecutablePath).Directory + "\\Data";
        readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        readonly string temp = Path.Combine(Path.GetTempPath(), "misc" + Guid.NewGuid().ToString("N"));

        public MiscJobsTests()
        {
            Directory.CreateDirectory(temp);
            if (Directory.Exists(Data)) Directory.Delete(Data, true);
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = culture;   // the Excel import switches a Turkish culture to en-US
            Environment.SetEnvironmentVariable("TASKSCHEDULER_DIR", null);
            if (Directory.Exists(Data)) Directory.Delete(Data, true);
            Directory.Delete(temp, true);
        }

        // Gateway URLs in Maker, the form opened, the account checked, as the user does first.
        static MainFormFixture Start(bool school, Action<MainFormFixture> seed = null)
        {
            MainFormFixture f = new MainFormFixture(school);
            string iys = Application.StartupPath + "\\iys.rtf";   // SmsDialog reads it beside the program
            if (!File.Exists(iys)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "iys.rtf"), iys);
            if (school) EvnoVex.Program.m_intFirmCode = Rnd.Next(100000, 900000);
            f.UseGateway();
            if (seed != null) seed(f);
            f.Open();
            f.Get<TextBox>("txtCustUser").Text = "demo";
            f.Get<TextBox>("txtCustPassword").Text = "demo123";
            f.Click("btnKontrol_Click");
            return f;
        }

        static bool Key(Form form, Keys keys) { return (bool)MainFormFixture.Call(form, "ProcessCmdKey", new Message(), keys); }

        static XElement Job(string id) { return MainFormFixture.Jobs().Single(j => j.Element("id").Value == id); }

        // A one-sheet .xlsx of inline strings: row 1 holds the field names.
        static string Xlsx(string dir, params string[][] rows)
        {
            string root = Path.Combine(dir, "xlsx"), R = "http://schemas.openxmlformats.org/officeDocument/2006/relationships", P = "http://schemas.openxmlformats.org/package/2006/relationships";
            foreach (string d in new[] { "_rels", "xl/_rels", "xl/worksheets" }) Directory.CreateDirectory(Path.Combine(root, d));
            File.WriteAllText(Path.Combine(root, "[Content_Types].xml"), "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
            File.WriteAllText(Path.Combine(root, "_rels/.rels"), "<Relationships xmlns=\"" + P + "\"><Relationship Id=\"r1\" Type=\"" + R + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
            File.WriteAllText(Path.Combine(root, "xl/workbook.xml"), "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + R + "\"><sheets><sheet name=\"Liste\" sheetId=\"1\" r:id=\"r1\"/></sheets></workbook>");
            File.WriteAllText(Path.Combine(root, "xl/_rels/workbook.xml.rels"), "<Relationships xmlns=\"" + P + "\"><Relationship Id=\"r1\" Type=\"" + R + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
            File.WriteAllText(Path.Combine(root, "xl/worksheets/sheet1.xml"), "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" +
                string.Concat(rows.Select(r => "<row>" + string.Concat(r.Select(c => "<c t=\"inlineStr\"><is><t>" + c + "</t></is></c>")) + "</row>")) + "</sheetData></worksheet>");
            string file = Path.Combine(dir, "ogrenciler.xlsx");
            ZipFile.CreateFromDirectory(root, file);
            return file;
        }

        // Answers the open / save file dialog with a path, as typed into its file name box.
        static void FileAnswer(Form dialog, string path)
        {
            dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            Button ok = dialog.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save");
            for (int i = 0; i < 100 && !ok.CanSelect; i++) { Application.DoEvents(); Thread.Sleep(20); }   // a click counts once the dialog shows
            ok.PerformClick();
        }

        // Excel mode with the sheet opened (Ayşe's number has a leading 0 and is refused, Ece's is written with brackets), and any more rows.
        MainFormFixture Excel(params string[][] rows)
        {
            MainFormFixture f = Start(false);
            string sheet = Xlsx(temp, new[] { new[] { "Ad", "Telefon", "Sınıf" }, new[] { "Ayşe", "0532 111 22 33", "9A" },
                new[] { "Can", "5321112234", "10B" }, new[] { "Ece", "(532) 111-2235", "9A" } }.Concat(rows).ToArray());
            f.Get<OpenFileDialog>("ofdExcel").InitialDirectory = temp;   // the user browses to the sheet's folder
            f.Dialog = form => FileAnswer(form, sheet);
            f.Click("btnExcelOpenFile_Click");
            f.Click("btnTop2_LinkClicked");
            return f;
        }

        static void Filter(MainFormFixture f, int row, string field, string condition, string value)
        {
            f.Get<ComboBox>("cmbAlanAdi" + row).SelectedItem = "<" + field + ">";
            f.Get<ComboBox>("cmbKosul" + row).SelectedItem = condition;
            f.Get<ComboBox>("cmbFiltre" + row).Text = value;
        }

        static DataTable Xml(string file) { DataSet ds = new DataSet(); ds.ReadXml(file); return ds.Tables[0]; }

        // "İzin Mesajı": the user's password, the test's term ticked, the text, send.
        static void SendOneOff(MainFormFixture f, string text)
        {
            f.Click("btnTop6_LinkClicked");
            f.Get<TextBox>("txtUserPassword").Text = "1234";
            f.Click("btnUserPassTamam_Click");
            CheckedListBox terms = f.Get<CheckedListBox>("chkLbTerm");
            terms.SetItemChecked(Enumerable.Range(0, terms.Items.Count).Single(i => terms.GetItemText(terms.Items[i]) == f.Term), true);
            f.Get<RichTextBox>("rtbMsg").Text = text;
            f.Click("commandBar1_ClickSendButton");
        }

        [Fact]
        public void OneOffMessageGoesOnceToEveryNumberOfTheChosenTerms()
        {
            string[] n = Enumerable.Range(0, 4).Select(i => "53" + Rnd.Next(10000000, 99999999)).ToArray();
            Crypto c = new Crypto();
            using (MainFormFixture f = Start(true, x => x.Exec(x.Term, "INSERT INTO Student (StudentNumber, StudentName, Gsm, GuardianGsm, MotherGSM, FatherGSM, Deleted) " +
                "VALUES (501, 'Ali', @p0, @p1, @p0, '<~~>', 0), (502, 'Can', @p2, @p3, NULL, NULL, 0)", c.GetEncoded(n[0]), c.GetEncoded(n[1]), c.GetEncoded("0" + n[2]),
                "(" + n[3].Substring(0, 3) + ") " + n[3].Substring(3, 3) + "-" + n[3].Substring(6))))
            {
                // A send the gateway refuses leaves no queued rows and notifies nobody.
                f.Get<TextBox>("txtCustPassword").Text = "demo124";
                SendOneOff(f, "Sayın veli, yarın okulumuz tatildir.");
                Assert.Equal(0, f.Query(f.Term, "SELECT * FROM Sms").Rows.Count);
                Assert.Equal(0, f.Query("GeneralDb", "SELECT Gsm FROM SendIkazMsg WHERE TermName = @p0", f.Term).Rows.Count);
                f.Get<TextBox>("txtCustPassword").Text = "demo123";
                f.Messages.Clear();
                f.Click("commandBar1_ClickSendButton");
                Assert.Equal(new[] { "3 adet mesajı göndermek istiyormusunuz", "Mesaj gönderimi tamamlandı" }, f.Messages.ToArray());

                DataRow[] sms = f.Query(f.Term, "SELECT StudentNumber, ToNumber, SmsText, SmsStatus, SmsId FROM Sms ORDER BY IdSms").Rows.Cast<DataRow>().ToArray();
                Assert.Equal(new[] { "501 " + n[0], "501 " + n[1], "502 " + n[3] }, sms.Select(r => r["StudentNumber"] + " " + c.GetDecoded(r["ToNumber"].ToString())));
                Assert.All(sms, r => Assert.Equal("BAŞARILI", r["SmsStatus"]));
                Assert.Equal(new[] { n[0], n[1], n[3] }.Select(x => "90" + x), Job(sms[0]["SmsId"].ToString()).Element("messages").Elements().Select(m => m.Element("number").Value));
                Assert.Equal(3, f.Query("GeneralDb", "SELECT Gsm FROM SendIkazMsg WHERE TermName = @p0 AND Gsm IN (@p1, @p2, @p3)", f.Term, n[0], n[1], n[3]).Rows.Count);

                // Numbers once notified are never messaged again.
                f.Messages.Clear();
                f.Click("commandBar1_ClickSendButton");
                Assert.Equal(new[] { "İzin mesajı gönderilmemiş öğrenci bulunamadı" }, f.Messages.ToArray());
            }
        }

        [Fact]
        public void OneOffMessagePanelClosesAfterThreeWrongPasswords()
        {
            using (MainFormFixture f = new MainFormFixture())
            {
                f.Open();
                f.Click("btnTop6_LinkClicked");
                f.Get<TextBox>("txtUserPassword").Text = "12345";
                for (int i = 0; i < 3; i++) f.Click("btnUserPassTamam_Click");
                Assert.Equal(new[] { "Şifre hatalı", "Şifre hatalı", "Şifre hatalı" }, f.Messages.ToArray());
                Assert.False(f.Get<Control>("pnlIzin").Visible);
                Assert.False(f.Get<Control>("pnlIzin2").Visible);
            }
        }

        [Fact]
        public void OneOffMessageAfterAQueueSendKeepsTheStatusesOfItsNumbers()
        {
            string[] n = Enumerable.Range(0, 2).Select(i => "53" + Rnd.Next(10000000, 99999999)).ToArray();
            Crypto c = new Crypto();
            using (MainFormFixture f = Start(true, x =>
            {
                x.Exec(x.Term, "INSERT INTO Sms (StudentNumber, SmsText, SenderNum, ToNumber, ProcessDate, MsgType, Smsno) VALUES (501, 'Kuyruk', 'Y', @p0, @p1, 'MUTLUCELL', 1)", c.GetEncoded("5321110001"), DateTime.Today);
                x.Exec(x.Term, "INSERT INTO Student (StudentNumber, StudentName, Gsm, GuardianGsm, Deleted) VALUES (501, 'Ali', @p0, @p1, 0)", c.GetEncoded(n[0]), c.GetEncoded(n[1]));
            }))
            {
                f.Click("btnTop3_LinkClicked");
                f.Click("btnLeft1_LinkClicked");
                f.Click("commandBar1_ClickSendButton");   // the queue: the progress bar is left full
                Assert.Contains("1 adet mesaj gönderimi başarılı.", f.Messages);
                f.Messages.Clear();
                SendOneOff(f, "Yarın okulumuz tatildir.");
                Assert.Equal(new[] { "2 adet mesajı göndermek istiyormusunuz", "Mesaj gönderimi tamamlandı" }, f.Messages.ToArray());
                Assert.Equal(new object[] { "BAŞARILI", "BAŞARILI" }, f.Query(f.Term, "SELECT SmsStatus FROM Sms WHERE StudentNumber = 501 AND SmsText <> 'Kuyruk'").Rows.Cast<DataRow>().Select(r => r[0]));
            }
        }

        [Fact]
        public void ExcelRowsOfTheFilterAreQueuedToDataFilesAndSentFromTheQueue()
        {
            using (MainFormFixture f = Excel())
            {
                Assert.Equal(3, f.Get<DataGridView>("grdExcel").Rows.Count);
                Assert.Equal(new[] { "<Ad> 4", "<Telefon> 14", "<Sınıf> 3" }, f.Get<DataGridView>("grdAlanAdi").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value));
                f.Get<RichTextBox>("rtxtMsgExcel").Text = "Sayın veli, <Ad> (<Sınıf>) yarın toplantı var.";
                Filter(f, 1, "Sınıf", "Eşit", "9A");
                f.Click("btnMesajOlusturExcel_Click");
                f.Get<ComboBox>("cmbTlfAlan1").SelectedItem = "<Telefon>";
                f.Dialog = form => MainFormFixture.Click(form, "btn2_Click");   // SmsDialog: "Gönderileceklere Aktar"
                f.Click("btnSendSmsExcel1_Click");
                Assert.Equal(new[] { "Aşağıdaki 1 adet telefon nosu hatalı olduğundan\nbu numaralara SMS oluşturulmadı.\n\n05321112233", "Mesajlar gönderileceklere aktarıldı" }, f.Messages.ToArray());
                DataRow master = Xml(Data + "\\Data_Master.xml").Rows.Cast<DataRow>().Single();
                Assert.Equal("1 False", master["SmsCount"] + " " + master["SmsSend"]);
                string detail = Data + "\\Data_" + master["ProcessDate"].ToString().Replace(".", "") + "_" + master["ProcessTime"].ToString().Replace(":", "") + ".xml";
                Assert.Equal("Sayın veli, Ece (9A) yarın toplantı var.", Xml(detail).Rows[0]["SmsText"]);

                // The queue page reads the files back; sending marks the batch sent with the gateway's job id.
                f.Messages.Clear();
                f.Click("btnTop3_LinkClicked");
                Assert.Equal(1, f.Get<DataGridView>("grdGondHazirExcel").Rows.Count);
                f.Click("btnSendSmsExcel2_Click");
                DataRow sent = Xml(detail).Rows[0];
                Assert.Equal("True", sent["SmsSend"]);
                XElement job = Job(sent["SmsId"].ToString());
                Assert.Equal("905321112235 Sayın veli, Ece (9A) yarın toplantı var.", string.Join(",", job.Element("messages").Elements().Select(m => m.Element("number").Value + " " + m.Element("text").Value)));
                Assert.Equal("True", Xml(Data + "\\Data_Master.xml").Rows[0]["SmsSend"]);

                // The status page lists sent messages; the status boxes filter by their status.
                f.Click("btnTop4_LinkClicked");
                DataGridView status = f.Get<DataGridView>("grdStatusExcel");
                Assert.Equal(1, status.Rows.Count);
                f.Get<CheckBox>("chkSendExcel").Checked = true;
                Assert.Equal(0, status.Rows.Count);
                f.Get<CheckBox>("chkWaitingExcel").Checked = true;
                Assert.Equal(1, status.Rows.Count);
            }
        }

        [Fact]
        public void ExcelStatusQueryWritesTheGatewaysReportsIntoTheDataFiles()
        {
            using (MainFormFixture f = Excel(new[] { "Veli", "5329999999", "10B" }))   // blacklisted at the gateway
            {
                f.Get<RichTextBox>("rtxtMsgExcel").Text = "Merhaba <Ad>";
                f.Get<ComboBox>("cmbTlfAlan1").SelectedItem = "<Telefon>";
                f.Dialog = form => MainFormFixture.Click(form, "btn1_Click");   // SmsDialog: "Mesajları Gönder"
                f.Click("btnSendSmsExcel1_Click");
                f.Click("btnTop4_LinkClicked");
                f.Click("btnListStatusExcel_Click");
                DataRow master = Xml(Data + "\\Data_Master.xml").Rows[0];
                string detail = Data + "\\Data_" + master["ProcessDate"].ToString().Replace(".", "") + "_" + master["ProcessTime"].ToString().Replace(":", "") + ".xml";
                Assert.Equal(new[] { "Merhaba Can BAŞARILI", "Merhaba Ece BAŞARILI", "Merhaba Veli KARA LİSTE" }, Xml(detail).Rows.Cast<DataRow>().Select(r => r["SmsText"] + " " + r["SmsStatus"]));
                f.Get<CheckBox>("chkNotSendExcel").Checked = true;
                Assert.Equal(new[] { "Merhaba Veli" }, f.Get<DataGridView>("grdStatusExcel").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["SmsText"].Value));
            }
        }

        [Fact]
        public void ExcelFiltersAreJoinedWithAndAndCancellingWritesNoQueue()
        {
            using (MainFormFixture f = Excel())
            {
                f.Get<RichTextBox>("rtxtMsgExcel").Text = "<Ad>";
                Filter(f, 1, "Sınıf", "Eşit", "9A");
                Filter(f, 2, "Ad", "İçeren", "c");
                f.Get<ComboBox>("cmbTlfAlan1").SelectedItem = "<Telefon>";
                string prepared = null;
                f.Dialog = form => { prepared = MainFormFixture.Get<Label>(form, "lblMessage").Text; MainFormFixture.Click(form, "btn3_Click"); };
                f.Click("btnSendSmsExcel1_Click");
                Assert.StartsWith("Hazırlanan : 1 adet mesaj", prepared);
                Assert.Equal(new[] { "Ece" }, f.Get<DataGridView>("grdExcel").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Ad"].Value));
                Assert.Empty(f.Messages);
                Assert.False(File.Exists(Data + "\\Data_Master.xml"));
            }
        }

        [Fact]
        public void DeletingQueuedExcelMessagesRewritesAndRemovesTheDataFiles()
        {
            using (MainFormFixture f = Excel())
            {
                f.Get<RichTextBox>("rtxtMsgExcel").Text = "Merhaba <Ad>";
                f.Get<ComboBox>("cmbTlfAlan1").SelectedItem = "<Telefon>";
                f.Dialog = form => MainFormFixture.Click(form, "btn2_Click");
                f.Click("btnSendSmsExcel1_Click");
                DataRow master = Xml(Data + "\\Data_Master.xml").Rows[0];
                string detail = Data + "\\Data_" + master["ProcessDate"].ToString().Replace(".", "") + "_" + master["ProcessTime"].ToString().Replace(":", "") + ".xml";
                Assert.Equal(2, Xml(detail).Rows.Count);

                f.Click("btnTop3_LinkClicked");
                DataGridView queue = f.Get<DataGridView>("grdGondHazirExcel");
                queue.Rows[0].Selected = true;
                f.Click("btnSilExcel_Click");
                Assert.Equal(new[] { "Merhaba Ece" }, Xml(detail).Rows.Cast<DataRow>().Select(r => r["SmsText"]));
                Assert.Equal(1, Convert.ToInt32(Xml(Data + "\\Data_Master.xml").Rows[0]["SmsCount"]));
                f.Click("btnSilAllExcel_Click");
                Assert.Equal(0, queue.Rows.Count);
                Assert.False(File.Exists(detail));
                Assert.False(File.Exists(Data + "\\Data_Master.xml"));
            }
        }

        [Fact]
        public void ExcelTemplatesAreSavedAndOpenedAsTextFiles()
        {
            using (MainFormFixture f = Excel())
            {
                string file = Path.Combine(temp, "veli.txt");
                RichTextBox text = f.Get<RichTextBox>("rtxtMsgExcel");
                text.Text = "Sayın veli <Ad>\nbilginize.";
                f.Dialog = form => FileAnswer(form, file);
                f.Click("btnSaveSablon_Click");
                Assert.Equal(text.Text, File.ReadAllText(file));
                text.Text = "";
                f.Click("btnOpenSablon_Click");
                Assert.Equal("Sayın veli <Ad>|bilginize.|", text.Text.Replace("\r\n", "|").Replace("\n", "|"));   // each line comes back with a line break
            }
        }

        [Fact]
        public void CtrlHSchedulesAOneTimeReminderOnTheChosenDayAndTime()
        {
            Environment.SetEnvironmentVariable("TASKSCHEDULER_DIR", temp);
            using (MainFormFixture f = new MainFormFixture())
            {
                f.Open();
                f.Dialog = form =>
                {
                    MainFormFixture.Get<TextBox>(form, "txtReminderNot").Text = "Veli toplantısı";
                    MainFormFixture.Get<DateTimePicker>(form, "dtpicDate").Value = new DateTime(2030, 5, 6, 14, 0, 0);
                    MainFormFixture.Get<DateTimePicker>(form, "dtpicTime").Value = new DateTime(2000, 1, 1, 9, 30, 15);
                    MainFormFixture.Click(form, "commandBar1_ClickOkButton");
                };
                Assert.False(Key(f.Form, Keys.Control | Keys.H));
                Assert.Null(f.DialogError);
                XElement task = XElement.Load(Directory.GetFiles(temp, "*.xml").Single());
                Assert.StartsWith("EvnoVex.", task.Attribute("Name").Value);
                Assert.Equal("Veli toplantısı|admin|DeleteWhenDone|2030-05-06T09:30:15", string.Join("|", task.Element("Parameters").Value,
                    task.Element("Creator").Value, task.Element("Flags").Value, task.Element("Triggers").Element("RunOnce").Value));
            }
        }

        [Fact]
        public void AReminderThatCannotBeStoredKeepsTheDialogOpen()
        {
            string notAFolder = Path.Combine(temp, "tasks");
            File.WriteAllText(notAFolder, "");
            Environment.SetEnvironmentVariable("TASKSCHEDULER_DIR", notAFolder);
            using (MainFormFixture f = new MainFormFixture())
            {
                f.Open();
                bool open = false;
                f.Dialog = form =>
                {
                    MainFormFixture.Click(form, "commandBar1_ClickOkButton");
                    open = form.Visible;
                    form.Close();
                };
                Key(f.Form, Keys.Control | Keys.H);
                Assert.True(open);
                Assert.Equal(new[] { "tasks" }, Directory.GetFileSystemEntries(temp).Select(Path.GetFileName));
            }
        }

        [Fact]
        public void ShortcutKeysRunTheirFunctionsAndTheShortcutsDialogReassignsThem()
        {
            using (MainFormFixture f = new MainFormFixture())
            {
                f.Open();
                Assert.Equal(new[] { "ExitForm Escape", "SmsHazirla Ctrl+G" }, f.Query(f.Manager, "SELECT FunctionName, ShortcutKey FROM Shortcut WHERE UserId = 1 AND FormId = 1103 ORDER BY FunctionName")
                    .Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
                const string Choose = "Öncelikle mesaj gönderilecek kişi yada kişilerin seçimini yapmalısınız!";
                f.Click("btnTop1_LinkClicked");
                f.Click("btnLeft1_LinkClicked");
                Key(f.Form, Keys.Control | Keys.G);
                Assert.Equal(new[] { Choose }, f.Messages.ToArray());

                // The dialog refuses a key in use and stores a free one for the chosen row.
                using (Shortcuts d = new Shortcuts(f.Form.m_Analyser))
                {
                    d.Show();
                    DataGridView grid = MainFormFixture.Get<DataGridView>(d, "grdShortcut");
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["FunctionName"].Value.ToString() == "SmsHazirla").Cells["ShortcutCaption"];
                    Key(d, Keys.Escape);
                    Key(d, Keys.Control | Keys.Shift | Keys.S);
                    MainFormFixture.Click(d, "cmdbarShortcut_ClickSaveButton");
                }
                Assert.Equal("Bu tuş kombinasyonu zaten kullanılmaktadır.Başka bir kısayol atamayı deneyin.", f.Messages[1]);
                Assert.Equal("Ctrl+Shift+S", f.Query(f.Manager, "SELECT ShortcutKey FROM Shortcut WHERE FunctionName = 'SmsHazirla'").Rows[0][0]);
                Key(f.Form, Keys.Control | Keys.G);
                Key(f.Form, Keys.Control | Keys.Shift | Keys.S);
                Assert.Equal(new[] { Choose, f.Messages[1], Choose }, f.Messages.ToArray());
                Assert.True(new ClassAnalyser(f.Form).IsShortcutExist("Ctrl+Shift+S"));   // a stored key is kept, no default row is added
                Assert.Equal(2, f.Query(f.Manager, "SELECT ShortcutId FROM Shortcut").Rows.Count);

                bool closing = false;
                f.Form.FormClosing += (s, e) => { closing = true; e.Cancel = true; };
                Key(f.Form, Keys.Escape);
                Assert.True(closing);
            }
        }
    }
}
