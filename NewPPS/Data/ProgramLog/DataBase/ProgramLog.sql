-- ProgramLog.db: the programming log (View.ProgramLog). The template is read beside the exe
-- (<app>\ProgramLog\DataBase\ProgramLog.db) and copied to R\ProgramLog\DataBase\ on first use.
CREATE TABLE tabOrganizationProgramLog (ID VARCHAR(64), ProgramDateTime VARCHAR(19), Operater VARCHAR(32), ProfileName VARCHAR(64), MemberName VARCHAR(32), RadioNo VARCHAR(16), DeviceMSN VARCHAR(32), PPSVersion VARCHAR(32), DBVersion VARCHAR(16));
CREATE TABLE tabSingleGroupProgramLog (ID VARCHAR(64), ProgramDateTime VARCHAR(19), Operater VARCHAR(32), ProfileName VARCHAR(64), MemberName VARCHAR(32), RadioNo VARCHAR(16), DeviceMSN VARCHAR(32), PPSVersion VARCHAR(32), DBVersion VARCHAR(16));
CREATE TABLE tabCloneLog (ID VARCHAR(64), ProgramDateTime VARCHAR(19), Operater VARCHAR(32), MemberName VARCHAR(32), RadioNo VARCHAR(16), FromMSN VARCHAR(32), ToMSN VARCHAR(32), PPSVersion VARCHAR(32), DBVersion VARCHAR(16));
-- One row, which UpdateProgramLogBackupDate overwrites.
CREATE TABLE tabLastBackupDate (LastBackupDate VARCHAR(19));
INSERT INTO tabLastBackupDate VALUES('2026-01-01 00:00:00');
