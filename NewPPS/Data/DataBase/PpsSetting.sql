-- PpsSetting.db (R\DataBase\PpsSetting.db): the program's users and system settings
-- (View.Setting.PpsSettingDataRepository).
-- tabSysLoginUser: one row a user, with the columns UserPwd's grid binds. LoginPpsType holds the
-- View.Profile.UserType of the login (0 = Engineer); LoginUserPW is the upper-case hex MD5 of the
-- password (View.Common.Common.md5), as User_Add stores it. The first user is admin, password admin.
CREATE TABLE tabSysLoginUser (LoginUserId INTEGER, LoginPpsType INTEGER, LoginUserName VARCHAR(32), LoginUserPW VARCHAR(32), SysLoginUserCreateDateTime VARCHAR(19), SysLastestLoginDateTime VARCHAR(19));
INSERT INTO tabSysLoginUser VALUES(1, 0, 'admin', '21232F297A57A5A743894A0E4A801FC3', '2026-01-01 00:00:00', '');
-- tabPpsSystemSetting: one row. ConnType is a View.Setting.PPSConnType (1 = USB, the one type the
-- connection page offers); IP and Port are where the radio answers (DeviceConnectionSetting; the
-- port is not editable there); LanguageCode and SymbolCode are the culture names of the UI text
-- and of number formats (InitSet).
CREATE TABLE tabPpsSystemSetting (ConnType INTEGER, IP VARCHAR(15), Port INTEGER, LanguageCode VARCHAR(10), SymbolCode VARCHAR(10));
INSERT INTO tabPpsSystemSetting VALUES(1, '127.0.0.1', 32769, 'en-US', 'en-US');
