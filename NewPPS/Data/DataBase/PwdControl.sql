-- PwdControl.db (R\DataBase\PwdControl.db): the lock-out of the radio's access password dialog
-- (DeviceAccessPasswordForm through PwdControlDataRepository).
-- tabPWDControlGlobalSetting: TotalErrorCount wrong tries lock the dialog for ResetTimeDur seconds.
CREATE TABLE tabPWDControlGlobalSetting (TotalErrorCount INTEGER, ResetTimeDur INTEGER);
INSERT INTO tabPWDControlGlobalSetting VALUES(5, 300);
-- tabPWDControlUserSetting: one row for the read password (IsReadPwd 1) and one for the program
-- password (0): the wrong tries so far, and when the lock ends (empty: not locked).
CREATE TABLE tabPWDControlUserSetting (IsReadPwd INTEGER, CurrentErrorInputCount INTEGER, ResetTimeStamp VARCHAR(32));
INSERT INTO tabPWDControlUserSetting VALUES(1, 0, '');
INSERT INTO tabPWDControlUserSetting VALUES(0, 0, '');
