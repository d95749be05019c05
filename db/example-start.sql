-- Example data for EvnoVex.exe, run after db/example-run.sql: the host's user admin (password 1234, started with userid=1 pwd=1234), his rights,
-- a study hall template and two messages waiting in the queue of Donem1. The password and the numbers are stored encoded (Crypto.GetEncoded)
-- and MsgType is the operator name, as the program writes them.
DECLARE @today smalldatetime = DATEADD(day, DATEDIFF(day, '2000-01-01', GETDATE()), '2000-01-01')

USE ManagerDb
INSERT INTO Users (UserName, UserPassword, BeniHatirla) VALUES ('admin', '<~0etOA~>', 0)
INSERT INTO Security (UserId, FormId, FormName, Reading, Editing, Deleting, Adding, Printing, Import, Export, FullControl)
VALUES (1, 1502, 'MainForm', 1, 1, 1, 1, 1, 1, 1, 1)
INSERT INTO CustomMessage (MessageName, MessageRtf1, TemplateType, Keywords, Fields, MessageText) VALUES
 (N'Etüt hatırlatma', N'{\rtf1\ansi\deff0{\fonttbl{\f0 Tahoma;}}\f0 \u214?\u287?renci_Ad\u305? i\u231?in Et\u252?t_Tarihi tarihli et\u252?d\u252? hat\u305?rlat\u305?r\u305?z.}',
    6, N'Öğrenci_Adı;Etüt_Tarihi', 'StudentName;StudyDate', N'Öğrenci_Adı için Etüt_Tarihi tarihli etüdü hatırlatırız.')

USE Donem1
INSERT INTO Sms (StudentNumber, SmsText, ToNumber, ProcessDate, MsgType, Smsno) VALUES
 (101, N'Sayın veli, yarın veli toplantısı vardır.', '<~2)@!B1,CaE2E(~>', @today, 'MUTLUCELL', 1),
 (102, N'Sayın veli, yarın veli toplantısı vardır.', '<~2)@!B1,CaE2E:~>', @today, 'MUTLUCELL', 2)
INSERT INTO Definitions (Code, Type, Value1) VALUES (1, 18, N'Eğitim'), (2, 18, N'Yemek'), (3, 18, N'Servis')
-- The user started with leg=True sees the records of the kind GecerliKayıtTuru names.
INSERT INTO Options (OptionName, OptionValue) VALUES (N'GecerliKayıtTuru', 'A')
UPDATE Student SET Leg = 'A'
-- The second operator: two messages queued for Operator2(A) (MsgType AHSU SMS, account demo2 / demo234 at the gateway
-- stand-in) and the firm's (firm=1) row in Maker offering both operators (Mutlucell / Ahsusms = 1 hides Operator1(M) / Operator2(A)).
INSERT INTO Sms (StudentNumber, SmsText, ToNumber, ProcessDate, MsgType, Smsno) VALUES
 (101, N'Sayın veli, yarın okul tatildir.', '<~2)@!B0ek@90JN~>', @today, 'AHSU SMS', 3),
 (103, N'Sayın veli, yarın okul tatildir.', '<~1bga?1,CaE2E(~>', @today, 'AHSU SMS', 4)
USE Maker
INSERT INTO FirmSms (FirmCode, Mutlucell, Ahsusms) VALUES (1, 0, 0)
