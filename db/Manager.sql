-- Manager database (settings ManagerDb): the list of terms and the settings of the automatic messages.
-- AutoSms (002) reads Term, SmsSetting, EmailSetting and CustomMessage here.

CREATE TABLE Term (
    TermId int IDENTITY(1,1) NOT NULL,
    TermName nvarchar(50) NOT NULL,
    TermCaption nvarchar(50) NULL,
    DbType nvarchar(1) NULL,
    UseOut bit NULL
)
GO

CREATE TABLE SmsSetting (
    SettingId int IDENTITY(1,1) NOT NULL,
    PhonePriority nvarchar(15) NULL,
    PaymentReminder bit NULL,
    PayRemTempId int NULL,
    PayRemDay tinyint NULL,
    PayRemMsg bit NULL,
    PaymentWarning bit NULL,
    PayWarTempId int NULL,
    PayWarDay tinyint NULL,
    PayWarCount tinyint NULL,
    PayWarMsg bit NULL,
    BirthdayReminder bit NULL,
    BirRemTempId int NULL,
    BirRemMsg bit NULL,
    BirthdayReminder2 bit NULL,
    BirRemTempId2 int NULL,
    BirRemMsg2 bit NULL,
    BirthdayReminder3 bit NULL,
    BirRemTempId3 int NULL,
    BirRemMsg3 bit NULL,
    BirthdayReminder4 bit NULL,
    BirRemTempId4 int NULL,
    BirRemMsg4 bit NULL,
    OdemeMsg nvarchar(20) NULL,
    SmsDate nvarchar(10) NULL,
    CharLimit bit NULL,
    MsgTitle nvarchar(15) NULL,
    SmsClock nvarchar(5) NULL,
    TaksitTurleri nvarchar(30) NULL,
    AvukattaHaric bit NULL,
    Continuity7 bit NULL,
    ContinuityTempId7 int NULL,
    ContinuityMsg7 bit NULL,
    ContinuitySmsClock7 nvarchar(5) NULL,
    SmsDate7 nvarchar(10) NULL,
    EtutHatirlatma bit NULL,
    EtutTempId int NULL,
    EtutGun tinyint NULL,
    EtutOnay bit NULL,
    OdevYapmayan bit NULL,
    OdevTempId int NULL,
    OdevOnay bit NULL
)
GO

CREATE TABLE EmailSetting (
    SettingId int IDENTITY(1,1) NOT NULL,
    SendPayReminder bit NULL,
    PayRemTemp int NULL,
    PayRemDay tinyint NULL,
    PayRemMsg bit NULL,
    SendBirthday bit NULL,
    BirRemTemp int NULL,
    BirRemMsg bit NULL,
    SendPayWarning bit NULL,
    PayWarnTemp int NULL,
    PayWarDay tinyint NULL,
    PayWarCount tinyint NULL,
    PayWarnMsg bit NULL,
    MailPriority nvarchar(15) NULL,
    FromMail nvarchar(50) NULL,
    SmtpName nvarchar(50) NULL,
    PortNumber int NULL,
    UserName nvarchar(50) NULL,
    UserPwd nvarchar(50) NULL,
    MailDate nvarchar(10) NULL
)
GO

CREATE TABLE CustomMessage (
    MessageId int IDENTITY(1,1) NOT NULL,
    MessageName nvarchar(30) NULL,
    MessageRtf1 ntext NULL,
    MessageRtf2 ntext NULL,
    IsDisCountMsg bit NULL,
    TemplateType tinyint NULL,
    Keywords nvarchar(max) NULL,
    Fields nvarchar(max) NULL,
    SystemRow bit NULL DEFAULT 0,
    MobilDefault nvarchar(1) NULL,
    MessageText nvarchar(max) NULL
)
GO

