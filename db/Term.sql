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
    SendAlert bit NULL DEFAULT 0,
    Deleted bit NOT NULL DEFAULT 0,
    -- read by the SMS program's recipient lists (003)
    Address nvarchar(50), AdvisorCode int, Barcode nvarchar(50), BirthPlace nvarchar(50), BloodGroupType nvarchar(10), BranchCode int, City nvarchar(50),
    County nvarchar(50), CourseCode int, DeletedCause nvarchar(50), DeletedDate smalldatetime, DepartmentCode int, Description nvarchar(50), DescriptionSms nvarchar(50),
    DevletDestegi nvarchar(50), FatherAddress nvarchar(50), FatherBirlikteAyri nvarchar(50), FatherBirthPlace nvarchar(50), FatherEngelDurumu nvarchar(50), FatherJobTask nvarchar(50), FatherJobTel nvarchar(50),
    FatherOgrenimDurumu nvarchar(50), FatherSagOlu nvarchar(50), FatherSurekliHastaligi nvarchar(50), FatherTcIdNo nvarchar(50), FatherTel nvarchar(50), FatherUyrugu nvarchar(50), FinishDate smalldatetime,
    ForLessonProgram bit, ForTakeLessons bit, ForeignLanguage nvarchar(50), Gender nvarchar(50), GuardianAddress nvarchar(50), GuardianBirthPlace nvarchar(50), GuardianCity nvarchar(50),
    GuardianCounty nvarchar(50), GuardianEMail2 nvarchar(50), GuardianIncome float, GuardianJobAdr nvarchar(50), GuardianJobCity nvarchar(50), GuardianJobCounty nvarchar(50), GuardianJobFax nvarchar(50),
    GuardianJobPCode nvarchar(10), GuardianJobTask nvarchar(50), GuardianJobTel nvarchar(50), GuardianOccupation nvarchar(50), GuardianOgrenimDurumu nvarchar(50), GuardianPostCode nvarchar(50), GuardianTcIdNo nvarchar(50),
    GuardianTel nvarchar(50), GuardianUyrugu nvarchar(50), HomeTel nvarchar(50), IdentityBoundNo nvarchar(50), IdentityCity nvarchar(50), IdentityCounty nvarchar(50), IdentityFamilyNo nvarchar(50),
    IdentityNo nvarchar(50), IdentityOrderNo nvarchar(50), IdentityQuarter nvarchar(50), IdentityRecordNo nvarchar(50), IdentityTakeCause nvarchar(50), IdentityTakePlace nvarchar(50), JobTel nvarchar(50),
    LanguageClassCode int, LanguageStatus nvarchar(50), LastStateCode int, LateNoticeSending bit, Leg nvarchar(1), LevelCode int, MaritalStatus nvarchar(50),
    MotherAddress nvarchar(50), MotherBirlikteAyri nvarchar(50), MotherBirthPlace nvarchar(50), MotherEngelDurumu nvarchar(50), MotherJobTask nvarchar(50), MotherJobTel nvarchar(50), MotherOgrenimDurumu nvarchar(50),
    MotherSagOlu nvarchar(50), MotherSurekliHastaligi nvarchar(50), MotherTcIdNo nvarchar(50), MotherTel nvarchar(50), MotherUyrugu nvarchar(50), OldStudentNumber int, OldTermTransport bit,
    PaymentState nvarchar(50), PostCode nvarchar(50), PrivateCode1 int, PrivateCode2 int, PrivateCode3 int, ProgramCode int, RecordDate smalldatetime,
    RecordedCode int, ReferanceCode int, Religious nvarchar(50), SchoolCode int, SchoolNumber int, SecondaryEducationPoint float, SendAlertFather bit DEFAULT 0,
    SendAlertMother bit DEFAULT 0, ServiceCode int, ServiceCreditCard nvarchar(50), StartDate smalldatetime, StatusDate smalldatetime, StatusFinishDate smalldatetime, StudentOccupation nvarchar(50),
    StudentStatus nvarchar(50), TYSNo nvarchar(50), TYSPasword nvarchar(50), TakeLessonsCourseCode1 int, TakeLessonsCourseCode2 int, TakeLessonsCourseCode3 int, TakeLessonsCourseCode4 int,
    TakeLessonsCourseCode5 int, TakePlaceCode int, TaxGuardian bit, TaxNumberGuardian nvarchar(50), TaxStudent bit, TaxStudentNumber nvarchar(20), TcIdentityNo nvarchar(50),
    TotalClockPrivate int, UserId int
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
    DocumentType tinyint NULL,
    PaymentPlaceCode tinyint NULL, Active bit NULL, PosType tinyint NULL, AccountCode int NULL, BankCode int NULL, SendLawyer bit NULL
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

-- A message prepared by the SMS program (MainForm.AddMessageToDb): SenderNum 'Y' = prepared, not sent yet.
CREATE PROCEDURE InsertSms
    @SmsId nvarchar(max), @StudentNumber int, @SmsText nvarchar(max), @SmsStatus nvarchar(20), @SenderNum nvarchar(20),
    @ToNumber nvarchar(20), @SendDate smalldatetime, @ProcessDate smalldatetime, @MsgType nvarchar(50), @Smsno int, @MessageId int
AS
INSERT INTO Sms (SmsId, StudentNumber, SmsText, SmsStatus, SenderNum, ToNumber, SendDate, ProcessDate, MsgType, Smsno, MessageId)
VALUES (@SmsId, @StudentNumber, @SmsText, @SmsStatus, @SenderNum, @ToNumber, @SendDate, @ProcessDate, @MsgType, @Smsno, @MessageId)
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

-- Definitions by Type (DbDefinitions; 18 = instalment types, listed in the automatic settings).
CREATE TABLE Definitions (
    Code smallint NOT NULL,
    Type smallint NOT NULL,
    Value1 nvarchar(100) NULL,
    Value2 nvarchar(100) NULL,
    Value3 nvarchar(100) NULL,
    Value4 nvarchar(100) NULL,
    Value5 nvarchar(100) NULL,
    Value6 nvarchar(100) NULL,
    Value7 nvarchar(100) NULL,
    Value8 nvarchar(100) NULL,
    Value9 nvarchar(100) NULL,
    Value10 nvarchar(100) NULL,
    SystemRow bit NULL
)
GO

