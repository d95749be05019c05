using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AutoSms.Business;
using AutoSms.Settings;
using EvnoVex;
using EvnoVex.Business;
using EvnoVex.Components;
using RenbevikMsg;
using Xunit;

namespace Tests
{
    // Start and the first screen, automatic reminder settings, general settings, templates (MainForm in-process),
    // the module for the host.
    [Collection("MainForm")]
    public class StartTests
    {
        static void Setting(MainFormFixture f, string priority)
        {
            f.Exec(f.Manager, "INSERT INTO SmsSetting (CharLimit, PhonePriority, PaymentReminder, PayRemDay, OdemeMsg, TaksitTurleri) VALUES (1, @p0, 1, 3, '1;0;1;1;1;1', '1;0')", priority);
        }

        [Fact]
        public void SchoolModeLoadsTheQueueAndTheSettings()
        {
            using (MainFormFixture f = new MainFormFixture())
            {
                Setting(f, "1;0;2;3");
                f.Exec(f.Term, "INSERT INTO Sms (StudentNumber, SmsText, ToNumber, ProcessDate, MsgType, Smsno) VALUES (1, 'a', '905321234567', '2024-05-02', 'Operator1(M)', 1), " +
                    "(2, 'b', '905321234568', '2024-05-01', 'Operator1(M)', 2)");
                f.Exec(f.Term, "INSERT INTO Sms (SmsId, StudentNumber, SmsText, ToNumber, ProcessDate, MsgType, Smsno) VALUES ('100001', 3, 'c', '905321234569', '2024-04-01', 'Operator1(M)', 3)");
                f.Open();
                Assert.Empty(f.Messages);
                DataGridView queue = f.Get<RenbevikDataGridView>("grdGidecekler");
                Assert.True(queue.Visible);
                Assert.Equal(2, queue.Rows.Count);
                Assert.Equal("a", queue.Rows[0].Cells["SmsText"].Value);
                Assert.False(queue.Columns["ToNumber"].Visible);
                Assert.Equal("Gönderime hazır 2 adet mesajınız var", f.Get<Label>("lblHazirMesaj").Text);
                DataGridView priority = f.Get<RenbevikDataGridView>("grdPriority");
                Assert.Equal("Veli Cep", priority.Rows[0].Cells["Caption"].Value);
                Assert.Equal("Öğrenci Cep", priority.Rows[1].Cells["Caption"].Value);
                Assert.True(f.Get<CheckBox>("chkCharLimit").Checked);
                Assert.False(f.Get<CheckBox>("chkCek").Checked);
            }
        }

        [Fact]
        public void WithoutASettingsRowTheDefaultRowIsStored()
        {
            using (MainFormFixture f = new MainFormFixture())
            {
                f.Open();
                DataTable dt = f.Query(f.Manager, "SELECT PhonePriority, OdemeMsg, CharLimit FROM SmsSetting");
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal("0;1;2;3", dt.Rows[0]["PhonePriority"]);
                Assert.Equal("1;1;1;1;1;1", dt.Rows[0]["OdemeMsg"]);
            }
        }

        [Fact]
        public void ExcelModeOpensOnTheRecordListWithoutTheSchoolPages()
        {
            using (MainFormFixture f = new MainFormFixture(false))
            {
                f.Open();
                Assert.Empty(f.Messages);
                Assert.Equal("Excel Dosyası", f.Get<EvnoVex.UserControls.ImageLink>("btnTop1").LinkText);
                Assert.False(f.Get<Control>("btnTop5").Visible);
                Assert.False(f.Get<Control>("pnlLeft").Visible);
            }
        }
    