-- Shortcut keys of the SMS program's forms, per user (ShortcutsDB, ClassAnalyser).
CREATE TABLE Shortcut (
    ShortcutId int IDENTITY(1,1) NOT NULL,
    FormId int NULL,
    UserId int NULL,
    FunctionName nvarchar(100) NULL,
    ShortcutCaption nvarchar(50) NULL,
    ShortcutKey nvarchar(50) NULL,
    FunctionType nvarchar(20) NULL
)
GO

-- The terms of one database type (DefinitionGetting.GetTerm, 'D' = term databases).
CREATE PROCEDURE ListTerm
    @DbType nvarchar(1)
AS
SELECT TermId, TermName, TermCaption, DbType, UseOut FROM Term WHERE DbType = @DbType ORDER BY TermId
GO

-- The SMS program's settings row (DbSms.daSmsSetting, one row); AutoSms reads the same row.
CREATE PROCEDURE ListSmsSetting
AS
SELECT * FROM SmsSetting
GO

CREATE PROCEDURE InsertSmsSetting
    @CharLimit bit, @PhonePriority nvarchar(15), @PaymentReminder bit, @PayRemTempId int, @PayRemDay tinyint,
    @PayRemMsg bit, @PaymentWarning bit, @PayWarTempId int, @PayWarDay tinyint, @PayWarMsg bit, @BirthdayReminder bit,
    @BirRemTempId int, @BirRemMsg bit, @MsgTitle nvarchar(15), @SmsClock nvarchar(5), @SmsDate nvarchar(10),
    @BirthdayReminder2 bit, @BirRemTempId2 int, @BirRemMsg2 bit, @BirthdayReminder3 bit, @BirRemTempId3 int,
    @BirRemMsg3 bit, @BirthdayReminder4 bit, @BirRemTempId4 int, @BirRemMsg4 bit, @PayWarCount tinyint,
    @OdemeMsg nvarchar(20), @TaksitTurleri nvarchar(30), @AvukattaHaric bit, @Continuity7 bit, @ContinuityTempId7 int,
    @ContinuityMsg7 bit, @ContinuitySmsClock7 nvarchar(5), @SmsDate7 nvarchar(10), @EtutHatirlatma bit,
    @EtutTempId int, @EtutGun tinyint, @EtutOnay bit, @OdevYapmayan bit, @OdevTempId int, @OdevOnay bit
AS
INSERT INTO SmsSetting (CharLimit, PhonePriority, PaymentReminder, PayRemTempId, PayRemDay, PayRemMsg,
    PaymentWarning, PayWarTempId, PayWarDay, PayWarMsg, BirthdayReminder, BirRemTempId, BirRemMsg, MsgTitle,
    SmsClock, SmsDate, BirthdayReminder2, BirRemTempId2, BirRemMsg2, BirthdayReminder3, BirRemTempId3, BirRemMsg3,
    BirthdayReminder4, BirRemTempId4, BirRemMsg4, PayWarCount, OdemeMsg, TaksitTurleri, AvukattaHaric, Continuity7,
    ContinuityTempId7, ContinuityMsg7, ContinuitySmsClock7, SmsDate7, EtutHatirlatma, EtutTempId, EtutGun,
    EtutOnay, OdevYapmayan, OdevTempId, OdevOnay)
VALUES (@CharLimit, @PhonePriority, @PaymentReminder, @PayRemTempId, @PayRemDay, @PayRemMsg, @PaymentWarning,
    @PayWarTempId, @PayWarDay, @PayWarMsg, @BirthdayReminder, @BirRemTempId, @BirRemMsg, @MsgTitle, @SmsClock,
    @SmsDate, @BirthdayReminder2, @BirRemTempId2, @BirRemMsg2, @BirthdayReminder3, @BirRemTempId3, @BirRemMsg3,
    @BirthdayReminder4, @BirRemTempId4, @BirRemMsg4, @PayWarCount, @OdemeMsg, @TaksitTurleri, @AvukattaHaric,
    @Continuity7, @ContinuityTempId7, @ContinuityMsg7, @ContinuitySmsClock7, @SmsDate7, @EtutHatirlatma,
    @EtutTempId, @EtutGun, @EtutOnay, @OdevYapmayan, @OdevTempId, @OdevOnay)