CREATE PROCEDURE ListDefinitions
    @Type smallint
AS
SELECT Code, Type, Value1, Value2, Value3, Value4, Value5, Value6, Value7, Value8, Value9, Value10, SystemRow
FROM Definitions WHERE Type = @Type ORDER BY Code
GO

-- Classes (DbClassDef; ClassName / ShortName in the recipient lists).
CREATE TABLE ClassDef (
    ClassCode int NOT NULL, ShortName nvarchar(10), ClassName nvarchar(50), ClassCapacity int, TeacherCode int, QualityCode int,
    CourseCode int, BranchCode int, LastStatusCode int, ClassroomCode int, PeriodCode int, DepartmentCode int
)
GO

CREATE PROCEDURE ListClassDef
    @ClassCode int = NULL, @Leg nvarchar(1) = NULL
AS
SELECT ClassCode, ShortName, ClassName, ClassCapacity, TeacherCode, QualityCode, CourseCode, BranchCode, LastStatusCode,
    ClassroomCode, PeriodCode, DepartmentCode
FROM ClassDef WHERE @ClassCode IS NULL OR ClassCode = @ClassCode ORDER BY ClassCode
GO

-- Staff; GroupCode 1 = teachers (advisers, study-hall teachers).
CREATE TABLE Personnel (
    PersonnelNo int NOT NULL, PersName nvarchar(30), Surname nvarchar(30), Gsm nvarchar(40), Task nvarchar(50), GroupCode int,
    LeaveState bit
)
GO

CREATE PROCEDURE ListPersonnelForTeacher
    @GroupCode int
AS
SELECT PersonnelNo, PersName + ' ' + Surname AS TeacherName, LeaveState FROM Personnel
WHERE GroupCode = @GroupCode AND (LeaveState IS NULL OR LeaveState = 0) ORDER BY PersName, Surname
GO

-- Exams (course codes 1 OSS/YKS, 2 SBS/LGS, 3 KPSS, 4 DKS); an exam may have up to 12 sessions.
CREATE TABLE ExamMaster (
    ExamId int IDENTITY(1,1) NOT NULL, ExamNo int NOT NULL, ExamTypeCode int NOT NULL, CourseCode int NOT NULL, GroupNo int,
    IsLanguageExam bit, StudentCount int, StudentCount1 int, StudentCount2 int, ExamName nvarchar(50), ExamDate smalldatetime,
    ExamName1 nvarchar(50), ExamName2 nvarchar(50), ExamName3 nvarchar(50), ExamName4 nvarchar(50), ExamName5 nvarchar(50), ExamName6 nvarchar(50),
    ExamName7 nvarchar(50), ExamName8 nvarchar(50), ExamName9 nvarchar(50), ExamName10 nvarchar(50), ExamName11 nvarchar(50), ExamName12 nvarchar(50),
    ExamDate1 smalldatetime, ExamDate2 smalldatetime, ExamDate3 smalldatetime, ExamDate4 smalldatetime, ExamDate5 smalldatetime, ExamDate6 smalldatetime,
    ExamDate7 smalldatetime, ExamDate8 smalldatetime, ExamDate9 smalldatetime, ExamDate10 smalldatetime, ExamDate11 smalldatetime, ExamDate12 smalldatetime
)
GO

-- The exams of one course for ExamSelecting; Value1 = the exam type's name (Definitions Type 6).
CREATE PROCEDURE ListExamMasterByCourseCode
    @CourseCode int
AS
SELECT *, (SELECT Value1 FROM Definitions WHERE Definitions.Code = ExamMaster.ExamTypeCode AND Type = 6) AS Value1
FROM ExamMaster WHERE CourseCode = @CourseCode ORDER BY ExamNo DESC
GO

