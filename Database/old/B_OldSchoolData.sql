-- The old mark database that the mark-transfer screens read (StudentManager frmSyncSubjectMark1, "Chuyển
-- điểm TP", and frmSyncSubjectMark, "Chuyển điểm TN cũ"), on the server the user types there.
-- create.sh loads it into its own database, B_OldSchoolData (the name frmSyncSubjectMark1's
-- field starts with), readable by the `school` user. Tables and columns are those the screens'
-- queries name; it holds no rows.

-- frmSyncSubjectMark1: classes, class subjects of a training programme, subjects, students and
-- their mark books (HS1/HS2 test marks, three exam and total attempts).
CREATE TABLE IF NOT EXISTS `DM_LopHoc` (
  `MaLopHoc` VARCHAR(50) NOT NULL PRIMARY KEY,
  `TenLopHoc` VARCHAR(255) NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `DM_MonHoc` (
  `MaMonHoc` VARCHAR(50) NOT NULL PRIMARY KEY,
  `TenMonHoc` VARCHAR(255) NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `EM_DT_ChuongTrinhDaoTao` (
  `MaChuongTrinhDaoTao` VARCHAR(50) NOT NULL PRIMARY KEY,
  `MaLopHoc` VARCHAR(50) NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `EM_DT_LopHocPhan` (
  `MaLopHocPhan` VARCHAR(50) NOT NULL PRIMARY KEY,
  `MaMonHoc` VARCHAR(50) NULL,
  `MaChuongTrinhDaoTao` VARCHAR(50) NULL,
  `HocKy` INT NULL,
  `NamHoc` INT NULL,
  `LopHocLai` TINYINT(1) NOT NULL DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `EM_HS_SinhVien` (
  `SinhVien` BIGINT NOT NULL PRIMARY KEY,
  `MaSinhVien` VARCHAR(50) NULL,
  `HoDem` VARCHAR(255) NULL,
  `Ten` VARCHAR(100) NULL,
  `DinhChi` TINYINT(1) NOT NULL DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `EM_DT_SoDiem` (
  `SinhVien` BIGINT NOT NULL,
  `MaLopHocPhan` VARCHAR(50) NOT NULL,
  `TinhDiem` TINYINT(1) NULL,
  `HS11` DOUBLE NULL, `HS12` DOUBLE NULL, `HS13` DOUBLE NULL, `HS14` DOUBLE NULL, `HS15` DOUBLE NULL,
  `HS21` DOUBLE NULL, `HS22` DOUBLE NULL, `HS23` DOUBLE NULL, `HS24` DOUBLE NULL,
  `HS25` DOUBLE NULL, `HS26` DOUBLE NULL, `HS27` DOUBLE NULL, `HS28` DOUBLE NULL,
  `TBKiemTra` DOUBLE NULL,
  `Thi1` DOUBLE NULL, `Thi2` DOUBLE NULL, `Thi3` DOUBLE NULL,
  `TKM1` DOUBLE NULL, `TKM2` DOUBLE NULL, `TKM3` DOUBLE NULL,
  `DiemLN` DOUBLE NULL, `DiemThiLN` DOUBLE NULL,
  PRIMARY KEY (`SinhVien`, `MaLopHocPhan`)
) DEFAULT CHARSET=utf8mb4;

-- frmSyncSubjectMark: classes, subjects, graduation subjects of a class and their marks.
CREATE TABLE IF NOT EXISTS `LopHoc` (
  `LopHoc` BIGINT NOT NULL PRIMARY KEY,
  `Ma` VARCHAR(50) NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `MonHoc` (
  `MonHoc` BIGINT NOT NULL PRIMARY KEY,
  `Ten` VARCHAR(255) NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `MonTN` (
  `montn` BIGINT NOT NULL PRIMARY KEY,
  `MonHoc` BIGINT NULL,
  `LopHoc` BIGINT NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `SinhVien` (
  `SinhVien` BIGINT NOT NULL PRIMARY KEY,
  `Ma` VARCHAR(50) NULL,
  `Hodem` VARCHAR(255) NULL,
  `Ten` VARCHAR(100) NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `DiemTN` (
  `SinhVien` BIGINT NOT NULL,
  `montn` BIGINT NOT NULL,
  `DL1` DOUBLE NULL, `DL2` DOUBLE NULL, `DL3` DOUBLE NULL,
  PRIMARY KEY (`SinhVien`, `montn`)
) DEFAULT CHARSET=utf8mb4;