SELECT * FROM SmsSetting WHERE SettingId = SCOPE_IDENTITY()
GO

CREATE PROCEDURE UpdateSmsSetting
    @SettingId int,
    @CharLimit bit, @PhonePriority nvarchar(15), @PaymentReminder bit, @PayRemTempId int, @PayRemDay tinyint,
    @PayRemMsg bit, @PaymentWarning bit, @PayWarTempId int, @PayWarDay tinyint, @PayWarMsg bit, @BirthdayReminder bit,
    @BirRemTempId int, @BirRemMsg bit, @MsgTitle nvarchar(15), @SmsClock nvarchar(5), @SmsDate nvarchar(10),
    @BirthdayReminder2 bit, @BirRemTempId2 int, @BirRemMsg2 bit, @BirthdayReminder3 bit, @BirRemTempId3 int,
    @BirRemMsg3 bit, @BirthdayReminder4 bit, @BirRemTempId4 int, @BirRemMsg4 bit, @PayWarCount tinyint,
    @OdemeMsg nvarchar(20), @TaksitTurleri nvarchar(30), @AvukattaHaric bit, @Continuity7 bit, @ContinuityTempId7 int,
    @ContinuityMsg7 bit, @ContinuitySmsClock7 nvarchar(5), @SmsDate7 nvarchar(10), @EtutHatirlatma bit,
    @EtutTempId int, @EtutGun tinyint, @EtutOnay bit, @OdevYapmayan bit, @OdevTempId int, @OdevOnay bit
AS
UPDATE SmsSetting SET CharLimit = @CharLimit, PhonePriority = @PhonePriority, PaymentReminder = @PaymentReminder,
    PayRemTempId = @PayRemTempId, PayRemDay = @PayRemDay, PayRemMsg = @PayRemMsg, PaymentWarning = @PaymentWarning,
    PayWarTempId = @PayWarTempId, PayWarDay = @PayWarDay, PayWarMsg = @PayWarMsg,
    BirthdayReminder = @BirthdayReminder, BirRemTempId = @BirRemTempId, BirRemMsg = @BirRemMsg,
    MsgTitle = @MsgTitle, SmsClock = @SmsClock, SmsDate = @SmsDate, BirthdayReminder2 = @BirthdayReminder2,
    BirRemTempId2 = @BirRemTempId2, BirRemMsg2 = @BirRemMsg2, BirthdayReminder3 = @BirthdayReminder3,
    BirRemTempId3 = @BirRemTempId3, BirRemMsg3 = @BirRemMsg3, BirthdayReminder4 = @BirthdayReminder4,
    BirRemTempId4 = @BirRemTempId4, BirRemMsg4 = @BirRemMsg4, PayWarCount = @PayWarCount, OdemeMsg = @OdemeMsg,
    TaksitTurleri = @TaksitTurleri, AvukattaHaric = @AvukattaHaric, Continuity7 = @Continuity7,
    ContinuityTempId7 = @ContinuityTempId7, ContinuityMsg7 = @ContinuityMsg7,
    ContinuitySmsClock7 = @ContinuitySmsClock7, SmsDate7 = @SmsDate7, EtutHatirlatma = @EtutHatirlatma,
    EtutTempId = @EtutTempId, EtutGun = @EtutGun, EtutOnay = @EtutOnay, OdevYapmayan = @OdevYapmayan,
    OdevTempId = @OdevTempId, OdevOnay = @OdevOnay
WHERE SettingId = @SettingId
GO

CREATE PROCEDURE DeleteSmsSetting
    @SettingId int
AS
DELETE FROM SmsSetting WHERE SettingId = @SettingId
GO