-- Points, degrees and ranks of a student in an exam, one row per point type (PointText).
CREATE TABLE ExamPointResult (
    ExamNo int, ExamTypeCode int, StudentNumber int, SubeNo int, PointText nvarchar(30), PointValue float, Degree int, GDegree int,
    ClassDegree int, DegreeGrp1 int, GDegreeGrp1 int, DegreeGrp2 int, GDegreeGrp2 int
)
GO
CREATE TABLE ExamOss (
    ExamOssId int IDENTITY(1,1) NOT NULL,
    StudentNumber int, StudentName nvarchar(50), Yabanci bit, CourseCode int, ExamTypeCode int, ExamNo int, SubeNo int,
    TcIdNo nvarchar(11), Tel nvarchar(20), BranchCode int, BookType nvarchar(50), AnaGeoDogru smallint, AnaGeoNet float, AnaGeoSoru smallint,
    AnaGeoYanlis smallint, Biy2Dogru smallint, Biy2Net float, Biy2Soru smallint, Biy2Yanlis smallint, BiyDogru smallint, BiyNet float,
    BiySoru smallint, BiyYanlis smallint, CeviriDogru smallint, CeviriNet float, CeviriSoru smallint, CeviriYanlis smallint, CogDogru smallint,
    CogNet float, CogSoru smallint, CogYanlis smallint, DilCevaplar nvarchar(200), DilDogru smallint, DilNet float, DilSoru smallint,
    DilYanlis smallint, Din1Dogru smallint, Din1Net float, Din1Soru smallint, Din1Yanlis smallint, Din2Dogru smallint, Din2Net float,
    Din2Soru smallint, Din2Yanlis smallint, EdSosCevaplar nvarchar(200), EdSosDogru smallint, EdSosNet float, EdSosSoru smallint, EdSosYanlis smallint,
    Fel2Dogru smallint, Fel2Net float, Fel2Soru smallint, Fel2Yanlis smallint, FelDogru smallint, FelNet float, FelSoru smallint,
    FelYanlis smallint, Fen1Cevaplar nvarchar(200), Fen1Dogru smallint, Fen1Net float, Fen1Soru smallint, Fen1Yanlis smallint, Fen2Cevaplar nvarchar(200),
    Fen2Dogru smallint, Fen2Net float, Fen2Soru smallint, Fen2Yanlis smallint, Fiz2Dogru smallint, Fiz2Net float, Fiz2Soru smallint,
    Fiz2Yanlis smallint, FizDogru smallint, FizNet float, FizSoru smallint, FizYanlis smallint, Geo2Dogru smallint, Geo2Net float,
    Geo2Soru smallint, Geo2Yanlis smallint, GeoDogru smallint, GeoNet float, GeoSoru smallint, GeoYanlis smallint, KelBilgDogru smallint,
    KelBilgNet float, KelBilgSoru smallint, KelBilgYanlis smallint, Kim2Dogru smallint, Kim2Net float, Kim2Soru smallint, Kim2Yanlis smallint,
    KimDogru smallint, KimNet float, KimSoru smallint, KimYanlis smallint, ManDogru smallint, ManNet float, ManSoru smallint,
    ManYanlis smallint, Mat1Cevaplar nvarchar(200), Mat2Cevaplar nvarchar(200), Mat2Dogru smallint, Mat2Net float, Mat2Soru smallint, Mat2Yanlis smallint,
    MatDogru smallint, Matematik1Dogru smallint, Matematik1Net float, Matematik1Soru smallint, Matematik1Yanlis smallint, Matematik2Dogru smallint, Matematik2Net float,
    Matematik2Soru smallint, Matematik2Yanlis smallint, MatNet float, MatSoru smallint, MatYanlis smallint, OkAnDogru smallint, OkAnNet float,
    OkAnSoru smallint, OkAnYanlis smallint, PsikoDogru smallint, PsikoNet float, PsikoSoru smallint, PsikoYanlis smallint, Sos1Cevaplar nvarchar(200),
    Sos1Dogru smallint, Sos1Net float, Sos1Soru smallint, Sos1Yanlis smallint, Sos2Cevaplar nvarchar(200), Sos2Dogru smallint, Sos2Net float,
    Sos2Soru smallint, Sos2Yanlis smallint, SosDogru smallint, SosNet float, SosSoru smallint, SosYanlis smallint, Tarih1Dogru smallint,
    Tarih1Net float, Tarih1Soru smallint, Tarih1Yanlis smallint, Tarih2Dogru smallint, Tarih2Net float, Tarih2Soru smallint, Tarih2Yanlis smallint,
    TarihDogru smallint, TarihNet float, TarihSoru smallint, TarihYanlis smallint, TCogDogru smallint, TCogNet float, TCogSoru smallint,
    TCogYanlis smallint, TdeDogru smallint, TdeNet float, TdeSoru smallint, TdeYanlis smallint, TurCevaplar nvarchar(200), TurDogru smallint,
    TurNet float, TurSoru smallint, TurYanlis smallint, UCogDogru smallint, UCogNet float, UCogSoru smallint, UCogYanlis smallint
)
GO

CREATE TABLE ExamSbs (
    ExamSbsId int IDENTITY(1,1) NOT NULL,
    StudentNumber int, StudentName nvarchar(50), Yabanci bit, CourseCode int, ExamTypeCode int, ExamNo int, TcIdNo nvarchar(11),
    Tel nvarchar(20), ClassCode int, BookType nvarchar(50), BiyDogru smallint, BiyNet float, BiySoru smallint, BiyYanlis smallint,
    BookType1 nvarchar(50), BookType2 nvarchar(50), BookType3 nvarchar(50), BookType4 nvarchar(50), BookType5 nvarchar(50), CogDogru smallint, CogNet float,
    CogSoru smallint, CogYanlis smallint, DilDogru smallint, DilNet float, DilSoru smallint, DilYanlis smallint, DinCevaplar nvarchar(200),
    DinDogru smallint, DinEslesti nvarchar(50), DinKultDogru smallint, DinKultNet float, DinKultSoru smallint, DinKultYanlis smallint, DinNet float,
    DinPuan float, DinSoru smallint, DinYanlis smallint, FenCevaplar nvarchar(200), FenDogru smallint, FenEslesti nvarchar(50), FenNet float,
    FenPuan float, FenSoru smallint, FenYanlis smallint, FizDogru smallint, FizNet float, FizSoru smallint, FizYanlis smallint,
    GenelDogru smallint, GenelNet float, GenelSoru smallint, GenelYanlis smallint, Grp10Ad nvarchar(50), Grp10Kod nvarchar(50), Grp1Ad nvarchar(50),
    Grp1Kod nvarchar(50), Grp2Ad nvarchar(50), Grp2Kod nvarchar(50), Grp3Ad nvarchar(50), Grp3Kod nvarchar(50), Grp4Ad nvarchar(50), Grp4Kod nvarchar(50),
    Grp5Ad nvarchar(50), Grp5Kod nvarchar(50), Grp6Ad nvarchar(50), Grp6Kod nvarchar(50), Grp7Ad nvarchar(50), Grp7Kod nvarchar(50), Grp8Ad nvarchar(50),
    Grp8Kod nvarchar(50), Grp9Ad nvarchar(50), Grp9Kod nvarchar(50), GSBSDrc int, GSBSGrp10Drc int, GSBSGrp1Drc int, GSBSGrp2Drc int,
    GSBSGrp3Drc int, GSBSGrp4Drc int, GSBSGrp5Drc int, GSBSGrp6Drc int, GSBSGrp7Drc int, GSBSGrp8Drc int, GSBSGrp9Drc int,
    KimDogru smallint, KimNet float, KimSoru smallint, KimYanlis smallint, Mat1Dogru smallint, Mat1Net float, Mat1Soru smallint,
    Mat1Yanlis smallint, Mat2Dogru smallint, Mat2Net float, Mat2Soru smallint, Mat2Yanlis smallint, MatematikCevaplar nvarchar(200), MatematikDogru smallint,
    MatematikEslesti nvarchar(50), MatematikNet float, MatematikPuan float, MatematikSoru smallint, MatematikYanlis smallint, Puan500 float, SBSDrc int,
    SBSGrp10Drc int, SBSGrp1Drc int, SBSGrp2Drc int, SBSGrp3Drc int, SBSGrp4Drc int, SBSGrp5Drc int, SBSGrp6Drc int,
    SBSGrp7Drc int, SBSGrp8Drc int, SBSGrp9Drc int, SBSPuan float, SecDersDogru smallint, SecDersNet float, SecDersSoru smallint,
    SecDersYanlis smallint, SosyalCevaplar nvarchar(200), SosyalDogru smallint, SosyalEslesti nvarchar(50), SosyalNet float, SosyalPuan float, SosyalSoru smallint,
    SosyalYanlis smallint, TarihDogru smallint, TarihNet float, TarihSoru smallint, TarihYanlis smallint, TurDogru smallint, TurkceCevaplar nvarchar(200),
    TurkceDogru smallint, TurkceEslesti nvarchar(50), TurkceNet float, TurkcePuan float, TurkceSoru smallint, TurkceYanlis smallint, TurNet float,
    TurSoru smallint, TurYanlis smallint, YabanciDilCevaplar nvarchar(200), YabanciDilDogru smallint, YabanciDilEslesti nvarchar(50), YabanciDilNet float, YabanciDilPuan float,
    YabanciDilSoru smallint, YabanciDilYanlis smallint
)
GO


