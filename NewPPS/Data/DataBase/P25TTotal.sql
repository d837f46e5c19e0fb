-- P25TTotal.db (R\DataBase\): the template of the P25 trunking system library. On first use it is
-- copied to R\TrunkingSystem\P25TTotal.db, which lists the user's systems, each kept in its own
-- <P25TrunkingID>.db beside it (made from P25TSystem.db). The library starts empty.
CREATE TABLE tabP25TrunkingSecurity (P25TrunkingID VARCHAR(64), DBFileName VARCHAR(260), SystemName VARCHAR(32), WacnID INTEGER, SystemID INTEGER, SiteCount INTEGER, ControlCHCount INTEGER, TGIDCount INTEGER, SubGroupCount INTEGER, IndividualCount INTEGER, SUID VARCHAR(16), SystemCreateType INTEGER, SystemSource VARCHAR(64), BandTypeCode VARCHAR(8));
