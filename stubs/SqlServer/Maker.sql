-- The maker's own database (reached through DbDataProcess.GetServerConnection(1|2)), tables only:
-- FirmSms (the firms registered for SMS, with the Pasif flag) and Services (gateway URLs by name).

CREATE TABLE FirmSms (
    FirmCode int NULL,
    SmsUser nvarchar(50) NULL,
    SmsPass nvarchar(50) NULL,
    Orjinator1 nvarchar(50) NULL,
    Orjinator2 nvarchar(50) NULL,
    Orjinator3 nvarchar(50) NULL,
    Bos1 nvarchar(50) NULL,
    Bos2 nvarchar(50) NULL,
    Pasif bit NULL,
    Mutlucell bit NULL,
    Ahsusms bit NULL
)
GO

CREATE TABLE Services (
    Servicename nvarchar(50) NOT NULL,
    Url nvarchar(250) NULL
)
GO