-- Recipients of an exam's result messages (StudentInExam): the students of the course or of the exam, Girdi EVET
-- when they took it, and the exam's outside participants (Yabanci 1 in the exam, EVET here) with their phone (Tel) as Gsm.
CREATE PROCEDURE ListExamOssForSms
    @ExamTypeCode int, @ExamNo int, @CourseCode int = NULL
AS
SELECT Student.StudentNumber, Student.StudentName, Student.StudentSurname, Student.ClassCode, Student.DepartmentCode, Student.BranchCode,
    Student.CourseCode, Student.LastStateCode, Student.AdvisorCode, Student.SchoolCode, Student.ReferanceCode, Student.PrivateCode1,
    Student.PrivateCode2, Student.PrivateCode3, Student.GuardianOccupation, Student.MotherJobTask, Student.FatherJobTask, Student.Gsm,
    Student.GuardianGsm, Student.MotherGSM, Student.FatherGSM, Student.SendAlert, Student.SendAlertMother, Student.SendAlertFather,
    Student.Deleted, ClassDef.ClassName, 'HAYIR' AS Yabanci, CASE WHEN ExamOss.StudentNumber IS NULL THEN 'HAYIR' ELSE 'EVET' END AS Girdi, ExamOss.TurSoru, ExamOss.Matematik1Soru, ExamOss.Sos1Soru, ExamOss.Fen1Soru, ExamOss.EdSosSoru, ExamOss.Matematik2Soru, ExamOss.Sos2Soru, ExamOss.Fen2Soru, ExamOss.DilSoru
FROM Student LEFT OUTER JOIN ClassDef ON Student.ClassCode = ClassDef.ClassCode
    LEFT OUTER JOIN ExamOss ON ExamOss.StudentNumber = Student.StudentNumber AND ExamOss.ExamNo = @ExamNo AND ExamOss.ExamTypeCode = @ExamTypeCode
        AND (ExamOss.Yabanci IS NULL OR ExamOss.Yabanci = 0)
WHERE Student.CourseCode = @CourseCode OR ExamOss.StudentNumber IS NOT NULL
UNION ALL
SELECT StudentNumber, StudentName, NULL, NULL, NULL, NULL, CourseCode, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, Tel,
    NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 'EVET', 'EVET', TurSoru, Matematik1Soru, Sos1Soru, Fen1Soru, EdSosSoru, Matematik2Soru, Sos2Soru, Fen2Soru, DilSoru
FROM ExamOss WHERE ExamNo = @ExamNo AND ExamTypeCode = @ExamTypeCode AND Yabanci = 1
ORDER BY 2, 3
GO

CREATE PROCEDURE ListExamSbsForSms
    @ExamTypeCode int, @ExamNo int, @CourseCode int = NULL
AS
SELECT Student.StudentNumber, Student.StudentName, Student.StudentSurname, Student.ClassCode, Student.DepartmentCode, Student.BranchCode,
    Student.CourseCode, Student.LastStateCode, Student.AdvisorCode, Student.SchoolCode, Student.ReferanceCode, Student.PrivateCode1,
    Student.PrivateCode2, Student.PrivateCode3, Student.GuardianOccupation, Student.MotherJobTask, Student.FatherJobTask, Student.Gsm,
    Student.GuardianGsm, Student.MotherGSM, Student.FatherGSM, Student.SendAlert, Student.SendAlertMother, Student.SendAlertFather,
    Student.Deleted, ClassDef.ClassName, 'HAYIR' AS Yabanci, CASE WHEN ExamSbs.StudentNumber IS NULL THEN 'HAYIR' ELSE 'EVET' END AS Girdi
FROM Student LEFT OUTER JOIN ClassDef ON Student.ClassCode = ClassDef.ClassCode
    LEFT OUTER JOIN ExamSbs ON ExamSbs.StudentNumber = Student.StudentNumber AND ExamSbs.ExamNo = @ExamNo AND ExamSbs.ExamTypeCode = @ExamTypeCode
        AND (ExamSbs.Yabanci IS NULL OR ExamSbs.Yabanci = 0)
WHERE Student.CourseCode = @CourseCode OR ExamSbs.StudentNumber IS NOT NULL
UNION ALL
SELECT StudentNumber, StudentName, NULL, NULL, NULL, NULL, CourseCode, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, Tel,
    NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 'EVET', 'EVET'
FROM ExamSbs WHERE ExamNo = @ExamNo AND ExamTypeCode = @ExamTypeCode AND Yabanci = 1
ORDER BY 2, 3
GO

