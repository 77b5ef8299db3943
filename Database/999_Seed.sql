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

-- 020_General: the columns that the General screens show (SYS_GridColumnService.InitGridColumn
-- hides every column of a query that has no row here).
DELETE FROM SYS_GridColumn WHERE QueryName IN ('GEN_Area', 'GEN_CerType', 'GEN_District', 'GEN_Ethnicity', 'GEN_PreferentialObject', 'GEN_Province', 'GEN_Religion', 'GEN_RewardForm', 'GEN_SanctionForm', 'GEN_Village', 'GEN_ViolationType', 'GEN_Ward');
INSERT INTO SYS_GridColumn (QueryName, FieldName, Caption, Width, Editable, Visible, VisibleIndex, HAlignment, FormatString) VALUES
  ('GEN_Area', 'AreaID', 'Mã khu vực', 100, 0, 1, 1, 0, ''),
  ('GEN_Area', 'AreaName', 'Tên khu vực', 250, 0, 1, 2, 0, ''),
  ('GEN_Area', 'AddMark', 'Điểm cộng', 80, 0, 1, 3, 0, ''),
  ('GEN_Area', 'Description', 'Ghi chú', 250, 0, 1, 4, 0, ''),
  ('GEN_CerType', 'CerTypeName', 'Tên loại giấy tờ', 250, 0, 1, 1, 0, ''),
  ('GEN_CerType', 'ReportFile', 'Mẫu in', 150, 0, 1, 2, 0, ''),
  ('GEN_CerType', 'Description', 'Ghi chú', 250, 0, 1, 3, 0, ''),
  ('GEN_District', 'DistrictID', 'Mã quận huyện', 100, 0, 1, 1, 0, ''),
  ('GEN_District', 'DistrictName', 'Tên quận huyện', 250, 0, 1, 2, 0, ''),
  ('GEN_District', 'ProvinceID', 'Mã tỉnh/thành', 100, 0, 1, 3, 0, ''),
  ('GEN_District', 'Description', 'Ghi chú', 250, 0, 1, 4, 0, ''),
  ('GEN_Ethnicity', 'Order', 'STT', 50, 0, 1, 1, 0, ''),
  ('GEN_Ethnicity', 'EthnicityID', 'Mã dân tộc', 100, 0, 1, 2, 0, ''),
  ('GEN_Ethnicity', 'EthnicityName', 'Tên dân tộc', 250, 0, 1, 3, 0, ''),
  ('GEN_Ethnicity', 'AddMark', 'Điểm cộng', 80, 0, 1, 4, 0, ''),
  ('GEN_Ethnicity', 'Description', 'Ghi chú', 250, 0, 1, 5, 0, ''),
  ('GEN_PreferentialObject', 'Order', 'STT', 50, 0, 1, 1, 0, ''),
  ('GEN_PreferentialObject', 'PreferentialObjectID', 'Mã đối tượng', 100, 0, 1, 2, 0, ''),
  ('GEN_PreferentialObject', 'PreferentialObjectName', 'Tên đối tượng ưu đãi', 250, 0, 1, 3, 0, ''),
  ('GEN_PreferentialObject', 'AddMark', 'Điểm cộng', 80, 0, 1, 4, 0, ''),
  ('GEN_PreferentialObject', 'Description', 'Ghi chú', 250, 0, 1, 5, 0, ''),
  ('GEN_Province', 'Order', 'STT', 50, 0, 1, 1, 0, ''),
  ('GEN_Province', 'ProvinceID', 'Mã tỉnh/thành', 100, 0, 1, 2, 0, ''),
  ('GEN_Province', 'ProvinceName', 'Tên tỉnh/thành', 250, 0, 1, 3, 0, ''),
  ('GEN_Province', 'Description', 'Ghi chú', 250, 0, 1, 4, 0, ''),
  ('GEN_Religion', 'ReligionID', 'Mã tôn giáo', 100, 0, 1, 1, 0, ''),
  ('GEN_Religion', 'ReligionName', 'Tên tôn giáo', 250, 0, 1, 2, 0, ''),
  ('GEN_Religion', 'Description', 'Ghi chú', 250, 0, 1, 3, 0, ''),
  ('GEN_RewardForm', 'Order', 'STT', 50, 0, 1, 1, 0, ''),
  ('GEN_RewardForm', 'RewardFormID', 'Mã hình thức', 100, 0, 1, 2, 0, ''),
  ('GEN_RewardForm', 'RewardFormName', 'Tên hình thức khen thưởng', 250, 0, 1, 3, 0, ''),
  ('GEN_RewardForm', 'Description', 'Ghi chú', 250, 0, 1, 4, 0, ''),
  ('GEN_SanctionForm', 'SanctionFormID', 'Mã hình thức', 100, 0, 1, 1, 0, ''),
  ('GEN_SanctionForm', 'SanctionFormName', 'Tên hình thức xử phạt', 250, 0, 1, 2, 0, ''),
  ('GEN_SanctionForm', 'IsDaily', 'Hằng ngày', 80, 0, 1, 3, 0, ''),
  ('GEN_SanctionForm', 'Description', 'Ghi chú', 250, 0, 1, 4, 0, ''),
  ('GEN_Village', 'VillageID', 'Mã thôn ấp', 100, 0, 1, 1, 0, ''),
  ('GEN_Village', 'VillageName', 'Tên thôn ấp', 250, 0, 1, 2, 0, ''),
  ('GEN_Village', 'WardID', 'Mã phường xã', 100, 0, 1, 3, 0, ''),
  ('GEN_Village', 'AddMark', 'Điểm cộng', 80, 0, 1, 4, 0, ''),
  ('GEN_Village', 'Description', 'Ghi chú', 250, 0, 1, 5, 0, ''),
  ('GEN_ViolationType', 'ViolationTypeID', 'Mã hình thức', 100, 0, 1, 1, 0, ''),
  ('GEN_ViolationType', 'ViolationTypeName', 'Tên hình thức vi phạm', 250, 0, 1, 2, 0, ''),
  ('GEN_ViolationType', 'IsDaily', 'Hằng ngày', 80, 0, 1, 3, 0, ''),
  ('GEN_ViolationType', 'Description', 'Ghi chú', 250, 0, 1, 4, 0, ''),
  ('GEN_Ward', 'WardID', 'Mã phường xã', 100, 0, 1, 1, 0, ''),
  ('GEN_Ward', 'WardName', 'Tên phường xã', 250, 0, 1, 2, 0, ''),
  ('GEN_Ward', 'DistrictID', 'Mã quận huyện', 100, 0, 1, 3, 0, ''),
  ('GEN_Ward', 'Description', 'Ghi chú', 250, 0, 1, 4, 0, '');
