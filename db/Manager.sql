-- Manager database (settings ManagerDb): the list of terms and the settings of the automatic messages.
-- AutoSms (002) reads Term, SmsSetting, EmailSetting and CustomMessage here.

CREATE TABLE Term (
    TermId int IDENTITY(1,1) NOT NULL,
    TermName nvarchar(50) NOT NULL,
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
    SmsDate nvarchar(10) NULL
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
    Fields nvarchar(max) NULL
)
GO