CREATE TABLE ExamKpss (
    ExamKpssId int IDENTITY(1,1) NOT NULL,
    StudentNumber int, StudentName nvarchar(50), Yabanci bit, CourseCode int, ExamTypeCode int, ExamNo int, SubeNo int,
    TcIdNo nvarchar(11), Tel nvarchar(20), BookType nvarchar(50), AIITDogru smallint, AIITNet float, AIITSoru smallint, AIITYanlis smallint,
    AlanTipi nvarchar(50), ASPPuan float, ASPPuan2 float, ASPPuan3 float, ASPPuan4 float, ASPPuan5 float, ASPPuan6 float,
    BookType1 nvarchar(50), BookType10 nvarchar(50), BookType11 nvarchar(50), BookType12 nvarchar(50), BookType13 nvarchar(50), BookType2 nvarchar(50), BookType3 nvarchar(50),
    BookType4 nvarchar(50), BookType5 nvarchar(50), BookType6 nvarchar(50), BookType7 nvarchar(50), BookType8 nvarchar(50), BookType9 nvarchar(50), CECevaplar nvarchar(200),
    CEDogru smallint, CENet float, CESoru smallint, CEYanlis smallint, EBCevaplar nvarchar(200), EBDogru smallint, EBNet float,
    EBSoru smallint, EBYanlis smallint, EKCevaplar nvarchar(200), EKDogru smallint, EKNet float, EKSoru smallint, EKYanlis smallint,
    EPDogru smallint, EPNet float, EPSoru smallint, EPYanlis smallint, GKCevaplar nvarchar(200), GKDogru smallint, GKNet float,
    GKPSSDrc int, GKPSSDrc2 int, GKPSSDrc3 int, GKPSSDrc4 int, GKPSSDrc5 int, GKPSSDrc6 int, GKPSSGrp10Drc int,
    GKPSSGrp1Drc int, GKPSSGrp2Drc int, GKPSSGrp3Drc int, GKPSSGrp4Drc int, GKPSSGrp5Drc int, GKPSSGrp6Drc int, GKPSSGrp7Drc int,
    GKPSSGrp8Drc int, GKPSSGrp9Drc int, GKSoru smallint, GKYanlis smallint, Grp10Ad nvarchar(50), Grp10Kod nvarchar(50), Grp1Ad nvarchar(50),
    Grp1Kod nvarchar(50), Grp2Ad nvarchar(50), Grp2Kod nvarchar(50), Grp3Ad nvarchar(50), Grp3Kod nvarchar(50), Grp4Ad nvarchar(50), Grp4Kod nvarchar(50),
    Grp5Ad nvarchar(50), Grp5Kod nvarchar(50), Grp6Ad nvarchar(50), Grp6Kod nvarchar(50), Grp7Ad nvarchar(50), Grp7Kod nvarchar(50), Grp8Ad nvarchar(50),
    Grp8Kod nvarchar(50), Grp9Ad nvarchar(50), Grp9Kod nvarchar(50), GYCevaplar nvarchar(200), GYDogru smallint, GYNet float, GYSoru smallint,
    GYYanlis smallint, HKCevaplar nvarchar(200), HKDogru smallint, HKNet float, HKSoru smallint, HKYanlis smallint, IKCevaplar nvarchar(200),
    IKDogru smallint, IKNet float, IKSoru smallint, IKYanlis smallint, ISCevaplar nvarchar(200), ISDogru smallint, ISNet float,
    ISSoru smallint, ISYanlis smallint, ITCevaplar nvarchar(200), ITDogru smallint, ITNet float, ITSoru smallint, ITYanlis smallint,
    KPSSDrc int, KPSSDrc2 int, KPSSDrc3 int, KPSSDrc4 int, KPSSDrc5 int, KPSSDrc6 int, KPSSGrp10Drc int,
    KPSSGrp1Drc int, KPSSGrp2Drc int, KPSSGrp3Drc int, KPSSGrp4Drc int, KPSSGrp5Drc int, KPSSGrp6Drc int, KPSSGrp7Drc int,
    KPSSGrp8Drc int, KPSSGrp9Drc int, KPSSPuan float, KPSSPuan2 float, KPSSPuan3 float, KPSSPuan4 float, KPSSPuan5 float,
    KPSSPuan6 float, KYCevaplar nvarchar(200), KYDogru smallint, KYNet float, KYSoru smallint, KYYanlis smallint, MatDogru smallint,
    MatNet float, MatSoru smallint, MatYanlis smallint, MHCevaplar nvarchar(200), MHDogru smallint, MHNet float, MHSoru smallint,
    MHYanlis smallint, MLCevaplar nvarchar(200), MLDogru smallint, MLNet float, MLSoru smallint, MLYanlis smallint, OGCevaplar nvarchar(200),
    OGRDogru smallint, OGRNet float, OGRSoru smallint, OGRYanlis smallint, PGODogru smallint, PGONet float, PGOSoru smallint,
    PGOYanlis smallint, RehDogru smallint, RehNet float, RehSoru smallint, RehYanlis smallint, TCogDogru smallint, TCogNet float,
    TCogSoru smallint, TCogYanlis smallint, TDSDogru smallint, TDSNet float, TDSSoru smallint, TDSYanlis smallint, TKMDogru smallint,
    TKMNet float, TKMSoru smallint, TKMYanlis smallint, TurDogru smallint, TurNet float, TurSoru smallint, TurYanlis smallint,
    TYBDogru smallint, TYBNet float, TYBSoru smallint, TYBYanlis smallint, UICevaplar nvarchar(200), UIDogru smallint, UINet float,
    UISoru smallint, UIYanlis smallint, YDCevaplar nvarchar(200), YDDogru smallint, YDNet float, YDSoru smallint, YDYanlis smallint
)
GO

