-- Example data for a local AutoSms run (README "Run"): the term Donem1 in ManagerDb, the SMS and e-mail
-- settings, four templates, three students of Donem1 (a birthday today, an instalment due in 3 days,
-- one 5 days overdue, a guardian's birthday today) and the gateway URLs in Maker. Dates follow GETDATE().
-- Phone numbers are stored encoded (Crypto.GetEncoded), as the SMS program keeps them.
DECLARE @today smalldatetime = DATEADD(day, DATEDIFF(day, '2000-01-01', GETDATE()), '2000-01-01')

USE ManagerDb
INSERT INTO Term (TermName, TermCaption, DbType, UseOut) VALUES ('Donem1', N'Dönem 1', 'D', 0)
INSERT INTO SmsSetting (PhonePriority, PaymentReminder, PayRemTempId, PayRemDay, PayRemMsg, PaymentWarning, PayWarTempId,
    PayWarDay, PayWarCount, PayWarMsg, BirthdayReminder, BirRemTempId, BirRemMsg, BirthdayReminder2, BirRemTempId2, BirRemMsg2,
    BirthdayReminder3, BirthdayReminder4, OdemeMsg)
VALUES ('1;0;2;3', 1, 2, 3, 1, 1, 3, 5, 3, 1, 1, 1, 1, 1, 4, 1, 0, 0, '1;1;1;1;1;1')
INSERT INTO EmailSetting (SendPayReminder, PayRemTemp, PayRemDay, PayRemMsg, SendBirthday, BirRemTemp, BirRemMsg, SendPayWarning,
    PayWarnTemp, PayWarDay, PayWarCount, PayWarnMsg, MailPriority, FromMail, SmtpName, PortNumber)
VALUES (1, 2, 3, 1, 1, 1, 1, 1, 3, 5, 3, 1, '1,0,2,3', 'okul@example.com', '127.0.0.1', 2525)
INSERT INTO CustomMessage (MessageName, MessageRtf1, TemplateType, Keywords, Fields) VALUES
 (N'Doğum günü', N'{\rtf1\ansi\deff0{\fonttbl{\f0 Tahoma;}}\f0 Sevgili \u214?\u287?renci_Ad\u305? \u214?\u287?renci_Soyad\u305?, do\u287?um g\u252?n\u252?n kutlu olsun!}',
    8, N'Öğrenci_Adı;Öğrenci_Soyadı', 'StudentName;StudentSurname'),
 (N'Ödeme hatırlatma', N'{\rtf1\ansi\deff0{\fonttbl{\f0 Tahoma;}}\f0 Say\u305?n veli, \u214?\u287?renci_Ad\u305? i\u231?in Vade_Tarihi vadeli Tutar TL taksidinizi hat\u305?rlat\u305?r\u305?z.}',
    4, N'Öğrenci_Adı;Vade_Tarihi;Tutar', 'StudentName;FixedDate;Total'),
 (N'Gecikmiş ödeme', N'{\rtf1\ansi\deff0{\fonttbl{\f0 Tahoma;}}\f0 Say\u305?n veli, \u214?\u287?renci_Ad\u305? i\u231?in Geciken_Taksit taksit, toplam Geciken_Tutar TL gecikmi\u351?tir.}',
    4, N'Öğrenci_Adı;Geciken_Taksit;Geciken_Tutar', 'StudentName;LateCount;LateTotal'),
 (N'Veli doğum günü', N'{\rtf1\ansi\deff0{\fonttbl{\f0 Tahoma;}}\f0 Say\u305?n Veli_Ad\u305? Veli_Soyad\u305?, do\u287?um g\u252?n\u252?n\u252?z kutlu olsun!}',
    8, N'Veli_Adı;Veli_Soyadı', 'GuardianName;GuardianSurname')

USE Donem1
INSERT INTO Options (OptionName, OptionValue) VALUES ('SmsUserName', 'demo'), ('SmsUserPass', 'demo123'), ('SmsOrjinator', 'OKULUM'),
    ('DonemTipi', '1'), ('EmailSettingId', '1')
INSERT INTO Student (StudentNumber, StudentName, StudentSurname, BirthDate, Gsm, Email, GuardianName, GuardianSurname,
    GuardianCloseDegree, GuardianBirthDate, GuardianGsm, GuardianEMail1, Deleted) VALUES
 (101, N'Ayşe', N'Yılmaz', DATEADD(year, -16, @today), '<~2)@!B0ek@90JN~>', 'ayse@example.com', 'Mehmet', N'Yılmaz', 'Baba',
    '1975-03-01', '<~2)@!B0ek@90JW~>', 'mehmet@example.com', 0),
 (102, 'Can', 'Demir', '2009-09-15', '<~2)@!B0ek@90J`~>', 'can@example.com', 'Elif', 'Demir', 'Anne',
    DATEADD(year, -41, @today), '<~2)@!B0ek@90Ji~>', 'elif@example.com', 0),
 (103, 'Deniz', 'Kaya', '2008-11-20', '<~2)@!B0ek@90Jr~>', 'deniz@example.com', 'Ali', 'Kaya', 'Baba',
    '1970-01-10', NULL, NULL, 0)
INSERT INTO Promissory (PromissoryId, StudentNumber, DetailNumber, FixedDate, Total, PayedTotal, PromissoryDefinite, DocumentType) VALUES
 (1, 102, 1, DATEADD(day, 3, @today), 1500, NULL, 1, 3),
 (2, 103, 1, DATEADD(day, -5, @today), 1200, 200, 1, 3)

USE Maker
DELETE FROM Services
INSERT INTO Services (Servicename, Url) VALUES
 ('MUTLUSMSSORGUORJ', 'http://127.0.0.1:5080/xml/sms/webgetorigs'),
 ('MUTLUSMSSORGUKONTOR', 'http://127.0.0.1:5080/xml/sms/webgetcredits'),
 ('MUTLUSMSRAPOR', 'http://127.0.0.1:5080/xml/sms/webgetlogs'),
 ('MUTLUSMSSEND', 'http://127.0.0.1:5080/xml/sms/webyeni'),
 ('MUTLUKARALISTE', 'http://127.0.0.1:5080/xml/sms/webgetblacklist'),
 ('MUTLUKARALISTEEKLE', 'http://127.0.0.1:5080/xml/sms/webaddblacklist'),
 ('MUTLUKARALISTECIKAR', 'http://127.0.0.1:5080/xml/sms/webdltblacklist')
