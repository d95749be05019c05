-- Term database: one per term, named by Term.TermName in the manager database.
-- AutoSms (002) reads Options, Student and Promissory, calls the two procedures below and writes Sms and Email.

-- UserId -1: an option of the application (OptionType APPLICATION), else the user's own (USER).
CREATE TABLE Options (
    OptionId int IDENTITY(1,1) NOT NULL,
    UserId int NULL DEFAULT -1,
    OptionType nvarchar(11) NULL,
    OptionName nvarchar(50) NOT NULL,
    OptionValue nvarchar(3000) NULL,
    OptionValue2 nvarchar(3000) NULL,
    OptionValue3 nvarchar(3000) NULL,
    ImageValue varbinary(max) NULL
)
GO

-- The SMS program's options (DbOption.daOption), filtered by user in OptionControl.
CREATE PROCEDURE ListOptions
AS
SELECT OptionId, UserId, OptionType, OptionName, OptionValue, OptionValue2, OptionValue3, ImageValue FROM Options
GO

CREATE TABLE Student (
    StudentId int IDENTITY(1,1) NOT NULL,
    StudentNumber int NOT NULL,
    StudentName nvarchar(20) NULL,
    StudentSurname nvarchar(20) NULL,
    BirthDate smalldatetime NULL,
    ClassCode smallint NULL,
    Gsm nvarchar(20) NULL,
    Email nvarchar(40) NULL,
    GuardianName nvarchar(20) NULL,
    GuardianSurname nvarchar(20) NULL,
    GuardianCloseDegree nvarchar(20) NULL,
    GuardianBirthDate smalldatetime NULL,
    GuardianGsm nvarchar(20) NULL,
    GuardianEMail1 nvarchar(40) NULL,
    MotherName nvarchar(15) NULL,
    MotherSurname nvarchar(15) NULL,
    MotherBirthDate smalldatetime NULL,
    MotherGSM nvarchar(20) NULL,
    MotherEmail nvarchar(40) NULL,
    FatherName nvarchar(15) NULL,
    FatherSurname nvarchar(15) NULL,
    FatherBirthDate smalldatetime NULL,
    FatherGSM nvarchar(20) NULL,
    FatherEmail nvarchar(40) NULL,
    SendAlert bit NULL,
    Deleted bit NOT NULL DEFAULT 0
)
GO

CREATE TABLE Promissory (
    PromissoryId int NOT NULL PRIMARY KEY,
    StudentNumber int NOT NULL,
    DetailNumber int NOT NULL,
    FixedDate smalldatetime NULL,
    Total float NULL,
    PayedTotal float NULL,
    PromissoryCancel bit NULL,
    PromissoryDefinite bit NULL,
    Status nvarchar(20) NULL,
    DocumentType tinyint NULL
)
GO

CREATE TABLE Sms (
    IdSms int IDENTITY(1,1) NOT NULL,
    SmsId nvarchar(max) NULL,
    StudentNumber int NULL,
    SmsText nvarchar(max) NULL,
    SmsStatus nvarchar(20) NULL,
    SenderNum nvarchar(20) NULL,
    ToNumber nvarchar(20) NULL,
    SendDate smalldatetime NULL,
    ProcessDate smalldatetime NULL,
    MsgType nvarchar(50) NULL,
    Smsno int NULL,
    MessageId int NULL
)
GO

CREATE TABLE Email (
    EmailId int IDENTITY(1,1) NOT NULL,
    StudentNumber int NULL,
    EmailContent nvarchar(max) NULL,
    SubjectContent nvarchar(100) NULL,
    ToMail nvarchar(50) NULL,
    FromMail nvarchar(50) NULL,
    SendDate datetime NULL,
    EmailType nvarchar(50) NULL,
    Gone bit NULL
)
GO

-- Unpaid balance of a student's overdue instalments of one kind (@Active 1: not cancelled, 0: cancelled, 2: all).
CREATE PROCEDURE ListPromissoryTotalDebt
    @StudentNumber int,
    @DetailNumber int,
    @Active tinyint = 2
AS
SELECT SUM(Total - ISNULL(PayedTotal, 0)) AS TotalDebt FROM Promissory
WHERE StudentNumber = @StudentNumber AND DetailNumber = @DetailNumber AND PromissoryDefinite = 1
    AND DATEDIFF(day, FixedDate, GETDATE()) > 0 AND (PayedTotal IS NULL OR PayedTotal < Total)
    AND (@Active = 2 OR ISNULL(PromissoryCancel, 0) = 1 - @Active)
GO

-- Number of a student's overdue, not fully paid instalments of one kind.
CREATE PROCEDURE ListPromissoryLateCount
    @StudentNumber int,
    @DetailNumber int
AS
SELECT COUNT(*) AS LateCount FROM Promissory
WHERE StudentNumber = @StudentNumber AND DetailNumber = @DetailNumber AND PromissoryDefinite = 1
    AND DATEDIFF(day, FixedDate, GETDATE()) > 0 AND (PayedTotal IS NULL OR PayedTotal < Total)
GO

-- The SMS program's queue (DbSms.daSms): a row is updated / deleted by its Smsno.
CREATE PROCEDURE UpdateSms
    @SmsId nvarchar(max), @StudentNumber int, @SmsText nvarchar(max), @SmsStatus nvarchar(20), @SenderNum nvarchar(20),
    @ToNumber nvarchar(20), @SendDate smalldatetime, @ProcessDate smalldatetime, @MsgType nvarchar(50), @Smsno int, @MessageId int
AS
UPDATE Sms SET SmsId = @SmsId, StudentNumber = @StudentNumber, SmsText = @SmsText, SmsStatus = @SmsStatus, SenderNum = @SenderNum,
    ToNumber = @ToNumber, SendDate = @SendDate, ProcessDate = @ProcessDate, MsgType = @MsgType, MessageId = @MessageId
WHERE Smsno = @Smsno
GO

CREATE PROCEDURE DeleteSms
    @Smsno int
AS
DELETE FROM Sms WHERE Smsno = @Smsno
GO

-- Messages sent (with a gateway job id) since @date, of the operator @MsgType or automatic ones.
CREATE PROCEDURE ListSmsByDate
    @date datetime,
    @MsgType nvarchar(50)
AS
SELECT SmsId, StudentNumber, SmsText, SmsStatus, SenderNum, ToNumber, SendDate, ProcessDate, MsgType, Smsno FROM Sms
WHERE SmsId IS NOT NULL AND ProcessDate >= @date AND (MsgType = @MsgType OR MsgType LIKE 'OTOMATİK %')
ORDER BY ProcessDate DESC
GO

-- The SMS program's messages (DbSms.daSms): the queue (SmsId IS NULL), the sent ones and their statuses.
CREATE PROCEDURE ListSms
AS
SELECT SmsId, StudentNumber, SmsText, SmsStatus, SenderNum, ToNumber, SendDate, ProcessDate, MsgType, Smsno, MessageId FROM Sms
ORDER BY ProcessDate DESC
GO

-- Discounts by exam degree, loaded beside the templates (DbCustomMessage.daDiscount).
CREATE TABLE Discount (
    DisCountId int IDENTITY(1,1) NOT NULL,
    BranchCode int NULL,
    MinDegree int NULL,
    MaxDegree int NULL,
    DiscountValue float NULL
)
GO

CREATE PROCEDURE ListDiscount
AS
SELECT DisCountId, BranchCode, MinDegree, MaxDegree, DiscountValue FROM Discount
GO
