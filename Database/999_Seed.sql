-- Seed: the least data that the start needs (one administrator account), loaded last by
-- create.sh after every table and procedure exists. Idempotent (INSERT ... ON DUPLICATE KEY
-- UPDATE or DELETE + INSERT).

-- 036_SystemObject: the administrator account (login administrator / password admin). Password
-- holds Libs.SOLLETROCrypt.EncryptPass("admin"), one of the two forms SYS_User.CheckLogin accepts
-- and the one frmChangeAccount checks the old password against (and stores).
-- SYS_User.Login loads no permissions for the user named "administrator", so no role is needed.
DELETE FROM SYS_User WHERE Username = 'administrator';
INSERT INTO SYS_User (Username, LoginName, Password, FirstName, LastName, IsDeleted, IsActived, CreatedUser, CreatedDate)
VALUES ('administrator', 'administrator', 'jGl25bVBBBW96Qi9Te4V37Fnqchz/Eu4qB9vKrRIqRg=', 'Quản trị', 'hệ thống', 0, 1, 'administrator', NOW());

-- 025_MainManager: the system variables that the main window reads at login. With
-- ALLOW_EDIT_SCHEDULE_AFTER_POST off, frmRMain hides the class-subject items.
INSERT INTO SYS_Variable (VAR_CODE, VAR_VALUE) VALUES ('ALLOW_EDIT_SCHEDULE_AFTER_POST', '1'), ('SHOW_ALL_MENU', '1')
ON DUPLICATE KEY UPDATE VAR_VALUE = VALUES(VAR_VALUE);