        [Fact]
        public void AutomaticReminderSettingsAreSavedForAutoSmsAndReadBack()
        {
            using (MainFormFixture f = new MainFormFixture())
            {
                Setting(f, "1;0;2;3");
                f.Exec(f.Manager, "INSERT INTO CustomMessage (MessageName, TemplateType, MessageText) VALUES ('Taksit 1', 4, 'a'), ('Taksit 2', 4, 'b')");
                f.Open();
                f.Click("btnTop4_LinkClicked");
                Assert.True(f.Get<Control>("pnlMesaj3").Visible);
                f.Get<CheckBox>("chkReminder2").Checked = true;
                f.Get<TextBox>("txtPayWarDay").Text = "7";
                f.Get<ComboBox>("cmbSablon1").SelectedValue = 2;
                f.Get<CheckBox>("chkCek").Checked = true;
                f.Get<CheckBox>("chkSenet").Checked = false;
                foreach (string c in new[] { "txtPayWarDay", "cmbSablon1" }) f.Get<Control>(c).DataBindings[0].WriteValue();   // as leaving them does
                f.Click("commandBar1_ClickSaveButton");
                Assert.Equal(new[] { "Ayarlar kaydedildi" }, f.Messages);

                ApplicationSettings.Default.Server = MainFormFixture.Server;
                ApplicationSettings.Default.User = "sa";
                ApplicationSettings.Default.ManagerDb = f.Manager;
                DataTable dt = new DbDataProcess().ListSetting("Sms");
                Assert.Equal(1, dt.Rows.Count);
                Assert.True((bool)dt.Rows[0]["PaymentWarning"]);
                Assert.Equal(7, Convert.ToInt32(dt.Rows[0]["PayWarDay"]));
                Assert.Equal(2, Convert.ToInt32(dt.Rows[0]["PayRemTempId"]));
                Assert.Equal(3, Convert.ToInt32(dt.Rows[0]["PayRemDay"]));
                Assert.Equal("0;1;1;1;1;1", dt.Rows[0]["OdemeMsg"]);

                f.Form.Dispose();
                f.Open();
                f.Click("btnTop4_LinkClicked");
                Assert.True(f.Get<CheckBox>("chkReminder2").Checked);
                Assert.Equal("7", f.Get<TextBox>("txtPayWarDay").Text);
                Assert.Equal(2, f.Get<ComboBox>("cmbSablon1").SelectedValue);
                Assert.False(f.Get<CheckBox>("chkSenet").Checked);
            }
        }

        [Fact]
        public void GeneralSettingsMovePhonePriorityAndSaveIt()
        {
            using (MainFormFixture f = new MainFormFixture())
            {
                Setting(f, "1;0;2;3");
                f.Open();
                f.Click("btnTop5_LinkClicked");
                Assert.True(f.Get<Control>("pnlMesaj4").Visible);
                f.Get<CheckBox>("chkCharLimit").Checked = false;
                Assert.False(EvnoVex.Properties.Settings.Default.SmsCheckChar);
                DataGridView grd = f.Get<RenbevikDataGridView>("grdPriority");
                Func<string> saved = () => f.Query(f.Manager, "SELECT PhonePriority FROM SmsSetting").Rows[0][0].ToString();

                grd.CurrentCell = grd.Rows[0].Cells["Caption"];
                f.Click("btnUp_Click");
                Assert.Equal("1;0;2;3", saved());
                grd.CurrentCell = grd.Rows[2].Cells["Caption"];
                f.Click("btnUp_Click");
                Assert.Equal("1;2;0;3", saved());
                Assert.Equal("Anne Cep", grd.Rows[1].Cells["Caption"].Value);
                grd.CurrentCell = grd.Rows[0].Cells["Caption"];
                f.Click("btnDown_Click");
                Assert.Equal("2;1;0;3", saved());
                Assert.False((bool)f.Query(f.Manager, "SELECT CharLimit FROM SmsSetting").Rows[0][0]);

                f.Get<CheckBox>("chkReminder8").Checked = true;
                f.Get<RadioButton>("rbVeliOgrenci").Checked = true;
                f.Call("MakePhonePriority");
                Assert.Equal("2;1;0;3-VO", saved());
                Assert.Empty(f.Messages);
            }
        }