-- Users of the host program; the SMS program keeps the user's gateway account here ("Beni hatırla").
CREATE TABLE Users (
    UserId int IDENTITY(1,1) NOT NULL,
    UserName nvarchar(50) NULL,
    UserPassword nvarchar(50) NULL,
    SmsOperatoru nvarchar(50) NULL,
    SmsUserName nvarchar(50) NULL,
    SmsUserPass nvarchar(100) NULL,
    BeniHatirla bit NULL
)
GO

-- The user's rights per form (Security.GetFormSecurity).
CREATE TABLE Security (
    SecurityId int IDENTITY(1,1) NOT NULL,
    UserId int NOT NULL,
    FormId int NOT NULL,
    FormName nvarchar(50) NULL,
    Reading bit NULL,
    Editing bit NULL,
    Deleting bit NULL,
    Adding bit NULL,
    Printing bit NULL,
    Import bit NULL,
    Export bit NULL,
    FullControl bit NULL
)
GO

CREATE PROCEDURE ListSecurityByUserId
    @UserId int
AS
SELECT SecurityId, UserId, FormId, FormName, Reading, Editing, Deleting, Adding, Printing, Import, Export, FullControl
FROM Security WHERE UserId = @UserId
GO

-- Message templates of one group (DbCustomMessage.daCustomMessage).
CREATE PROCEDURE ListCustomMessage
    @TemplateType tinyint
AS
SELECT MessageId, MessageName, MessageRtf1, MessageRtf2, IsDisCountMsg, TemplateType, Keywords, Fields, SystemRow, MobilDefault, MessageText
FROM CustomMessage WHERE TemplateType = @TemplateType ORDER BY MessageName
GO

CREATE PROCEDURE ListCustomMessageById
    @MessageId int
AS
SELECT MessageId, MessageName, MessageRtf1, MessageRtf2, IsDisCountMsg, TemplateType, Keywords, Fields, SystemRow, MobilDefault, MessageText
FROM CustomMessage WHERE MessageId = @MessageId
GO

CREATE PROCEDURE InsertCustomMessage
    @MessageName nvarchar(30), @MessageRtf1 ntext, @MessageRtf2 ntext, @IsDisCountMsg bit, @TemplateType tinyint,
    @Keywords nvarchar(max), @Fields nvarchar(max), @MobilDefault nvarchar(1), @MessageText nvarchar(max)
AS
INSERT INTO CustomMessage (MessageName, MessageRtf1, MessageRtf2, IsDisCountMsg, TemplateType, Keywords, Fields, MobilDefault, MessageText)
VALUES (@MessageName, @MessageRtf1, @MessageRtf2, @IsDisCountMsg, @TemplateType, @Keywords, @Fields, @MobilDefault, @MessageText)
SELECT MessageId, MessageName, MessageRtf1, MessageRtf2, IsDisCountMsg, TemplateType, Keywords, Fields, SystemRow, MobilDefault, MessageText
FROM CustomMessage WHERE MessageId = SCOPE_IDENTITY()
GO

CREATE PROCEDURE UpdateCustomMessage
    @MessageId int, @MessageName nvarchar(30), @MessageRtf1 ntext, @MessageRtf2 ntext, @IsDisCountMsg bit, @TemplateType tinyint,
    @Keywords nvarchar(max), @Fields nvarchar(max), @MobilDefault nvarchar(1), @MessageText nvarchar(max)
AS
UPDATE CustomMessage SET MessageName = @MessageName, MessageRtf1 = @MessageRtf1, MessageRtf2 = @MessageRtf2, IsDisCountMsg = @IsDisCountMsg,
    TemplateType = @TemplateType, Keywords = @Keywords, Fields = @Fields, MobilDefault = @MobilDefault, MessageText = @MessageText
WHERE MessageId = @MessageId
GO

CREATE PROCEDURE DeleteCustomMessage
    @MessageId int
AS
DELETE FROM CustomMessage WHERE MessageId = @MessageId
GO