CREATE TABLE ExamDks (
    ExamDksId int IDENTITY(1,1) NOT NULL,
    StudentNumber int, StudentName nvarchar(50), CourseCode int, ExamTypeCode int, ExamNo int, BranchCode int, BookType nvarchar(50),
    Alan1Cevaplar nvarchar(200), Alan1Dogru smallint, Alan1Net float, Alan1Soru smallint, Alan1Yanlis smallint, Alan2Cevaplar nvarchar(200), Alan2Dogru smallint,
    Alan2Net float, Alan2Soru smallint, Alan2Yanlis smallint, Alan3Cevaplar nvarchar(200), Alan3Dogru smallint, Alan3Net float, Alan3Soru smallint,
    Alan3Yanlis smallint, Alan4Cevaplar nvarchar(200), Alan4Dogru smallint, Alan4Net float, Alan4Soru smallint, Alan4Yanlis smallint, Alan5Cevaplar nvarchar(200),
    Alan5Dogru smallint, Alan5Net float, Alan5Soru smallint, Alan5Yanlis smallint, Alan6Cevaplar nvarchar(200), Alan6Dogru smallint, Alan6Net float,
    Alan6Soru smallint, Alan6Yanlis smallint, Alan7Cevaplar nvarchar(200), Alan7Dogru smallint, Alan7Net float, Alan7Soru smallint, Alan7Yanlis smallint,
    Alan8Cevaplar nvarchar(200), Alan8Dogru smallint, Alan8Net float, Alan8Soru smallint, Alan8Yanlis smallint, Alan9Cevaplar nvarchar(200), Alan9Dogru smallint,
    Alan9Net float, Alan9Soru smallint, Alan9Yanlis smallint, Ders10Dogru smallint, Ders10Net float, Ders10Soru smallint, Ders10Yanlis smallint,
    Ders11Dogru smallint, Ders11Net float, Ders11Soru smallint, Ders11Yanlis smallint, Ders12Dogru smallint, Ders12Net float, Ders12Soru smallint,
    Ders12Yanlis smallint, Ders13Dogru smallint, Ders13Net float, Ders13Soru smallint, Ders13Yanlis smallint, Ders14Dogru smallint, Ders14Net float,
    Ders14Soru smallint, Ders14Yanlis smallint, Ders15Dogru smallint, Ders15Net float, Ders15Soru smallint, Ders15Yanlis smallint, Ders16Dogru smallint,
    Ders16Net float, Ders16Soru smallint, Ders16Yanlis smallint, Ders17Dogru smallint, Ders17Net float, Ders17Soru smallint, Ders17Yanlis smallint,
    Ders18Dogru smallint, Ders18Net float, Ders18Soru smallint, Ders18Yanlis smallint, Ders19Dogru smallint, Ders19Net float, Ders19Soru smallint,
    Ders19Yanlis smallint, Ders1Dogru smallint, Ders1Net float, Ders1Soru smallint, Ders1Yanlis smallint, Ders20Dogru smallint, Ders20Net float,
    Ders20Soru smallint, Ders20Yanlis smallint, Ders21Dogru smallint, Ders21Net float, Ders21Soru smallint, Ders21Yanlis smallint, Ders22Dogru smallint,
    Ders22Net float, Ders22Soru smallint, Ders22Yanlis smallint, Ders23Dogru smallint, Ders23Net float, Ders23Soru smallint, Ders23Yanlis smallint,
    Ders24Dogru smallint, Ders24Net float, Ders24Soru smallint, Ders24Yanlis smallint, Ders25Dogru smallint, Ders25Net float, Ders25Soru smallint,
    Ders25Yanlis smallint, Ders2Dogru smallint, Ders2Net float, Ders2Soru smallint, Ders2Yanlis smallint, Ders3Dogru smallint, Ders3Net float,
    Ders3Soru smallint, Ders3Yanlis smallint, Ders4Dogru smallint, Ders4Net float, Ders4Soru smallint, Ders4Yanlis smallint, Ders5Dogru smallint,
    Ders5Net float, Ders5Soru smallint, Ders5Yanlis smallint, Ders6Dogru smallint, Ders6Net float, Ders6Soru smallint, Ders6Yanlis smallint,
    Ders7Dogru smallint, Ders7Net float, Ders7Soru smallint, Ders7Yanlis smallint, Ders8Dogru smallint, Ders8Net float, Ders8Soru smallint,
    Ders8Yanlis smallint, Ders9Dogru smallint, Ders9Net float, Ders9Soru smallint, Ders9Yanlis smallint, GPuan1Drc int, GPuan1Grp10Drc int,
    GPuan1Grp1Drc int, GPuan1Grp2Drc int, GPuan1Grp3Drc int, GPuan1Grp4Drc int, GPuan1Grp5Drc int, GPuan1Grp6Drc int, GPuan1Grp7Drc int,
    GPuan1Grp8Drc int, GPuan1Grp9Drc int, GPuan2Drc int, GPuan2Grp10Drc int, GPuan2Grp1Drc int, GPuan2Grp2Drc int, GPuan2Grp3Drc int,
    GPuan2Grp4Drc int, GPuan2Grp5Drc int, GPuan2Grp6Drc int, GPuan2Grp7Drc int, GPuan2Grp8Drc int, GPuan2Grp9Drc int, GPuan3Drc int,
    GPuan3Grp10Drc int, GPuan3Grp1Drc int, GPuan3Grp2Drc int, GPuan3Grp3Drc int, GPuan3Grp4Drc int, GPuan3Grp5Drc int, GPuan3Grp6Drc int,
    GPuan3Grp7Drc int, GPuan3Grp8Drc int, GPuan3Grp9Drc int, GPuan4Drc int, GPuan4Grp10Drc int, GPuan4Grp1Drc int, GPuan4Grp2Drc int,
    GPuan4Grp3Drc int, GPuan4Grp4Drc int, GPuan4Grp5Drc int, GPuan4Grp6Drc int, GPuan4Grp7Drc int, GPuan4Grp8Drc int, GPuan4Grp9Drc int,
    GPuan5Drc int, GPuan5Grp10Drc int, GPuan5Grp1Drc int, GPuan5Grp2Drc int, GPuan5Grp3Drc int, GPuan5Grp4Drc int, GPuan5Grp5Drc int,
    GPuan5Grp6Drc int, GPuan5Grp7Drc int, GPuan5Grp8Drc int, GPuan5Grp9Drc int, GPuan6Drc int, GPuan6Grp10Drc int, GPuan6Grp1Drc int,
    GPuan6Grp2Drc int, GPuan6Grp3Drc int, GPuan6Grp4Drc int, GPuan6Grp5Drc int, GPuan6Grp6Drc int, GPuan6Grp7Drc int, GPuan6Grp8Drc int,
    GPuan6Grp9Drc int, GPuan7Drc int, GPuan7Grp10Drc int, GPuan7Grp1Drc int, GPuan7Grp2Drc int, GPuan7Grp3Drc int, GPuan7Grp4Drc int,
    GPuan7Grp5Drc int, GPuan7Grp6Drc int, GPuan7Grp7Drc int, GPuan7Grp8Drc int, GPuan7Grp9Drc int, GPuan8Drc int, GPuan8Grp10Drc int,
    GPuan8Grp1Drc int, GPuan8Grp2Drc int, GPuan8Grp3Drc int, GPuan8Grp4Drc int, GPuan8Grp5Drc int, GPuan8Grp6Drc int, GPuan8Grp7Drc int,
    GPuan8Grp8Drc int, GPuan8Grp9Drc int, Grp10Ad nvarchar(50), Grp10Kod nvarchar(50), Grp1Ad nvarchar(50), Grp1Kod nvarchar(50), Grp2Ad nvarchar(50),
    Grp2Kod nvarchar(50), Grp3Ad nvarchar(50), Grp3Kod nvarchar(50), Grp4Ad nvarchar(50), Grp4Kod nvarchar(50), Grp5Ad nvarchar(50), Grp5Kod nvarchar(50),
    Grp6Ad nvarchar(50), Grp6Kod nvarchar(50), Grp7Ad nvarchar(50), Grp7Kod nvarchar(50), Grp8Ad nvarchar(50), Grp8Kod nvarchar(50), Grp9Ad nvarchar(50),
    Grp9Kod nvarchar(50), LanguageCode int, Puan1Drc int, Puan1Grp10Drc int, Puan1Grp1Drc int, Puan1Grp2Drc int, Puan1Grp3Drc int,
    Puan1Grp4Drc int, Puan1Grp5Drc int, Puan1Grp6Drc int, Puan1Grp7Drc int, Puan1Grp8Drc int, Puan1Grp9Drc int, Puan1Puan float,
    Puan2Drc int, Puan2Grp10Drc int, Puan2Grp1Drc int, Puan2Grp2Drc int, Puan2Grp3Drc int, Puan2Grp4Drc int, Puan2Grp5Drc int,
    Puan2Grp6Drc int, Puan2Grp7Drc int, Puan2Grp8Drc int, Puan2Grp9Drc int, Puan2Puan float, Puan3Drc int, Puan3Grp10Drc int,
    Puan3Grp1Drc int, Puan3Grp2Drc int, Puan3Grp3Drc int, Puan3Grp4Drc int, Puan3Grp5Drc int, Puan3Grp6Drc int, Puan3Grp7Drc int,
    Puan3Grp8Drc int, Puan3Grp9Drc int, Puan3Puan float, Puan4Drc int, Puan4Grp10Drc int, Puan4Grp1Drc int, Puan4Grp2Drc int,
    Puan4Grp3Drc int, Puan4Grp4Drc int, Puan4Grp5Drc int, Puan4Grp6Drc int, Puan4Grp7Drc int, Puan4Grp8Drc int, Puan4Grp9Drc int,
    Puan4Puan float, Puan5Drc int, Puan5Grp10Drc int, Puan5Grp1Drc int, Puan5Grp2Drc int, Puan5Grp3Drc int, Puan5Grp4Drc int,
    Puan5Grp5Drc int, Puan5Grp6Drc int, Puan5Grp7Drc int, Puan5Grp8Drc int, Puan5Grp9Drc int, Puan5Puan float, Puan6Drc int,
    Puan6Grp10Drc int, Puan6Grp1Drc int, Puan6Grp2Drc int, Puan6Grp3Drc int, Puan6Grp4Drc int, Puan6Grp5Drc int, Puan6Grp6Drc int,
    Puan6Grp7Drc int, Puan6Grp8Drc int, Puan6Grp9Drc int, Puan6Puan float, Puan7Drc int, Puan7Grp10Drc int, Puan7Grp1Drc int,
    Puan7Grp2Drc int, Puan7Grp3Drc int, Puan7Grp4Drc int, Puan7Grp5Drc int, Puan7Grp6Drc int, Puan7Grp7Drc int, Puan7Grp8Drc int,
    Puan7Grp9Drc int, Puan7Puan float, Puan8Drc int, Puan8Grp10Drc int, Puan8Grp1Drc int, Puan8Grp2Drc int, Puan8Grp3Drc int,
    Puan8Grp4Drc int, Puan8Grp5Drc int, Puan8Grp6Drc int, Puan8Grp7Drc int, Puan8Grp8Drc int, Puan8Grp9Drc int, Puan8Puan float
)
GO