        [Fact]
        public void TemplatesAreAddedEditedAndDeletedWithTheirKeywords()
        {
            using (MainFormFixture f = new MainFormFixture())
            {
                f.Exec(f.Manager, "INSERT INTO CustomMessage (MessageName, MessageRtf1, TemplateType, Keywords, Fields) VALUES ('Gecikme', @p0, 4, 'Geciken_Tutar', 'LateTotal')",
                    @"{\rtf1\ansi{\fonttbl{\f0 Tahoma;}}\f0 Toplam Geciken_Tutar TL.}");
                f.Open();
                f.Click("btnTop4_LinkClicked");
                f.Call("cmbSablon1_MouseDown", null, null);
                List<DataTable> steps = new List<DataTable>();
                Func<DataTable> rows = () => f.Query(f.Manager, "SELECT MessageName, TemplateType, Keywords, Fields, MessageText FROM CustomMessage WHERE MessageName <> 'Gecikme'");
                f.Dialog = c =>
                {
                    BindingSource bs = ((DbCustomMessage)MainFormFixture.Get<DbCustomMessage>(c, "m_dbCustomMessage")).bindsCustomMessage;
                    RichTextBox rtxt = MainFormFixture.Get<RichTextBox>(c, "rtxtMessage");
                    MainFormFixture.Click(c, "btnNew_Click");
                    MainFormFixture.Get<TextBox>(c, "txtName").Text = "Taksit";
                    rtxt.Text = "Sayın veli, Öğrenci_Adı için Tutar TL ödemeniz vardır.";
                    MainFormFixture.Click(c, "commandBar1_ClickSaveButton");
                    steps.Add(rows());
                    bs.Position = bs.Find("MessageName", "Taksit");
                    rtxt.Text = "Öğrenci_Adı için Gecikmiş_Taksit_Sayısı taksit, Gecikmiş_Topl._Tutar TL gecikmiştir.";
                    MainFormFixture.Click(c, "commandBar1_ClickSaveButton");
                    steps.Add(rows());
                    bs.Position = bs.Find("MessageName", "Taksit");
                    MainFormFixture.Click(c, "btnDelete_Click");
                    MainFormFixture.Click(c, "commandBar1_ClickSaveButton");
                    steps.Add(rows());
                    c.Close();
                };
                f.Call("ctxSms_ItemClicked", null, null);
                Assert.Null(f.DialogError);
                Assert.Equal(3, steps.Count);
                DataRow added = steps[0].Rows.Cast<DataRow>().Single();
                Assert.Equal(4, Convert.ToInt32(added["TemplateType"]));
                Assert.Equal("Öğrenci_Adı;Tutar", added["Keywords"]);
                Assert.Equal("StudentName;Total", added["Fields"]);
                DataRow edited = steps[1].Rows.Cast<DataRow>().Single();
                Assert.Equal("Gecikmiş_Taksit_Sayısı;Gecikmiş_Topl._Tutar;Öğrenci_Adı", edited["Keywords"]);   // not Tutar
                Assert.Equal("LateCount;LateTotal;StudentName", edited["Fields"]);
                Assert.Equal(0, steps[2].Rows.Count);
                Assert.Contains("\"Taksit\" şablonu silinsin mi?", f.Messages);
                DataRow other = f.Query(f.Manager, "SELECT Keywords, MessageText FROM CustomMessage WHERE MessageName = 'Gecikme'").Rows[0];
                Assert.Equal("Geciken_Tutar", other["Keywords"]);   // shown, not changed
                Assert.Equal(DBNull.Value, other["MessageText"]);
            }
        }

        [Fact]
        public void ATemplateWrittenInTheEditorReadsBackWithItsTurkishLetters()
        {
            using (MainFormFixture f = new MainFormFixture())
            {
                const string Text = "Sevgili Öğrenci_Adı Öğrenci_Soyadı, doğum günün kutlu olsun! {İyi} \\ günler\nOkulunuz";
                f.Open();
                f.Click("btnTop4_LinkClicked");
                f.Call("cmbSablon3_MouseDown", null, null);
                f.Dialog = c =>
                {
                    MainFormFixture.Click(c, "btnNew_Click");
                    MainFormFixture.Get<RichTextBox>(c, "rtxtMessage").Text = Text;
                    MainFormFixture.Click(c, "commandBar1_ClickSaveButton");
                    c.Close();
                };
                f.Call("ctxSms_ItemClicked", null, null);
                Assert.Null(f.DialogError);
                DataRow row = f.Query(f.Manager, "SELECT MessageRtf1, Keywords FROM CustomMessage").Rows[0];
                Assert.Equal("Öğrenci_Soyadı;Öğrenci_Adı", row["Keywords"]);
                Assert.Equal(Text, new RichTextBox { Rtf = row["MessageRtf1"].ToString() }.Text);   // as AutoSms and MainForm read it
            }
        }

        [Fact]
        public void TheModuleGivesTheHostItsNameCodeKeyImageAndSixDefinitions()
        {
            Module m = new EvnoVexModule();
            Assert.Equal("Renbevik.SMS", m.Name);
            Assert.Equal(1502, m.Code);
            Assert.Equal("Renbevik.SMSVisible", m.RenbevikConfigKey);
            Assert.NotNull(m.ModuleImage);
            List<definition> defs = m.GetModuleDefinitions();
            Assert.Equal(Enumerable.Range(150210, 6), defs.Select(d => d.DefCode));
            Assert.All(defs, d => Assert.Equal(Definitions.SmsMessage, d.DefTypeCode));
        }
    }
}
