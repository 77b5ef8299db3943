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

-- 038_ValneFenHR: Quá trình lương (frmContractDetail) saves a contract only with a contract type,
-- and takes the salary ratio from a salary quota's levels. The screens that keep those lists
-- (ValneFen.Declaration.*) are in no file, so one of each is seeded.
INSERT INTO HRS_ContractType (ContractTypeID, ContractTypeCode, ContractTypeName, OrderIndex, IsActived, CreatedUser, CreatedDate)
VALUES (1, 'HDLD', 'Hợp đồng lao động', 1, 1, 'administrator', NOW())
ON DUPLICATE KEY UPDATE ContractTypeName = VALUES(ContractTypeName);
INSERT INTO HRS_SalaryQuota (SalaryQuotaID, SalaryQuotaCode, SalaryQuotaName, UpLevelMonth, LevelCount, B1, B2, B3, IsActived, OrderIndex, CreatedUser, CreatedDate)
VALUES (1, '15.111', 'Giảng viên', 36, 3, 2.34, 2.67, 3.00, 1, 1, 'administrator', NOW())
ON DUPLICATE KEY UPDATE SalaryQuotaName = VALUES(SalaryQuotaName);

-- 035_SystemManager: Người dùng (frmUser) saves a user only with a department, and the screen that
-- keeps departments (frmDepartment) is in no file, so one is seeded.
INSERT INTO SYS_Department (DepartmentID, DepartmentCode, DepartmentName, ListNode, OrderIndex, CreatedUser, CreatedDate)
VALUES (1, 'VP', 'Văn phòng', ',1,', 1, 'administrator', NOW())
ON DUPLICATE KEY UPDATE DepartmentName = VALUES(DepartmentName);