CREATE PROCEDURE ListExamKpssForSms
    @ExamTypeCode int, @ExamNo int, @CourseCode int = NULL
AS
SELECT Student.StudentNumber, Student.StudentName, Student.StudentSurname, Student.ClassCode, Student.DepartmentCode, Student.BranchCode,
    Student.CourseCode, Student.LastStateCode, Student.AdvisorCode, Student.SchoolCode, Student.ReferanceCode, Student.PrivateCode1,
    Student.PrivateCode2, Student.PrivateCode3, Student.GuardianOccupation, Student.MotherJobTask, Student.FatherJobTask, Student.Gsm,
    Student.GuardianGsm, Student.MotherGSM, Student.FatherGSM, Student.SendAlert, Student.SendAlertMother, Student.SendAlertFather,
    Student.Deleted, ClassDef.ClassName, 'HAYIR' AS Yabanci, CASE WHEN ExamKpss.StudentNumber IS NULL THEN 'HAYIR' ELSE 'EVET' END AS Girdi
FROM Student LEFT OUTER JOIN ClassDef ON Student.ClassCode = ClassDef.ClassCode
    LEFT OUTER JOIN ExamKpss ON ExamKpss.StudentNumber = Student.StudentNumber AND ExamKpss.ExamNo = @ExamNo AND ExamKpss.ExamTypeCode = @ExamTypeCode
        AND (ExamKpss.Yabanci IS NULL OR ExamKpss.Yabanci = 0)
WHERE Student.CourseCode = @CourseCode OR ExamKpss.StudentNumber IS NOT NULL
UNION ALL
SELECT StudentNumber, StudentName, NULL, NULL, NULL, NULL, CourseCode, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, Tel,
    NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 'EVET', 'EVET'
FROM ExamKpss WHERE ExamNo = @ExamNo AND ExamTypeCode = @ExamTypeCode AND Yabanci = 1
ORDER BY 2, 3
GO

CREATE PROCEDURE ListExamDksForSms
    @ExamTypeCode int, @ExamNo int, @CourseCode int = NULL
