-- U4BSS.db of the G2 models (R\DataBase\G2\, their DBFolderName in Data.db tabModelNumberInfo):
-- what the models offer (BbsDataRepository); a new profile of a model takes these tables over
-- (U4PPSDataRepository.CopyMfgDBAndBbsDB), and DBUpdateChecker keeps the profile's function lists
-- in line with tabFunctionList.
CREATE TABLE tabCustomer (CustomerCode VARCHAR(8), CustomerName VARCHAR(32), CustomerNationCode VARCHAR(8), CustomerNote VARCHAR(64), CustomerType VARCHAR(8), Version INTEGER, Language VARCHAR(10));
INSERT INTO tabCustomer VALUES('00', 'Standard', 'US', '', '0', 1, 'en-US');
-- 1 enables a protocol; protocol code 67 of the model number offers all of them.
CREATE TABLE tabProtocolMode (CommraldafenMode VARCHAR(8), ARDS INTEGER, CarrierSquelch INTEGER, CtcssCdcss INTEGER, DMRC INTEGER, DMRT INTEGER, DTMF INTEGER, DVOA INTEGER, FiveTone INTEGER, FLEX INTEGER, MDC1200 INTEGER, MPT1327 INTEGER, P25C INTEGER, P25T INTEGER, POCSAG INTEGER, TwoTone INTEGER);
INSERT INTO tabProtocolMode VALUES('0', 1, 1, 1, 1, 0, 1, 1, 1, 0, 1, 0, 1, 1, 0, 1);
CREATE TABLE tabVoiceCallVocoderSetting (DMRVocoder INTEGER, DMRCompatibility INTEGER);
INSERT INTO tabVoiceCallVocoderSetting VALUES(1, 1);
CREATE TABLE tabProductAppearance (ProductColor VARCHAR(16), ProductPackage INTEGER);
INSERT INTO tabProductAppearance VALUES('Black', 0);
CREATE TABLE tabFunctionList (FunctionID INTEGER, Enable INTEGER);
INSERT INTO tabFunctionList VALUES(141, 1);
INSERT INTO tabFunctionList VALUES(161, 1);
INSERT INTO tabFunctionList VALUES(171, 1);
INSERT INTO tabFunctionList VALUES(172, 0);
INSERT INTO tabFunctionList VALUES(173, 0);
INSERT INTO tabFunctionList VALUES(174, 1);
CREATE TABLE tabPowerLevel (ModelID INTEGER, SettingID INTEGER, SettingType INTEGER, UIName VARCHAR(32), Value INTEGER);
CREATE TABLE tabTowTruckSetting (CradleType SMALLINT NOT NULL DEFAULT 0, PowerControlMode SMALLINT NOT NULL DEFAULT 0);
INSERT INTO tabTowTruckSetting VALUES(0, 0);