AS
SELECT Student.StudentNumber, Student.StudentName, Student.StudentSurname, Student.ClassCode, Student.DepartmentCode, Student.BranchCode,
    Student.CourseCode, Student.LastStateCode, Student.AdvisorCode, Student.SchoolCode, Student.ReferanceCode, Student.PrivateCode1,
    Student.PrivateCode2, Student.PrivateCode3, Student.GuardianOccupation, Student.MotherJobTask, Student.FatherJobTask, Student.Gsm,
    Student.GuardianGsm, Student.MotherGSM, Student.FatherGSM, Student.SendAlert, Student.SendAlertMother, Student.SendAlertFather,
    Student.Deleted, ClassDef.ClassName, 'HAYIR' AS Yabanci, CASE WHEN ExamDks.StudentNumber IS NULL THEN 'HAYIR' ELSE 'EVET' END AS Girdi
FROM Student LEFT OUTER JOIN ClassDef ON Student.ClassCode = ClassDef.ClassCode
    LEFT OUTER JOIN ExamDks ON ExamDks.StudentNumber = Student.StudentNumber AND ExamDks.ExamNo = @ExamNo AND ExamDks.ExamTypeCode = @ExamTypeCode
WHERE Student.CourseCode = @CourseCode OR ExamDks.StudentNumber IS NOT NULL
ORDER BY 2, 3
GO

-- Exam seating (placement): the sessions, the seat of each participant (Yabanci 1 = outside participant, phones in
-- StudentForeign), the classrooms and their supervising teachers.
CREATE TABLE ExamPlacement (
    RecNo int IDENTITY(1,1) NOT NULL, ExamName nvarchar(50), ExamDate smalldatetime, ExamTime nvarchar(5), PlacementType tinyint
)
GO

CREATE PROCEDURE ListExamPlacement
AS
SELECT RecNo, ExamName, ExamDate, ExamTime, PlacementType FROM ExamPlacement ORDER BY RecNo DESC
GO

CREATE TABLE ExamPlacementSub (
    RecNo int, StudentNumber int, Yabanci bit, StudentName nvarchar(20), StudentSurname nvarchar(20), ClassCode int, DepartmentCode int,
    SchoolCode int, Gender nvarchar(10), GroupNum int, ClassroomId int, LineNumber int, SequenceNumber int, LessonName nvarchar(50)
)
GO

CREATE TABLE ExamPlacementSubT (
    RecNo int, ClassroomId int, TeacherName nvarchar(50)
)
GO

CREATE TABLE Classroom (
    ClassroomId int NOT NULL, ClassroomName nvarchar(50), BuildingName nvarchar(50)
)
GO

CREATE TABLE StudentForeign (
    StudentNumber int NOT NULL, Gsm nvarchar(40), GuardianGsm nvarchar(40)
)
GO

-- Payments of instalments; PayedCash = paid in cash (added to the totals of the payment messages).
CREATE TABLE PromissoryPayment (
    PaymentId int IDENTITY(1,1) NOT NULL, StudentNumber int, DetailNumber int, PromissoryId int, PayedTotal float, PayedCash bit,
    PaymentDate smalldatetime, PaymentPlaceCode tinyint, Active bit
)
GO

-- Enrolment details of a student per instalment kind (general messages: siblings, instalment kind, quota).
CREATE TABLE StudentDetail (
    StudentNumber int, DetailNumber int, OnBrotherRecord bit, Quota bit
)
GO

-- The captions of the columns the program shows (kept as the columns' extended properties on the server); the
-- template editor turns them into keywords ("Öğrenci Adı" -> Öğrenci_Adı).
CREATE TABLE ColumnCaption (
    TableName nvarchar(128) NOT NULL,
    ColumnName nvarchar(128) NOT NULL,
    Caption nvarchar(128) NOT NULL
)
GO

INSERT INTO ColumnCaption (TableName, ColumnName, Caption) VALUES
 ('Student', 'StudentNumber', N'Öğrenci No'), ('Student', 'StudentName', N'Öğrenci Adı'), ('Student', 'StudentSurname', N'Öğrenci Soyadı'),
 ('Student', 'GuardianName', N'Veli Adı'), ('Student', 'GuardianSurname', N'Veli Soyadı'),
 ('Promissory', 'FixedDate', N'Vade Tarihi'), ('Promissory', 'Total', N'Tutar')
GO

CREATE PROCEDURE spGetCaptions
    @TableName nvarchar(128)
AS
SELECT ColumnName, Caption FROM ColumnCaption WHERE TableName = @TableName
GO

-- School grades per student and lesson (LessonCode = Definitions Type 11), and the term report grades.
CREATE TABLE SchoolNots (
    NotId int IDENTITY(1,1) NOT NULL, StudentNumber int, LessonCode int, Point1 float, Point2 float, Point3 float, Point4 float,
    Point5 float, Point6 float, Point7 float, Point8 float, Point9 float, Point10 float
)
GO

CREATE TABLE SchoolStatusNots (
    StudentNumber int, Point1 float, Point2 float, Point3 float, Point4 float, Point5 float, Point6 float, Point7 float,
    Point8 float, Point9 float, Point10 float
)
GO

-- Daily attendance of a school term (1 = absent all day / half day / on duty / late); SmsSend = already reported.
CREATE TABLE SchoolContinuity (
    ContinuityId int IDENTITY(1,1) NOT NULL, StudentNumber int, ContinuityDate smalldatetime, AllDay tinyint, HalfDayMorning tinyint,
    HalfDayAfternoon tinyint, Watchman tinyint, Late tinyint, SmsSend bit
)
GO

-- Study-hall sessions (etüt) of a student with a teacher; Continuity = attended, StudyEnter = entered late.
CREATE TABLE Study (
    StudyId int IDENTITY(1,1) NOT NULL, StudentNumber int, TeacherCode int, ClassCode int, StudyDate smalldatetime,
    StudyStartClock nvarchar(5), LessonCode int, SubjectCode int, Continuity bit, StudyEnter bit
)
GO

CREATE TABLE LessonSubjects (
    Code int NOT NULL, LessonCode int NOT NULL, SubjectName nvarchar(100)
)
GO

-- Homework of a student in a lesson (LessonCode = Definitions Type 11), given on HomeworkDate, due on FinishDate.
CREATE TABLE StudentHomework (
    HomeworkId int IDENTITY(1,1) NOT NULL, StudentNumber int NOT NULL, TeacherCode int, LessonCode smallint, Homework nvarchar(100),
    HomeworkDate smalldatetime, FinishDate smalldatetime, Finished bit, Comment nvarchar(200), Incomplate bit
)
GO
