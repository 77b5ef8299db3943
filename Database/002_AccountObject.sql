-- Tables and CRUD procedures for the object classes of AccountObject.
-- Generated from the classes (C_ columns, member field types, procedure calls).

-- ACC_Account (AccountObject/src/ACC_Account.cs)
DROP TABLE IF EXISTS `ACC_Account`;
CREATE TABLE `ACC_Account` (
  `AccountID` INT NOT NULL AUTO_INCREMENT,
  `AccountCode` VARCHAR(255) NULL,
  `AccountName` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` INT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`AccountID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_Account_ADD`(
  IN `AccountCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AccountName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `ACC_Account` (`AccountCode`, `AccountName`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`AccountCode`, `AccountName`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `AccountID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_Account_EDIT`(
  IN `AccountID` INT,
  IN `AccountCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AccountName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `ACC_Account` t SET
    t.`AccountCode` = `AccountCode`,
    t.`AccountName` = `AccountName`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`AccountID` = `AccountID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_Account_DELETE`(
  IN `AccountID` INT
)
BEGIN
  DELETE t FROM `ACC_Account` t
  WHERE t.`AccountID` = `AccountID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_Account_GET`(
  IN `AccountID` INT
)
BEGIN
  SELECT t.* FROM `ACC_Account` t
  WHERE t.`AccountID` = `AccountID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_Account_GETALL`()
BEGIN
  SELECT t.* FROM `ACC_Account` t
  ORDER BY t.`AccountID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_Account_SEARCH`(
  IN `AccountID` INT,
  IN `AccountCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AccountName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `ACC_Account` t
  WHERE (`AccountID` IS NULL OR t.`AccountID` = `AccountID`)
    AND (`AccountCode` IS NULL OR `AccountCode` = '' OR t.`AccountCode` = `AccountCode`)
    AND (`AccountName` IS NULL OR `AccountName` = '' OR t.`AccountName` = `AccountName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`AccountID`;
END$$
DELIMITER ;

-- ACC_PaymentMethod (AccountObject/src/ACC_PaymentMethod.cs)
DROP TABLE IF EXISTS `ACC_PaymentMethod`;
CREATE TABLE `ACC_PaymentMethod` (
  `PaymentMethodID` INT NOT NULL AUTO_INCREMENT,
  `PaymentMethodCode` VARCHAR(255) NULL,
  `PaymentMethodName` TEXT NULL,
  `PaymentMethodNameEn` TEXT NULL,
  `DayCount` INT NULL,
  `Description` TEXT NULL,
  `IsSystem` TINYINT(1) NOT NULL DEFAULT 0,
  `IsCash` TINYINT(1) NOT NULL DEFAULT 0,
  `IsOtherMoney` TINYINT(1) NOT NULL DEFAULT 0,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` INT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`PaymentMethodID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_PaymentMethod_ADD`(
  IN `PaymentMethodCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PaymentMethodName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PaymentMethodNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DayCount` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsSystem` TINYINT(1),
  IN `IsCash` TINYINT(1),
  IN `IsOtherMoney` TINYINT(1),
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `ACC_PaymentMethod` (`PaymentMethodCode`, `PaymentMethodName`, `PaymentMethodNameEn`, `DayCount`, `Description`, `IsSystem`, `IsCash`, `IsOtherMoney`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`PaymentMethodCode`, `PaymentMethodName`, `PaymentMethodNameEn`, `DayCount`, `Description`, IFNULL(`IsSystem`, 0), IFNULL(`IsCash`, 0), IFNULL(`IsOtherMoney`, 0), IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `PaymentMethodID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_PaymentMethod_EDIT`(
  IN `PaymentMethodID` INT,
  IN `PaymentMethodCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PaymentMethodName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PaymentMethodNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DayCount` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsSystem` TINYINT(1),
  IN `IsCash` TINYINT(1),
  IN `IsOtherMoney` TINYINT(1),
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `ACC_PaymentMethod` t SET
    t.`PaymentMethodCode` = `PaymentMethodCode`,
    t.`PaymentMethodName` = `PaymentMethodName`,
    t.`PaymentMethodNameEn` = `PaymentMethodNameEn`,
    t.`DayCount` = `DayCount`,
    t.`Description` = `Description`,
    t.`IsSystem` = IFNULL(`IsSystem`, t.`IsSystem`),
    t.`IsCash` = IFNULL(`IsCash`, t.`IsCash`),
    t.`IsOtherMoney` = IFNULL(`IsOtherMoney`, t.`IsOtherMoney`),
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`PaymentMethodID` = `PaymentMethodID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_PaymentMethod_DELETE`(
  IN `PaymentMethodID` INT
)
BEGIN
  DELETE t FROM `ACC_PaymentMethod` t
  WHERE t.`PaymentMethodID` = `PaymentMethodID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_PaymentMethod_GET`(
  IN `PaymentMethodID` INT
)
BEGIN
  SELECT t.* FROM `ACC_PaymentMethod` t
  WHERE t.`PaymentMethodID` = `PaymentMethodID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_PaymentMethod_GETALL`()
BEGIN
  SELECT t.* FROM `ACC_PaymentMethod` t
  ORDER BY t.`PaymentMethodID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_PaymentMethod_SEARCH`(
  IN `PaymentMethodID` INT,
  IN `PaymentMethodCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PaymentMethodName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PaymentMethodNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DayCount` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsSystem` TINYINT(1),
  IN `IsCash` TINYINT(1),
  IN `IsOtherMoney` TINYINT(1),
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `ACC_PaymentMethod` t
  WHERE (`PaymentMethodID` IS NULL OR t.`PaymentMethodID` = `PaymentMethodID`)
    AND (`PaymentMethodCode` IS NULL OR `PaymentMethodCode` = '' OR t.`PaymentMethodCode` = `PaymentMethodCode`)
    AND (`PaymentMethodName` IS NULL OR `PaymentMethodName` = '' OR t.`PaymentMethodName` = `PaymentMethodName`)
    AND (`PaymentMethodNameEn` IS NULL OR `PaymentMethodNameEn` = '' OR t.`PaymentMethodNameEn` = `PaymentMethodNameEn`)
    AND (`DayCount` IS NULL OR t.`DayCount` = `DayCount`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsSystem` IS NULL OR t.`IsSystem` = `IsSystem`)
    AND (`IsCash` IS NULL OR t.`IsCash` = `IsCash`)
    AND (`IsOtherMoney` IS NULL OR t.`IsOtherMoney` = `IsOtherMoney`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`PaymentMethodID`;
END$$
DELIMITER ;

-- ACC_Receipt (AccountObject/src/ACC_Receipt.cs)
DROP TABLE IF EXISTS `ACC_Receipt`;
CREATE TABLE `ACC_Receipt` (
  `ReceiptID` BIGINT NOT NULL AUTO_INCREMENT,
  `ReceiptBookID` INT NULL,
  `ReceiptNo` VARCHAR(255) NULL,
  `StudentID` BIGINT NULL,
  `ReceiptDate` DATETIME NULL,
  `PayerName` TEXT NULL,
  `PayerDepartment` TEXT NULL,
  `PayerAddress` TEXT NULL,
  `Reason` TEXT NULL,
  `TotalMoney` DECIMAL(18,4) NULL,
  `Description` TEXT NULL,
  `IsCanceled` TINYINT(1) NOT NULL DEFAULT 0,
  `CancelReason` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `DeletedDate` DATETIME NULL,
  `DeletedUser` VARCHAR(255) NULL,
  `ReceiptSegmentGroupID` INT NULL,
  `IsReceiptFor43` TINYINT(1) NOT NULL DEFAULT 0,
  `IsExpandReceipt` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`ReceiptID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_Receipt_ADD`(
  IN `ReceiptBookID` INT,
  IN `ReceiptNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentID` BIGINT,
  IN `ReceiptDate` DATETIME,
  IN `PayerName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PayerDepartment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PayerAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Reason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TotalMoney` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsCanceled` TINYINT(1),
  IN `CancelReason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceiptSegmentGroupID` INT,
  IN `IsReceiptFor43` TINYINT(1),
  IN `IsExpandReceipt` TINYINT(1)
)
BEGIN
  INSERT INTO `ACC_Receipt` (`ReceiptBookID`, `ReceiptNo`, `StudentID`, `ReceiptDate`, `PayerName`, `PayerDepartment`, `PayerAddress`, `Reason`, `TotalMoney`, `Description`, `IsCanceled`, `CancelReason`, `CreatedUser`, `ReceiptSegmentGroupID`, `IsReceiptFor43`, `IsExpandReceipt`, `CreatedDate`)
  VALUES (`ReceiptBookID`, `ReceiptNo`, `StudentID`, `ReceiptDate`, `PayerName`, `PayerDepartment`, `PayerAddress`, `Reason`, `TotalMoney`, `Description`, IFNULL(`IsCanceled`, 0), `CancelReason`, `CreatedUser`, `ReceiptSegmentGroupID`, IFNULL(`IsReceiptFor43`, 0), IFNULL(`IsExpandReceipt`, 0), NOW());
  SELECT LAST_INSERT_ID() AS `ReceiptID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_Receipt_EDIT`(
  IN `ReceiptID` BIGINT,
  IN `ReceiptBookID` INT,
  IN `ReceiptNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentID` BIGINT,
  IN `ReceiptDate` DATETIME,
  IN `PayerName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PayerDepartment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PayerAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Reason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TotalMoney` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsCanceled` TINYINT(1),
  IN `CancelReason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceiptSegmentGroupID` INT,
  IN `IsReceiptFor43` TINYINT(1),
  IN `IsExpandReceipt` TINYINT(1)
)
BEGIN
  UPDATE `ACC_Receipt` t SET
    t.`ReceiptBookID` = `ReceiptBookID`,
    t.`ReceiptNo` = `ReceiptNo`,
    t.`StudentID` = `StudentID`,
    t.`ReceiptDate` = `ReceiptDate`,
    t.`PayerName` = `PayerName`,
    t.`PayerDepartment` = `PayerDepartment`,
    t.`PayerAddress` = `PayerAddress`,
    t.`Reason` = `Reason`,
    t.`TotalMoney` = `TotalMoney`,
    t.`Description` = `Description`,
    t.`IsCanceled` = IFNULL(`IsCanceled`, t.`IsCanceled`),
    t.`CancelReason` = `CancelReason`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`ReceiptSegmentGroupID` = `ReceiptSegmentGroupID`,
    t.`IsReceiptFor43` = IFNULL(`IsReceiptFor43`, t.`IsReceiptFor43`),
    t.`IsExpandReceipt` = IFNULL(`IsExpandReceipt`, t.`IsExpandReceipt`),
    t.`UpdatedDate` = NOW()
  WHERE t.`ReceiptID` = `ReceiptID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_Receipt_DELETE`(
  IN `ReceiptID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `ACC_Receipt` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`ReceiptID` = `ReceiptID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_Receipt_GET`(
  IN `ReceiptID` BIGINT
)
BEGIN
  SELECT t.* FROM `ACC_Receipt` t
  WHERE t.`ReceiptID` = `ReceiptID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_Receipt_GETALL`()
BEGIN
  SELECT t.* FROM `ACC_Receipt` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`ReceiptID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_Receipt_SEARCH`(
  IN `ReceiptID` BIGINT,
  IN `ReceiptBookID` INT,
  IN `ReceiptNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentID` BIGINT,
  IN `ReceiptDate` DATETIME,
  IN `PayerName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PayerDepartment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PayerAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Reason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TotalMoney` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsCanceled` TINYINT(1),
  IN `CancelReason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDeleted` TINYINT(1),
  IN `DeletedDate` DATETIME,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceiptSegmentGroupID` INT,
  IN `IsReceiptFor43` TINYINT(1),
  IN `IsExpandReceipt` TINYINT(1)
)
BEGIN
  SELECT t.* FROM `ACC_Receipt` t
  WHERE (`ReceiptID` IS NULL OR t.`ReceiptID` = `ReceiptID`)
    AND (`ReceiptBookID` IS NULL OR t.`ReceiptBookID` = `ReceiptBookID`)
    AND (`ReceiptNo` IS NULL OR `ReceiptNo` = '' OR t.`ReceiptNo` = `ReceiptNo`)
    AND (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`ReceiptDate` IS NULL OR t.`ReceiptDate` = `ReceiptDate`)
    AND (`PayerName` IS NULL OR `PayerName` = '' OR t.`PayerName` = `PayerName`)
    AND (`PayerDepartment` IS NULL OR `PayerDepartment` = '' OR t.`PayerDepartment` = `PayerDepartment`)
    AND (`PayerAddress` IS NULL OR `PayerAddress` = '' OR t.`PayerAddress` = `PayerAddress`)
    AND (`Reason` IS NULL OR `Reason` = '' OR t.`Reason` = `Reason`)
    AND (`TotalMoney` IS NULL OR t.`TotalMoney` = `TotalMoney`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsCanceled` IS NULL OR t.`IsCanceled` = `IsCanceled`)
    AND (`CancelReason` IS NULL OR `CancelReason` = '' OR t.`CancelReason` = `CancelReason`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
    AND (`ReceiptSegmentGroupID` IS NULL OR t.`ReceiptSegmentGroupID` = `ReceiptSegmentGroupID`)
    AND (`IsReceiptFor43` IS NULL OR t.`IsReceiptFor43` = `IsReceiptFor43`)
    AND (`IsExpandReceipt` IS NULL OR t.`IsExpandReceipt` = `IsExpandReceipt`)
  ORDER BY t.`ReceiptID`;
END$$
DELIMITER ;

-- ACC_ReceiptBook (AccountObject/src/ACC_ReceiptBook.cs)
DROP TABLE IF EXISTS `ACC_ReceiptBook`;
CREATE TABLE `ACC_ReceiptBook` (
  `ReceiptBookID` INT NOT NULL AUTO_INCREMENT,
  `ReceiptBookCode` VARCHAR(255) NULL,
  `ReceiptBookCode2` TEXT NULL,
  `StartReceiptNo` VARCHAR(255) NULL,
  `TotalReceiptNo` INT NULL,
  `Description` TEXT NULL,
  `ReceiptSegmentGroupID` INT NULL,
  `YearID` INT NULL,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`ReceiptBookID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptBook_ADD`(
  IN `ReceiptBookCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceiptBookCode2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StartReceiptNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TotalReceiptNo` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceiptSegmentGroupID` INT,
  IN `YearID` INT,
  IN `IsActived` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `ACC_ReceiptBook` (`ReceiptBookCode`, `ReceiptBookCode2`, `StartReceiptNo`, `TotalReceiptNo`, `Description`, `ReceiptSegmentGroupID`, `YearID`, `IsActived`, `CreatedUser`, `CreatedDate`)
  VALUES (`ReceiptBookCode`, `ReceiptBookCode2`, `StartReceiptNo`, `TotalReceiptNo`, `Description`, `ReceiptSegmentGroupID`, `YearID`, IFNULL(`IsActived`, 0), `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `ReceiptBookID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptBook_EDIT`(
  IN `ReceiptBookID` INT,
  IN `ReceiptBookCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceiptBookCode2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StartReceiptNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TotalReceiptNo` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceiptSegmentGroupID` INT,
  IN `YearID` INT,
  IN `IsActived` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `ACC_ReceiptBook` t SET
    t.`ReceiptBookCode` = `ReceiptBookCode`,
    t.`ReceiptBookCode2` = `ReceiptBookCode2`,
    t.`StartReceiptNo` = `StartReceiptNo`,
    t.`TotalReceiptNo` = `TotalReceiptNo`,
    t.`Description` = `Description`,
    t.`ReceiptSegmentGroupID` = `ReceiptSegmentGroupID`,
    t.`YearID` = `YearID`,
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ReceiptBookID` = `ReceiptBookID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptBook_DELETE`(
  IN `ReceiptBookID` INT
)
BEGIN
  DELETE t FROM `ACC_ReceiptBook` t
  WHERE t.`ReceiptBookID` = `ReceiptBookID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptBook_GET`(
  IN `ReceiptBookID` INT
)
BEGIN
  SELECT t.* FROM `ACC_ReceiptBook` t
  WHERE t.`ReceiptBookID` = `ReceiptBookID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptBook_GETALL`()
BEGIN
  SELECT t.* FROM `ACC_ReceiptBook` t
  ORDER BY t.`ReceiptBookID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptBook_SEARCH`(
  IN `ReceiptBookID` INT,
  IN `ReceiptBookCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceiptBookCode2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StartReceiptNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TotalReceiptNo` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceiptSegmentGroupID` INT,
  IN `YearID` INT,
  IN `IsActived` TINYINT(1),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT 0 AS `Order`, t.* FROM `ACC_ReceiptBook` t
  WHERE (`ReceiptBookID` IS NULL OR t.`ReceiptBookID` = `ReceiptBookID`)
    AND (`ReceiptBookCode` IS NULL OR `ReceiptBookCode` = '' OR t.`ReceiptBookCode` = `ReceiptBookCode`)
    AND (`ReceiptBookCode2` IS NULL OR `ReceiptBookCode2` = '' OR t.`ReceiptBookCode2` = `ReceiptBookCode2`)
    AND (`StartReceiptNo` IS NULL OR `StartReceiptNo` = '' OR t.`StartReceiptNo` = `StartReceiptNo`)
    AND (`TotalReceiptNo` IS NULL OR t.`TotalReceiptNo` = `TotalReceiptNo`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`ReceiptSegmentGroupID` IS NULL OR t.`ReceiptSegmentGroupID` = `ReceiptSegmentGroupID`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`ReceiptBookID`;
END$$
DELIMITER ;

-- ACC_ReceiptDetail2 (AccountObject/src/ACC_ReceiptDetail2.cs)
DROP TABLE IF EXISTS `ACC_ReceiptDetail2`;
CREATE TABLE `ACC_ReceiptDetail2` (
  `ReceiptID` BIGINT NOT NULL,
  `ReRegisterID` BIGINT NOT NULL,
  `Money` DECIMAL(18,4) NULL,
  `Description` TEXT NULL,
  PRIMARY KEY (`ReceiptID`, `ReRegisterID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail2_ADD`(
  IN `ReceiptID` BIGINT,
  IN `ReRegisterID` BIGINT,
  IN `Money` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `ACC_ReceiptDetail2` (`ReceiptID`, `ReRegisterID`, `Money`, `Description`)
  VALUES (`ReceiptID`, `ReRegisterID`, `Money`, `Description`);
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail2_EDIT`(
  IN `ReceiptID` BIGINT,
  IN `ReRegisterID` BIGINT,
  IN `Money` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `ACC_ReceiptDetail2` t SET
    t.`Money` = `Money`,
    t.`Description` = `Description`
  WHERE t.`ReceiptID` = `ReceiptID` AND t.`ReRegisterID` = `ReRegisterID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail2_DELETE`(
  IN `ReceiptID` BIGINT,
  IN `ReRegisterID` BIGINT
)
BEGIN
  DELETE t FROM `ACC_ReceiptDetail2` t
  WHERE t.`ReceiptID` = `ReceiptID` AND t.`ReRegisterID` = `ReRegisterID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail2_GET`(
  IN `ReceiptID` BIGINT,
  IN `ReRegisterID` BIGINT
)
BEGIN
  SELECT t.* FROM `ACC_ReceiptDetail2` t
  WHERE t.`ReceiptID` = `ReceiptID` AND t.`ReRegisterID` = `ReRegisterID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail2_GETALL`()
BEGIN
  SELECT t.* FROM `ACC_ReceiptDetail2` t
  ORDER BY t.`ReceiptID`, t.`ReRegisterID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail2_SEARCH`(
  IN `ReceiptID` BIGINT,
  IN `ReRegisterID` BIGINT,
  IN `Money` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `ACC_ReceiptDetail2` t
  WHERE (`ReceiptID` IS NULL OR t.`ReceiptID` = `ReceiptID`)
    AND (`ReRegisterID` IS NULL OR t.`ReRegisterID` = `ReRegisterID`)
    AND (`Money` IS NULL OR t.`Money` = `Money`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
  ORDER BY t.`ReceiptID`, t.`ReRegisterID`;
END$$
DELIMITER ;

-- ACC_ReceiptDetail3 (AccountObject/src/ACC_ReceiptDetail3.cs)
DROP TABLE IF EXISTS `ACC_ReceiptDetail3`;
CREATE TABLE `ACC_ReceiptDetail3` (
  `ReceiptID` BIGINT NOT NULL,
  `GraduationResultID` BIGINT NOT NULL,
  `Money` DECIMAL(18,4) NULL,
  `Description` TEXT NULL,
  PRIMARY KEY (`ReceiptID`, `GraduationResultID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail3_ADD`(
  IN `ReceiptID` BIGINT,
  IN `GraduationResultID` BIGINT,
  IN `Money` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `ACC_ReceiptDetail3` (`ReceiptID`, `GraduationResultID`, `Money`, `Description`)
  VALUES (`ReceiptID`, `GraduationResultID`, `Money`, `Description`);
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail3_EDIT`(
  IN `ReceiptID` BIGINT,
  IN `GraduationResultID` BIGINT,
  IN `Money` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `ACC_ReceiptDetail3` t SET
    t.`Money` = `Money`,
    t.`Description` = `Description`
  WHERE t.`ReceiptID` = `ReceiptID` AND t.`GraduationResultID` = `GraduationResultID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail3_DELETE`(
  IN `ReceiptID` BIGINT,
  IN `GraduationResultID` BIGINT
)
BEGIN
  DELETE t FROM `ACC_ReceiptDetail3` t
  WHERE t.`ReceiptID` = `ReceiptID` AND t.`GraduationResultID` = `GraduationResultID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail3_GET`(
  IN `ReceiptID` BIGINT,
  IN `GraduationResultID` BIGINT
)
BEGIN
  SELECT t.* FROM `ACC_ReceiptDetail3` t
  WHERE t.`ReceiptID` = `ReceiptID` AND t.`GraduationResultID` = `GraduationResultID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail3_GETALL`()
BEGIN
  SELECT t.* FROM `ACC_ReceiptDetail3` t
  ORDER BY t.`ReceiptID`, t.`GraduationResultID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail3_SEARCH`(
  IN `ReceiptID` BIGINT,
  IN `GraduationResultID` BIGINT,
  IN `Money` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `ACC_ReceiptDetail3` t
  WHERE (`ReceiptID` IS NULL OR t.`ReceiptID` = `ReceiptID`)
    AND (`GraduationResultID` IS NULL OR t.`GraduationResultID` = `GraduationResultID`)
    AND (`Money` IS NULL OR t.`Money` = `Money`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
  ORDER BY t.`ReceiptID`, t.`GraduationResultID`;
END$$
DELIMITER ;

-- ACC_ReceiptDetail4 (AccountObject/src/ACC_ReceiptDetail4.cs)
DROP TABLE IF EXISTS `ACC_ReceiptDetail4`;
CREATE TABLE `ACC_ReceiptDetail4` (
  `ReceiptID` BIGINT NOT NULL,
  `RegisterGraduationPracticeID` BIGINT NOT NULL,
  `Money` DECIMAL(18,4) NULL,
  `Description` TEXT NULL,
  PRIMARY KEY (`ReceiptID`, `RegisterGraduationPracticeID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail4_ADD`(
  IN `ReceiptID` BIGINT,
  IN `RegisterGraduationPracticeID` BIGINT,
  IN `Money` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `ACC_ReceiptDetail4` (`ReceiptID`, `RegisterGraduationPracticeID`, `Money`, `Description`)
  VALUES (`ReceiptID`, `RegisterGraduationPracticeID`, `Money`, `Description`);
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail4_EDIT`(
  IN `ReceiptID` BIGINT,
  IN `RegisterGraduationPracticeID` BIGINT,
  IN `Money` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `ACC_ReceiptDetail4` t SET
    t.`Money` = `Money`,
    t.`Description` = `Description`
  WHERE t.`ReceiptID` = `ReceiptID` AND t.`RegisterGraduationPracticeID` = `RegisterGraduationPracticeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail4_DELETE`(
  IN `ReceiptID` BIGINT,
  IN `RegisterGraduationPracticeID` BIGINT
)
BEGIN
  DELETE t FROM `ACC_ReceiptDetail4` t
  WHERE t.`ReceiptID` = `ReceiptID` AND t.`RegisterGraduationPracticeID` = `RegisterGraduationPracticeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail4_GET`(
  IN `ReceiptID` BIGINT,
  IN `RegisterGraduationPracticeID` BIGINT
)
BEGIN
  SELECT t.* FROM `ACC_ReceiptDetail4` t
  WHERE t.`ReceiptID` = `ReceiptID` AND t.`RegisterGraduationPracticeID` = `RegisterGraduationPracticeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail4_GETALL`()
BEGIN
  SELECT t.* FROM `ACC_ReceiptDetail4` t
  ORDER BY t.`ReceiptID`, t.`RegisterGraduationPracticeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail4_SEARCH`(
  IN `ReceiptID` BIGINT,
  IN `RegisterGraduationPracticeID` BIGINT,
  IN `Money` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `ACC_ReceiptDetail4` t
  WHERE (`ReceiptID` IS NULL OR t.`ReceiptID` = `ReceiptID`)
    AND (`RegisterGraduationPracticeID` IS NULL OR t.`RegisterGraduationPracticeID` = `RegisterGraduationPracticeID`)
    AND (`Money` IS NULL OR t.`Money` = `Money`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
  ORDER BY t.`ReceiptID`, t.`RegisterGraduationPracticeID`;
END$$
DELIMITER ;

-- ACC_ReceiptPlan (AccountObject/src/ACC_ReceiptPlan.cs)
DROP TABLE IF EXISTS `ACC_ReceiptPlan`;
CREATE TABLE `ACC_ReceiptPlan` (
  `ReceiptPlanID` INT NOT NULL AUTO_INCREMENT,
  `ReceiptSegmentID` VARCHAR(255) NULL,
  `CourseID` VARCHAR(255) NULL,
  `TrainingLevelID` VARCHAR(255) NULL,
  `TrainingType` VARCHAR(255) NULL,
  `SpecialBranchID` VARCHAR(255) NULL,
  `Money` DECIMAL(18,4) NULL,
  `BeginDate` DATETIME NULL,
  `EndDate` DATETIME NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `YearID` INT NULL,
  `Semester` INT NULL,
  PRIMARY KEY (`ReceiptPlanID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptPlan_ADD`(
  IN `ReceiptSegmentID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CourseID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingType` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Money` DECIMAL(18,4),
  IN `BeginDate` DATETIME,
  IN `EndDate` DATETIME,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `Semester` INT
)
BEGIN
  INSERT INTO `ACC_ReceiptPlan` (`ReceiptSegmentID`, `CourseID`, `TrainingLevelID`, `TrainingType`, `SpecialBranchID`, `Money`, `BeginDate`, `EndDate`, `Description`, `CreatedUser`, `YearID`, `Semester`, `CreatedDate`)
  VALUES (`ReceiptSegmentID`, `CourseID`, `TrainingLevelID`, `TrainingType`, `SpecialBranchID`, `Money`, `BeginDate`, `EndDate`, `Description`, `CreatedUser`, `YearID`, `Semester`, NOW());
  SELECT LAST_INSERT_ID() AS `ReceiptPlanID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptPlan_EDIT`(
  IN `ReceiptPlanID` INT,
  IN `ReceiptSegmentID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CourseID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingType` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Money` DECIMAL(18,4),
  IN `BeginDate` DATETIME,
  IN `EndDate` DATETIME,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `Semester` INT
)
BEGIN
  UPDATE `ACC_ReceiptPlan` t SET
    t.`ReceiptSegmentID` = `ReceiptSegmentID`,
    t.`CourseID` = `CourseID`,
    t.`TrainingLevelID` = `TrainingLevelID`,
    t.`TrainingType` = `TrainingType`,
    t.`SpecialBranchID` = `SpecialBranchID`,
    t.`Money` = `Money`,
    t.`BeginDate` = `BeginDate`,
    t.`EndDate` = `EndDate`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`YearID` = `YearID`,
    t.`Semester` = `Semester`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ReceiptPlanID` = `ReceiptPlanID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptPlan_DELETE`(
  IN `ReceiptPlanID` INT
)
BEGIN
  DELETE t FROM `ACC_ReceiptPlan` t
  WHERE t.`ReceiptPlanID` = `ReceiptPlanID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptPlan_GET`(
  IN `ReceiptPlanID` INT
)
BEGIN
  SELECT t.* FROM `ACC_ReceiptPlan` t
  WHERE t.`ReceiptPlanID` = `ReceiptPlanID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptPlan_GETALL`()
BEGIN
  SELECT t.* FROM `ACC_ReceiptPlan` t
  ORDER BY t.`ReceiptPlanID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptPlan_SEARCH`(
  IN `ReceiptPlanID` INT,
  IN `ReceiptSegmentID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CourseID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingType` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Money` DECIMAL(18,4),
  IN `BeginDate` DATETIME,
  IN `EndDate` DATETIME,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `Semester` INT
)
BEGIN
  SELECT t.*, s.`ReceiptSegmentName`, s.`Year`, g.`IsRequired` FROM `ACC_ReceiptPlan` t
  LEFT JOIN `ACC_ReceiptSegment` s ON s.`ReceiptSegmentID` = t.`ReceiptSegmentID`
  LEFT JOIN `ACC_ReceiptSegmentGroup` g ON g.`ReceiptSegmentGroupID` = s.`ReceiptSegmentGroupID`
  WHERE (`ReceiptPlanID` IS NULL OR t.`ReceiptPlanID` = `ReceiptPlanID`)
    AND (`ReceiptSegmentID` IS NULL OR `ReceiptSegmentID` = '' OR t.`ReceiptSegmentID` = `ReceiptSegmentID`)
    AND (`CourseID` IS NULL OR `CourseID` = '' OR t.`CourseID` = `CourseID`)
    AND (`TrainingLevelID` IS NULL OR `TrainingLevelID` = '' OR t.`TrainingLevelID` = `TrainingLevelID`)
    AND (`TrainingType` IS NULL OR `TrainingType` = '' OR t.`TrainingType` = `TrainingType`)
    AND (`SpecialBranchID` IS NULL OR `SpecialBranchID` = '' OR t.`SpecialBranchID` = `SpecialBranchID`)
    AND (`Money` IS NULL OR t.`Money` = `Money`)
    AND (`BeginDate` IS NULL OR t.`BeginDate` = `BeginDate`)
    AND (`EndDate` IS NULL OR t.`EndDate` = `EndDate`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR t.`Semester` = `Semester`)
  ORDER BY t.`ReceiptPlanID`;
END$$
DELIMITER ;

-- ACC_ReceiptSegment (AccountObject/src/ACC_ReceiptSegment.cs)
DROP TABLE IF EXISTS `ACC_ReceiptSegment`;
CREATE TABLE `ACC_ReceiptSegment` (
  `ReceiptSegmentID` VARCHAR(255) NOT NULL,
  `ReceiptSegmentName` TEXT NULL,
  `Year` INT NULL,
  `Semester` INT NULL,
  `Money` DECIMAL(18,4) NULL,
  `ReceiptSegmentGroupID` INT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`ReceiptSegmentID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptSegment_ADD`(
  IN `ReceiptSegmentID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceiptSegmentName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Year` INT,
  IN `Semester` INT,
  IN `Money` DECIMAL(18,4),
  IN `ReceiptSegmentGroupID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `ACC_ReceiptSegment` (`ReceiptSegmentID`, `ReceiptSegmentName`, `Year`, `Semester`, `Money`, `ReceiptSegmentGroupID`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`ReceiptSegmentID`, `ReceiptSegmentName`, `Year`, `Semester`, `Money`, `ReceiptSegmentGroupID`, `Description`, `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptSegment_EDIT`(
  IN `ReceiptSegmentID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceiptSegmentName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Year` INT,
  IN `Semester` INT,
  IN `Money` DECIMAL(18,4),
  IN `ReceiptSegmentGroupID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `ACC_ReceiptSegment` t SET
    t.`ReceiptSegmentName` = `ReceiptSegmentName`,
    t.`Year` = `Year`,
    t.`Semester` = `Semester`,
    t.`Money` = `Money`,
    t.`ReceiptSegmentGroupID` = `ReceiptSegmentGroupID`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ReceiptSegmentID` = `ReceiptSegmentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptSegment_DELETE`(
  IN `ReceiptSegmentID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `ACC_ReceiptSegment` t
  WHERE t.`ReceiptSegmentID` = `ReceiptSegmentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptSegment_GET`(
  IN `ReceiptSegmentID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `ACC_ReceiptSegment` t
  WHERE t.`ReceiptSegmentID` = `ReceiptSegmentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptSegment_GETALL`()
BEGIN
  SELECT t.* FROM `ACC_ReceiptSegment` t
  ORDER BY t.`ReceiptSegmentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptSegment_SEARCH`(
  IN `ReceiptSegmentID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceiptSegmentName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Year` INT,
  IN `Semester` INT,
  IN `Money` DECIMAL(18,4),
  IN `ReceiptSegmentGroupID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.*, g.`ReceiptSegmentGroupName`, g.`IsOtherReceipt`, g.`IsRequired` FROM `ACC_ReceiptSegment` t
  LEFT JOIN `ACC_ReceiptSegmentGroup` g ON g.`ReceiptSegmentGroupID` = t.`ReceiptSegmentGroupID`
  WHERE (`ReceiptSegmentID` IS NULL OR `ReceiptSegmentID` = '' OR t.`ReceiptSegmentID` = `ReceiptSegmentID`)
    AND (`ReceiptSegmentName` IS NULL OR `ReceiptSegmentName` = '' OR t.`ReceiptSegmentName` = `ReceiptSegmentName`)
    AND (`Year` IS NULL OR t.`Year` = `Year`)
    AND (`Semester` IS NULL OR t.`Semester` = `Semester`)
    AND (`Money` IS NULL OR t.`Money` = `Money`)
    AND (`ReceiptSegmentGroupID` IS NULL OR t.`ReceiptSegmentGroupID` = `ReceiptSegmentGroupID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`ReceiptSegmentID`;
END$$
DELIMITER ;

-- ACC_ReceiptSegmentGroup (AccountObject/src/ACC_ReceiptSegmentGroup.cs)
DROP TABLE IF EXISTS `ACC_ReceiptSegmentGroup`;
CREATE TABLE `ACC_ReceiptSegmentGroup` (
  `ReceiptSegmentGroupID` INT NOT NULL AUTO_INCREMENT,
  `ReceiptSegmentGroupCode` VARCHAR(255) NULL,
  `ReceiptSegmentGroupName` TEXT NULL,
  `IsOtherReceipt` TINYINT(1) NOT NULL DEFAULT 0,
  `IsSystem` TINYINT(1) NOT NULL DEFAULT 0,
  `IsRequired` TINYINT(1) NOT NULL DEFAULT 0,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`ReceiptSegmentGroupID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptSegmentGroup_ADD`(
  IN `ReceiptSegmentGroupCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceiptSegmentGroupName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsOtherReceipt` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `IsRequired` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `ACC_ReceiptSegmentGroup` (`ReceiptSegmentGroupCode`, `ReceiptSegmentGroupName`, `IsOtherReceipt`, `IsSystem`, `IsRequired`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`ReceiptSegmentGroupCode`, `ReceiptSegmentGroupName`, IFNULL(`IsOtherReceipt`, 0), IFNULL(`IsSystem`, 0), IFNULL(`IsRequired`, 0), `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `ReceiptSegmentGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptSegmentGroup_EDIT`(
  IN `ReceiptSegmentGroupID` INT,
  IN `ReceiptSegmentGroupCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceiptSegmentGroupName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsOtherReceipt` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `IsRequired` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `ACC_ReceiptSegmentGroup` t SET
    t.`ReceiptSegmentGroupCode` = `ReceiptSegmentGroupCode`,
    t.`ReceiptSegmentGroupName` = `ReceiptSegmentGroupName`,
    t.`IsOtherReceipt` = IFNULL(`IsOtherReceipt`, t.`IsOtherReceipt`),
    t.`IsSystem` = IFNULL(`IsSystem`, t.`IsSystem`),
    t.`IsRequired` = IFNULL(`IsRequired`, t.`IsRequired`),
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ReceiptSegmentGroupID` = `ReceiptSegmentGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptSegmentGroup_DELETE`(
  IN `ReceiptSegmentGroupID` INT
)
BEGIN
  DELETE t FROM `ACC_ReceiptSegmentGroup` t
  WHERE t.`ReceiptSegmentGroupID` = `ReceiptSegmentGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptSegmentGroup_GET`(
  IN `ReceiptSegmentGroupID` INT
)
BEGIN
  SELECT t.* FROM `ACC_ReceiptSegmentGroup` t
  WHERE t.`ReceiptSegmentGroupID` = `ReceiptSegmentGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptSegmentGroup_GETALL`()
BEGIN
  SELECT t.* FROM `ACC_ReceiptSegmentGroup` t
  ORDER BY t.`ReceiptSegmentGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptSegmentGroup_SEARCH`(
  IN `ReceiptSegmentGroupID` INT,
  IN `ReceiptSegmentGroupCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceiptSegmentGroupName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsOtherReceipt` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `IsRequired` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `ACC_ReceiptSegmentGroup` t
  WHERE (`ReceiptSegmentGroupID` IS NULL OR t.`ReceiptSegmentGroupID` = `ReceiptSegmentGroupID`)
    AND (`ReceiptSegmentGroupCode` IS NULL OR `ReceiptSegmentGroupCode` = '' OR t.`ReceiptSegmentGroupCode` = `ReceiptSegmentGroupCode`)
    AND (`ReceiptSegmentGroupName` IS NULL OR `ReceiptSegmentGroupName` = '' OR t.`ReceiptSegmentGroupName` = `ReceiptSegmentGroupName`)
    AND (`IsOtherReceipt` IS NULL OR t.`IsOtherReceipt` = `IsOtherReceipt`)
    AND (`IsSystem` IS NULL OR t.`IsSystem` = `IsSystem`)
    AND (`IsRequired` IS NULL OR t.`IsRequired` = `IsRequired`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`ReceiptSegmentGroupID`;
END$$
DELIMITER ;

-- ACC_Receipt_SubjectMark (AccountObject/src/ACC_Receipt_SubjectMark.cs)
DROP TABLE IF EXISTS `ACC_Receipt_SubjectMark`;
CREATE TABLE `ACC_Receipt_SubjectMark` (
  `ReceiptID` BIGINT NOT NULL,
  `SubjectMarkID` BIGINT NOT NULL,
  `Money` DECIMAL(18,4) NULL,
  `Description` TEXT NULL,
  PRIMARY KEY (`ReceiptID`, `SubjectMarkID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_Receipt_SubjectMark_ADD`(
  IN `ReceiptID` BIGINT,
  IN `SubjectMarkID` BIGINT,
  IN `Money` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `ACC_Receipt_SubjectMark` (`ReceiptID`, `SubjectMarkID`, `Money`, `Description`)
  VALUES (`ReceiptID`, `SubjectMarkID`, `Money`, `Description`);
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_Receipt_SubjectMark_EDIT`(
  IN `ReceiptID` BIGINT,
  IN `SubjectMarkID` BIGINT,
  IN `Money` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `ACC_Receipt_SubjectMark` t SET
    t.`Money` = `Money`,
    t.`Description` = `Description`
  WHERE t.`ReceiptID` = `ReceiptID` AND t.`SubjectMarkID` = `SubjectMarkID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_Receipt_SubjectMark_DELETE`(
  IN `ReceiptID` BIGINT,
  IN `SubjectMarkID` BIGINT
)
BEGIN
  DELETE t FROM `ACC_Receipt_SubjectMark` t
  WHERE t.`ReceiptID` = `ReceiptID` AND t.`SubjectMarkID` = `SubjectMarkID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_Receipt_SubjectMark_GET`(
  IN `ReceiptID` BIGINT,
  IN `SubjectMarkID` BIGINT
)
BEGIN
  SELECT t.* FROM `ACC_Receipt_SubjectMark` t
  WHERE t.`ReceiptID` = `ReceiptID` AND t.`SubjectMarkID` = `SubjectMarkID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_Receipt_SubjectMark_GETALL`()
BEGIN
  SELECT t.* FROM `ACC_Receipt_SubjectMark` t
  ORDER BY t.`ReceiptID`, t.`SubjectMarkID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_Receipt_SubjectMark_SEARCH`(
  IN `ReceiptID` BIGINT,
  IN `SubjectMarkID` BIGINT,
  IN `Money` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `ACC_Receipt_SubjectMark` t
  WHERE (`ReceiptID` IS NULL OR t.`ReceiptID` = `ReceiptID`)
    AND (`SubjectMarkID` IS NULL OR t.`SubjectMarkID` = `SubjectMarkID`)
    AND (`Money` IS NULL OR t.`Money` = `Money`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
  ORDER BY t.`ReceiptID`, t.`SubjectMarkID`;
END$$
DELIMITER ;

-- ACC_StudentReceiptPlan (AccountObject/src/ACC_StudentReceiptPlan.cs)
DROP TABLE IF EXISTS `ACC_StudentReceiptPlan`;
CREATE TABLE `ACC_StudentReceiptPlan` (
  `StudentID` BIGINT NOT NULL,
  `ReceiptSegmentID` VARCHAR(255) NOT NULL,
  `Money` DECIMAL(18,4) NULL,
  `SubjectCount` INT NULL,
  `DiscountPercent` DECIMAL(18,4) NULL,
  `TotalMoney` DECIMAL(18,4) NULL,
  `IsCommit` TINYINT(1) NOT NULL DEFAULT 0,
  `DiscountDate` DATETIME NULL,
  `DiscountUser` VARCHAR(255) NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`StudentID`, `ReceiptSegmentID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_StudentReceiptPlan_ADD`(
  IN `StudentID` BIGINT,
  IN `ReceiptSegmentID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Money` DECIMAL(18,4),
  IN `SubjectCount` INT,
  IN `DiscountPercent` DECIMAL(18,4),
  IN `TotalMoney` DECIMAL(18,4),
  IN `IsCommit` TINYINT(1),
  IN `DiscountDate` DATETIME,
  IN `DiscountUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `ACC_StudentReceiptPlan` (`StudentID`, `ReceiptSegmentID`, `Money`, `SubjectCount`, `DiscountPercent`, `TotalMoney`, `IsCommit`, `DiscountDate`, `DiscountUser`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`StudentID`, `ReceiptSegmentID`, `Money`, `SubjectCount`, `DiscountPercent`, `TotalMoney`, IFNULL(`IsCommit`, 0), `DiscountDate`, `DiscountUser`, `Description`, `CreatedUser`, NOW());
END$$
DELIMITER ;

-- Dự kiến thu (frmStudentReceiptPlan) saves every edited row of its list through this, students who
-- have no plan in the item yet among them: a key that has no row gets one.
DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_StudentReceiptPlan_EDIT`(
  IN `StudentID` BIGINT,
  IN `ReceiptSegmentID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Money` DECIMAL(18,4),
  IN `SubjectCount` INT,
  IN `DiscountPercent` DECIMAL(18,4),
  IN `TotalMoney` DECIMAL(18,4),
  IN `IsCommit` TINYINT(1),
  IN `DiscountDate` DATETIME,
  IN `DiscountUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `ACC_StudentReceiptPlan` t SET
    t.`Money` = `Money`,
    t.`SubjectCount` = `SubjectCount`,
    t.`DiscountPercent` = `DiscountPercent`,
    t.`TotalMoney` = `TotalMoney`,
    t.`IsCommit` = IFNULL(`IsCommit`, t.`IsCommit`),
    t.`DiscountDate` = `DiscountDate`,
    t.`DiscountUser` = `DiscountUser`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`StudentID` = `StudentID` AND t.`ReceiptSegmentID` = `ReceiptSegmentID`;
  INSERT INTO `ACC_StudentReceiptPlan` (`StudentID`, `ReceiptSegmentID`, `Money`, `SubjectCount`, `DiscountPercent`, `TotalMoney`, `IsCommit`, `DiscountDate`, `DiscountUser`, `Description`, `CreatedUser`, `CreatedDate`)
  SELECT `StudentID`, `ReceiptSegmentID`, `Money`, `SubjectCount`, `DiscountPercent`, `TotalMoney`, IFNULL(`IsCommit`, 0), `DiscountDate`, `DiscountUser`, `Description`, `UpdatedUser`, NOW()
  FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM `ACC_StudentReceiptPlan` x WHERE x.`StudentID` = `StudentID` AND x.`ReceiptSegmentID` = `ReceiptSegmentID`);
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_StudentReceiptPlan_DELETE`(
  IN `StudentID` BIGINT,
  IN `ReceiptSegmentID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `ACC_StudentReceiptPlan` t
  WHERE t.`StudentID` = `StudentID` AND t.`ReceiptSegmentID` = `ReceiptSegmentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_StudentReceiptPlan_GET`(
  IN `StudentID` BIGINT,
  IN `ReceiptSegmentID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `ACC_StudentReceiptPlan` t
  WHERE t.`StudentID` = `StudentID` AND t.`ReceiptSegmentID` = `ReceiptSegmentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_StudentReceiptPlan_GETALL`()
BEGIN
  SELECT t.* FROM `ACC_StudentReceiptPlan` t
  ORDER BY t.`StudentID`, t.`ReceiptSegmentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_StudentReceiptPlan_SEARCH`(
  IN `StudentID` BIGINT,
  IN `ReceiptSegmentID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Money` DECIMAL(18,4),
  IN `SubjectCount` INT,
  IN `DiscountPercent` DECIMAL(18,4),
  IN `TotalMoney` DECIMAL(18,4),
  IN `IsCommit` TINYINT(1),
  IN `DiscountDate` DATETIME,
  IN `DiscountUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `ACC_StudentReceiptPlan` t
  WHERE (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`ReceiptSegmentID` IS NULL OR `ReceiptSegmentID` = '' OR t.`ReceiptSegmentID` = `ReceiptSegmentID`)
    AND (`Money` IS NULL OR t.`Money` = `Money`)
    AND (`SubjectCount` IS NULL OR t.`SubjectCount` = `SubjectCount`)
    AND (`DiscountPercent` IS NULL OR t.`DiscountPercent` = `DiscountPercent`)
    AND (`TotalMoney` IS NULL OR t.`TotalMoney` = `TotalMoney`)
    AND (`IsCommit` IS NULL OR t.`IsCommit` = `IsCommit`)
    AND (`DiscountDate` IS NULL OR t.`DiscountDate` = `DiscountDate`)
    AND (`DiscountUser` IS NULL OR `DiscountUser` = '' OR t.`DiscountUser` = `DiscountUser`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`StudentID`, t.`ReceiptSegmentID`;
END$$
DELIMITER ;

-- ACC_ReceiptDetail (AccountObject/src/Acc_ReceiptDetail.cs)
DROP TABLE IF EXISTS `ACC_ReceiptDetail`;
CREATE TABLE `ACC_ReceiptDetail` (
  `ReceiptID` BIGINT NOT NULL,
  `ReceiptSegmentID` VARCHAR(255) NOT NULL,
  `Money` DECIMAL(18,4) NULL,
  `Description` TEXT NULL,
  PRIMARY KEY (`ReceiptID`, `ReceiptSegmentID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail_ADD`(
  IN `ReceiptID` BIGINT,
  IN `ReceiptSegmentID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Money` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `ACC_ReceiptDetail` (`ReceiptID`, `ReceiptSegmentID`, `Money`, `Description`)
  VALUES (`ReceiptID`, `ReceiptSegmentID`, `Money`, `Description`);
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail_EDIT`(
  IN `ReceiptID` BIGINT,
  IN `ReceiptSegmentID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Money` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `ACC_ReceiptDetail` t SET
    t.`Money` = `Money`,
    t.`Description` = `Description`
  WHERE t.`ReceiptID` = `ReceiptID` AND t.`ReceiptSegmentID` = `ReceiptSegmentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail_DELETE`(
  IN `ReceiptID` BIGINT,
  IN `ReceiptSegmentID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `ACC_ReceiptDetail` t
  WHERE t.`ReceiptID` = `ReceiptID` AND t.`ReceiptSegmentID` = `ReceiptSegmentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail_GET`(
  IN `ReceiptID` BIGINT,
  IN `ReceiptSegmentID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `ACC_ReceiptDetail` t
  WHERE t.`ReceiptID` = `ReceiptID` AND t.`ReceiptSegmentID` = `ReceiptSegmentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail_GETALL`()
BEGIN
  SELECT t.* FROM `ACC_ReceiptDetail` t
  ORDER BY t.`ReceiptID`, t.`ReceiptSegmentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail_SEARCH`(
  IN `ReceiptID` BIGINT,
  IN `ReceiptSegmentID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Money` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `ACC_ReceiptDetail` t
  WHERE (`ReceiptID` IS NULL OR t.`ReceiptID` = `ReceiptID`)
    AND (`ReceiptSegmentID` IS NULL OR `ReceiptSegmentID` = '' OR t.`ReceiptSegmentID` = `ReceiptSegmentID`)
    AND (`Money` IS NULL OR t.`Money` = `Money`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
  ORDER BY t.`ReceiptID`, t.`ReceiptSegmentID`;
END$$
DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Account.Declaration Receipt screens: receipts, their detail rows, receipt plans, discounts and debts.
-- A student's plan row (ACC_StudentReceiptPlan) owes TotalMoney = Money * SubjectCount less
-- DiscountPercent; what the receipts not cancelled nor deleted hold for it is paid; the rest is
-- the debt (RemainMoney). The other receipts owe what their source row (re-register, graduation
-- exam, graduation practice, subject mark) holds in Money. Amounts are whole đồng: the screens
-- read a receipt's Money back through Convert.ToInt64(string).
-- ---------------------------------------------------------------------------------------------

-- The screens cast IsSelected to bool: MySqlConnector reads a TINYINT(1) column as bool but an
-- expression as a number, so the lists take IsSelected from this table's column.
CREATE TABLE IF NOT EXISTS `ACC_Flag` (`Value` TINYINT(1) NOT NULL PRIMARY KEY);
INSERT IGNORE INTO `ACC_Flag` (`Value`) VALUES (0), (1);

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptBook_GetForAddReceipt`(
  IN `ReceiptBookID` INT
)
BEGIN
  SELECT b.`ReceiptBookID`, b.`ReceiptBookCode`, b.`ReceiptBookCode2`, b.`StartReceiptNo`, b.`TotalReceiptNo`,
    GREATEST(CAST(IFNULL(b.`StartReceiptNo`, '1') AS SIGNED),
      IFNULL((SELECT MAX(CAST(r.`ReceiptNo` AS SIGNED)) + 1 FROM `ACC_Receipt` r
              WHERE r.`ReceiptBookID` = b.`ReceiptBookID` AND IFNULL(r.`IsDeleted`, 0) = 0), 0)) AS `NewReceiptNo`
  FROM `ACC_ReceiptBook` b
  WHERE b.`ReceiptBookID` = `ReceiptBookID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail_DeleteOfReceipt`(IN `ReceiptID` BIGINT)
BEGIN
  DELETE d FROM `ACC_ReceiptDetail` d WHERE d.`ReceiptID` = `ReceiptID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail2_DeleteOfReceipt`(IN `ReceiptID` BIGINT)
BEGIN
  DELETE d FROM `ACC_ReceiptDetail2` d WHERE d.`ReceiptID` = `ReceiptID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail3_DeleteOfReceipt`(IN `ReceiptID` BIGINT)
BEGIN
  DELETE d FROM `ACC_ReceiptDetail3` d WHERE d.`ReceiptID` = `ReceiptID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail4_DeleteOfReceipt`(IN `ReceiptID` BIGINT)
BEGIN
  DELETE d FROM `ACC_ReceiptDetail4` d WHERE d.`ReceiptID` = `ReceiptID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_Receipt_SubjectMark_DeleteOfReceipt`(IN `ReceiptID` BIGINT)
BEGIN
  DELETE d FROM `ACC_Receipt_SubjectMark` d WHERE d.`ReceiptID` = `ReceiptID`;
END$$
DELIMITER ;

-- Tuition items of a student: the plan rows, what other receipts paid, the debt left, and what
-- the given receipt holds (IsSelected, Money). NoHocPhi passes ReceiptID -1.
DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail_GetList`(
  IN `StudentID` BIGINT,
  IN `ReceiptID` BIGINT
)
BEGIN
  SELECT x.*, x.`TotalMoney` - x.`TotalMoneyReceptOther` AS `RemainMoney`
  FROM (
    SELECT p.`StudentID`, p.`ReceiptSegmentID`, s.`ReceiptSegmentName`, s.`Year`, s.`Semester`,
      p.`Money` AS `PlanMoney`, p.`SubjectCount`, p.`DiscountPercent`,
      ROUND(IFNULL(p.`Money`, 0) * IFNULL(p.`SubjectCount`, 1) * IFNULL(p.`DiscountPercent`, 0) / 100, 0) AS `DiscountMoney`,
      IFNULL(p.`TotalMoney`, 0) AS `TotalMoney`,
      IFNULL((SELECT SUM(d.`Money`) FROM `ACC_ReceiptDetail` d JOIN `ACC_Receipt` r ON r.`ReceiptID` = d.`ReceiptID`
              WHERE d.`ReceiptSegmentID` = p.`ReceiptSegmentID` AND r.`StudentID` = p.`StudentID`
                AND r.`ReceiptID` <> IFNULL(`ReceiptID`, -1)
                AND IFNULL(r.`IsCanceled`, 0) = 0 AND IFNULL(r.`IsDeleted`, 0) = 0), 0) AS `TotalMoneyReceptOther`,
      CAST(c.`Money` AS SIGNED) AS `Money`, sel.`Value` AS `IsSelected`, 0 AS `IsEdit`,
      p.`CreatedUser`, p.`CreatedDate`
    FROM `ACC_StudentReceiptPlan` p
    JOIN `ACC_ReceiptSegment` s ON s.`ReceiptSegmentID` = p.`ReceiptSegmentID`
    LEFT JOIN `ACC_ReceiptDetail` c ON c.`ReceiptID` = `ReceiptID` AND c.`ReceiptSegmentID` = p.`ReceiptSegmentID`
    JOIN `ACC_Flag` sel ON sel.`Value` = (c.`ReceiptID` IS NOT NULL)
    WHERE p.`StudentID` = `StudentID`
  ) x
  ORDER BY x.`Year`, x.`Semester`, x.`ReceiptSegmentID`;
END$$
DELIMITER ;

-- Items of a receipt group that are not planned per student (other receipts): the item's own
-- money, and what the given receipt holds. A null group lists the groups marked IsOtherReceipt.
DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail_GetListOther`(
  IN `ReceiptSegmentGroupID` INT,
  IN `ReceiptID` BIGINT
)
BEGIN
  SELECT s.`ReceiptSegmentID`, s.`ReceiptSegmentName`, s.`ReceiptSegmentGroupID`, s.`Money` AS `PlanMoney`,
    CAST(c.`Money` AS SIGNED) AS `Money`, sel.`Value` AS `IsSelected`, c.`Description`
  FROM `ACC_ReceiptSegment` s
  JOIN `ACC_ReceiptSegmentGroup` g ON g.`ReceiptSegmentGroupID` = s.`ReceiptSegmentGroupID`
  LEFT JOIN `ACC_ReceiptDetail` c ON c.`ReceiptID` = `ReceiptID` AND c.`ReceiptSegmentID` = s.`ReceiptSegmentID`
  JOIN `ACC_Flag` sel ON sel.`Value` = (c.`ReceiptID` IS NOT NULL)
  WHERE (`ReceiptSegmentGroupID` IS NULL AND IFNULL(g.`IsOtherReceipt`, 0) = 1)
     OR s.`ReceiptSegmentGroupID` = `ReceiptSegmentGroupID`
     OR c.`ReceiptID` IS NOT NULL
  ORDER BY s.`ReceiptSegmentID`;
END$$
DELIMITER ;

-- Re-learn (IsExamRegister 0) or re-exam (1) registrations of a student that carry a fee.
DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail2_GetList`(
  IN `StudentID` BIGINT,
  IN `ReceiptID` BIGINT,
  IN `ReceiptSegmentGroupID` INT,
  IN `IsExamRegister` TINYINT(1)
)
BEGIN
  SELECT x.*, x.`TotalMoney` - x.`TotalMoneyReceptOther` AS `RemainMoney`
  FROM (
    SELECT g.`ReRegisterID`, g.`SubjectID`, sb.`SubjectName` AS `ReasonName`, g.`YearID`, g.`Semester`,
      IFNULL(g.`Money`, 0) AS `TotalMoney`,
      IFNULL((SELECT SUM(d.`Money`) FROM `ACC_ReceiptDetail2` d JOIN `ACC_Receipt` r ON r.`ReceiptID` = d.`ReceiptID`
              WHERE d.`ReRegisterID` = g.`ReRegisterID` AND r.`ReceiptID` <> IFNULL(`ReceiptID`, -1)
                AND IFNULL(r.`IsCanceled`, 0) = 0 AND IFNULL(r.`IsDeleted`, 0) = 0), 0) AS `TotalMoneyReceptOther`,
      CAST(c.`Money` AS SIGNED) AS `Money`, sel.`Value` AS `IsSelected`
    FROM `SIM_ReRegister` g
    LEFT JOIN `SIM_Subject` sb ON sb.`SubjectID` = g.`SubjectID`
    LEFT JOIN `ACC_ReceiptDetail2` c ON c.`ReceiptID` = `ReceiptID` AND c.`ReRegisterID` = g.`ReRegisterID`
    JOIN `ACC_Flag` sel ON sel.`Value` = (c.`ReceiptID` IS NOT NULL)
    WHERE g.`StudentID` = `StudentID`
      AND (`IsExamRegister` IS NULL OR IFNULL(g.`IsExamRegister`, 0) = `IsExamRegister`)
  ) x
  ORDER BY x.`YearID`, x.`Semester`, x.`ReasonName`;
END$$
DELIMITER ;

-- Graduation exam results of a student that carry a fee.
DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail3_GetList`(
  IN `StudentID` BIGINT,
  IN `ReceiptID` BIGINT,
  IN `ReceiptSegmentGroupID` INT
)
BEGIN
  SELECT x.*, x.`TotalMoney` - x.`TotalMoneyReceptOther` AS `RemainMoney`
  FROM (
    SELECT g.`GraduationResultID`, CONCAT('Thi tốt nghiệp lần ', IFNULL(g.`OrderExam`, 1)) AS `ReasonName`,
      IFNULL(g.`Money`, 0) AS `TotalMoney`,
      IFNULL((SELECT SUM(d.`Money`) FROM `ACC_ReceiptDetail3` d JOIN `ACC_Receipt` r ON r.`ReceiptID` = d.`ReceiptID`
              WHERE d.`GraduationResultID` = g.`GraduationResultID` AND r.`ReceiptID` <> IFNULL(`ReceiptID`, -1)
                AND IFNULL(r.`IsCanceled`, 0) = 0 AND IFNULL(r.`IsDeleted`, 0) = 0), 0) AS `TotalMoneyReceptOther`,
      CAST(c.`Money` AS SIGNED) AS `Money`, sel.`Value` AS `IsSelected`
    FROM `SIM_GraduationResult` g
    LEFT JOIN `ACC_ReceiptDetail3` c ON c.`ReceiptID` = `ReceiptID` AND c.`GraduationResultID` = g.`GraduationResultID`
    JOIN `ACC_Flag` sel ON sel.`Value` = (c.`ReceiptID` IS NOT NULL)
    WHERE g.`StudentID` = `StudentID`
  ) x
  ORDER BY x.`GraduationResultID`;
END$$
DELIMITER ;

-- Graduation practice registrations of a student that carry a fee.
DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptDetail4_GetList`(
  IN `StudentID` BIGINT,
  IN `ReceiptID` BIGINT,
  IN `ReceiptSegmentGroupID` INT
)
BEGIN
  SELECT x.*, x.`TotalMoney` - x.`TotalMoneyReceptOther` AS `RemainMoney`
  FROM (
    SELECT g.`RegisterGraduationPracticeID`, IFNULL(g.`Description`, 'Thực tập tốt nghiệp') AS `ReasonName`,
      g.`YearID`, g.`Semester`, IFNULL(g.`Money`, 0) AS `TotalMoney`,
      IFNULL((SELECT SUM(d.`Money`) FROM `ACC_ReceiptDetail4` d JOIN `ACC_Receipt` r ON r.`ReceiptID` = d.`ReceiptID`
              WHERE d.`RegisterGraduationPracticeID` = g.`RegisterGraduationPracticeID` AND r.`ReceiptID` <> IFNULL(`ReceiptID`, -1)
                AND IFNULL(r.`IsCanceled`, 0) = 0 AND IFNULL(r.`IsDeleted`, 0) = 0), 0) AS `TotalMoneyReceptOther`,
      CAST(c.`Money` AS SIGNED) AS `Money`, sel.`Value` AS `IsSelected`
    FROM `SIM_RegisterGraduationPractice` g
    LEFT JOIN `ACC_ReceiptDetail4` c ON c.`ReceiptID` = `ReceiptID` AND c.`RegisterGraduationPracticeID` = g.`RegisterGraduationPracticeID`
    JOIN `ACC_Flag` sel ON sel.`Value` = (c.`ReceiptID` IS NOT NULL)
    WHERE g.`StudentID` = `StudentID`
  ) x
  ORDER BY x.`YearID`, x.`Semester`;
END$$
DELIMITER ;

-- Subject marks of a student that carry a fee (credit-based tuition).
DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_Receipt_SubjectMark_GetList`(
  IN `StudentID` BIGINT,
  IN `ReceiptID` BIGINT,
  IN `ReceiptSegmentGroupID` INT
)
BEGIN
  SELECT x.*, x.`TotalMoney` - x.`TotalMoneyReceptOther` AS `RemainMoney`
  FROM (
    SELECT m.`SubjectMarkID`, m.`SubjectID`, sb.`SubjectName` AS `ReasonName`, IFNULL(m.`Money`, 0) AS `TotalMoney`,
      IFNULL((SELECT SUM(d.`Money`) FROM `ACC_Receipt_SubjectMark` d JOIN `ACC_Receipt` r ON r.`ReceiptID` = d.`ReceiptID`
              WHERE d.`SubjectMarkID` = m.`SubjectMarkID` AND r.`ReceiptID` <> IFNULL(`ReceiptID`, -1)
                AND IFNULL(r.`IsCanceled`, 0) = 0 AND IFNULL(r.`IsDeleted`, 0) = 0), 0) AS `TotalMoneyReceptOther`,
      CAST(c.`Money` AS SIGNED) AS `Money`, sel.`Value` AS `IsSelected`
    FROM `SIM_SubjectMark` m
    LEFT JOIN `SIM_Subject` sb ON sb.`SubjectID` = m.`SubjectID`
    LEFT JOIN `ACC_Receipt_SubjectMark` c ON c.`ReceiptID` = `ReceiptID` AND c.`SubjectMarkID` = m.`SubjectMarkID`
    JOIN `ACC_Flag` sel ON sel.`Value` = (c.`ReceiptID` IS NOT NULL)
    WHERE m.`StudentID` = `StudentID` AND (IFNULL(m.`Money`, 0) > 0 OR c.`ReceiptID` IS NOT NULL)
  ) x
  ORDER BY x.`ReasonName`;
END$$
DELIMITER ;

-- A new student (status 0) who holds a tuition receipt, not cancelled nor deleted, becomes a
-- student who studies (status 1).
DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_Receipt_SetStatusOfStudent`(
  IN `StudentID` BIGINT,
  IN `ReceiptSegmentGroupID_HP` INT
)
BEGIN
  UPDATE `SIM_Student` s SET s.`Status` = 1
  WHERE s.`StudentID` = `StudentID` AND IFNULL(s.`Status`, 0) = 0
    AND EXISTS (SELECT 1 FROM `ACC_Receipt` r WHERE r.`StudentID` = s.`StudentID`
                AND r.`ReceiptSegmentGroupID` = `ReceiptSegmentGroupID_HP`
                AND IFNULL(r.`IsCanceled`, 0) = 0 AND IFNULL(r.`IsDeleted`, 0) = 0);
END$$
DELIMITER ;

-- Gives a student the plan rows of the receipt plans (ACC_ReceiptPlan) of the student's class
-- (course, level, training type, special branch) that the student does not hold yet. Returns ''
-- when done, else the reason.
DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_StudentReceiptPlan_AutoCreateForStudent`(
  IN `StudentID` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  IF NOT EXISTS (SELECT 1 FROM `SIM_Student` s WHERE s.`StudentID` = `StudentID`) THEN
    SELECT 'Không tìm thấy sinh viên!' AS `Result`;
  ELSE
    INSERT INTO `ACC_StudentReceiptPlan` (`StudentID`, `ReceiptSegmentID`, `Money`, `SubjectCount`, `DiscountPercent`,
      `TotalMoney`, `IsCommit`, `CreatedDate`, `CreatedUser`)
    SELECT s.`StudentID`, p.`ReceiptSegmentID`, p.`Money`, 1, 0, p.`Money`, 0, NOW(), `CreatedUser`
    FROM `SIM_Student` s
    JOIN `SIM_Class` c ON c.`ClassID` = s.`ClassID`
    JOIN `ACC_ReceiptPlan` p ON p.`CourseID` = c.`CourseID` AND p.`TrainingLevelID` = c.`TrainingLevelID`
      AND (p.`TrainingType` IS NULL OR p.`TrainingType` = c.`TrainingType`)
      AND (p.`SpecialBranchID` IS NULL OR p.`SpecialBranchID` = c.`SpecialBranchID`)
    WHERE s.`StudentID` = `StudentID`
      AND NOT EXISTS (SELECT 1 FROM `ACC_StudentReceiptPlan` x WHERE x.`StudentID` = s.`StudentID` AND x.`ReceiptSegmentID` = p.`ReceiptSegmentID`);
    SELECT '' AS `Result`;
  END IF;
END$$
DELIMITER ;

-- Plan rows of the students of the filtered classes in one receipt item, for the discount
-- screen. DiscountPercent -1 lists all of them; another value, those with that discount.
DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_DiscountReceipt`(
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ScienceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CourseID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DiscountPercent` DECIMAL(18,4),
  IN `ReceiptSegmentID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT p.*, s.`StudentCode`, CONCAT(IFNULL(s.`StudentFirstName`, ''), ' ', IFNULL(s.`StudentLastName`, '')) AS `FullName`,
    s.`ClassID`, ROUND(IFNULL(p.`Money`, 0) * IFNULL(p.`SubjectCount`, 1) * IFNULL(p.`DiscountPercent`, 0) / 100, 0) AS `DiscountMoney`,
    0 AS `IsEdit`
  FROM `ACC_StudentReceiptPlan` p
  JOIN `SIM_Student` s ON s.`StudentID` = p.`StudentID`
  JOIN `SIM_Class` c ON c.`ClassID` = s.`ClassID`
  WHERE p.`ReceiptSegmentID` = `ReceiptSegmentID`
    AND (`ClassID` IS NULL OR `ClassID` = '' OR c.`ClassID` = `ClassID`)
    AND (`ScienceID` IS NULL OR `ScienceID` = '' OR c.`ScienceID` = `ScienceID`)
    AND (`CourseID` IS NULL OR `CourseID` = '' OR c.`CourseID` = `CourseID`)
    AND (`TrainingLevelID` IS NULL OR `TrainingLevelID` = '' OR c.`TrainingLevelID` = `TrainingLevelID`)
    AND (`BranchID` IS NULL OR `BranchID` = '' OR c.`BranchID` = `BranchID`)
    AND (`SpecialBranchID` IS NULL OR `SpecialBranchID` = '' OR c.`SpecialBranchID` = `SpecialBranchID`)
    AND (IFNULL(`DiscountPercent`, -1) = -1 OR IFNULL(p.`DiscountPercent`, 0) <> 0)
  ORDER BY s.`ClassID`, s.`StudentLastName`, s.`StudentFirstName`;
END$$
DELIMITER ;

-- Students of the filtered classes with their plan row (if any) in one receipt item, for the plan screen.
-- Dự kiến thu: every student of the filtered classes.
DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_StudentReceiptPlan_SearchForEdit`(
  IN `CourseID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceiptSegmentID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ScienceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingType` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT s.`StudentID`, p.`ReceiptSegmentID`, p.`Money`, p.`SubjectCount`, p.`DiscountPercent`, p.`TotalMoney`, p.`IsCommit`,
    p.`DiscountDate`, p.`DiscountUser`, p.`Description`, p.`CreatedDate`, p.`CreatedUser`, p.`UpdatedDate`, p.`UpdatedUser`,
    s.`StudentCode`, CONCAT(IFNULL(s.`StudentFirstName`, ''), ' ', IFNULL(s.`StudentLastName`, '')) AS `FullName`, s.`ClassID`,
    ROUND(IFNULL(p.`Money`, 0) * IFNULL(p.`SubjectCount`, 1) * IFNULL(p.`DiscountPercent`, 0) / 100, 0) AS `DiscountMoney`,
    0 AS `IsEdit`
  FROM `SIM_Student` s
  JOIN `SIM_Class` c ON c.`ClassID` = s.`ClassID`
  LEFT JOIN `ACC_StudentReceiptPlan` p ON p.`StudentID` = s.`StudentID` AND p.`ReceiptSegmentID` = `ReceiptSegmentID`
  WHERE IFNULL(s.`IsDeleted`, 0) = 0
    AND (`ClassID` IS NULL OR `ClassID` = '' OR c.`ClassID` = `ClassID`)
    AND (`ScienceID` IS NULL OR `ScienceID` = '' OR c.`ScienceID` = `ScienceID`)
    AND (`CourseID` IS NULL OR `CourseID` = '' OR c.`CourseID` = `CourseID`)
    AND (`TrainingLevelID` IS NULL OR `TrainingLevelID` = '' OR c.`TrainingLevelID` = `TrainingLevelID`)
    AND (`TrainingType` IS NULL OR `TrainingType` = '' OR c.`TrainingType` = `TrainingType`)
    AND (`BranchID` IS NULL OR `BranchID` = '' OR c.`BranchID` = `BranchID`)
    AND (`SpecialBranchID` IS NULL OR `SpecialBranchID` = '' OR c.`SpecialBranchID` = `SpecialBranchID`)
  ORDER BY s.`ClassID`, s.`StudentLastName`, s.`StudentFirstName`;
END$$
DELIMITER ;

-- Dự kiến thu, "Lấy từ tín chỉ": the count becomes the credits (UnitText) of the class subjects that the
-- student's marks hold in the item's year and semester; the rows are marked changed, to be saved.
DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_StudentReceiptPlan_SearchForEdit43`(
  IN `CourseID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceiptSegmentID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ScienceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingType` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT x.*, ROUND(IFNULL(x.`Money`, 0) * IFNULL(x.`SubjectCount`, 1) * (100 - IFNULL(x.`DiscountPercent`, 0)) / 100, 0) AS `TotalMoney`,
    ROUND(IFNULL(x.`Money`, 0) * IFNULL(x.`SubjectCount`, 1) * IFNULL(x.`DiscountPercent`, 0) / 100, 0) AS `DiscountMoney`
  FROM (
    SELECT s.`StudentID`, p.`ReceiptSegmentID`, IFNULL(p.`Money`, rs.`Money`) AS `Money`, IFNULL((SELECT SUM(cs.`UnitText`) FROM `SIM_SubjectMark` m
        JOIN `SIM_Class_Subject` cs ON cs.`ClassSubjectID` = m.`ClassSubjectID`
        WHERE m.`StudentID` = s.`StudentID` AND cs.`YearID` = rs.`Year` AND cs.`Semester` = rs.`Semester`), p.`SubjectCount`) AS `SubjectCount`,
      p.`DiscountPercent`, p.`IsCommit`, p.`DiscountDate`, p.`DiscountUser`, p.`Description`, p.`CreatedDate`, p.`CreatedUser`,
      p.`UpdatedDate`, p.`UpdatedUser`, s.`StudentCode`,
      CONCAT(IFNULL(s.`StudentFirstName`, ''), ' ', IFNULL(s.`StudentLastName`, '')) AS `FullName`, s.`ClassID`, 1 AS `IsEdit`
    FROM `SIM_Student` s
    JOIN `SIM_Class` c ON c.`ClassID` = s.`ClassID`
    LEFT JOIN `ACC_ReceiptSegment` rs ON rs.`ReceiptSegmentID` = `ReceiptSegmentID`
    LEFT JOIN `ACC_StudentReceiptPlan` p ON p.`StudentID` = s.`StudentID` AND p.`ReceiptSegmentID` = `ReceiptSegmentID`
  WHERE IFNULL(s.`IsDeleted`, 0) = 0
    AND (`ClassID` IS NULL OR `ClassID` = '' OR c.`ClassID` = `ClassID`)
    AND (`ScienceID` IS NULL OR `ScienceID` = '' OR c.`ScienceID` = `ScienceID`)
    AND (`CourseID` IS NULL OR `CourseID` = '' OR c.`CourseID` = `CourseID`)
    AND (`TrainingLevelID` IS NULL OR `TrainingLevelID` = '' OR c.`TrainingLevelID` = `TrainingLevelID`)
    AND (`TrainingType` IS NULL OR `TrainingType` = '' OR c.`TrainingType` = `TrainingType`)
    AND (`BranchID` IS NULL OR `BranchID` = '' OR c.`BranchID` = `BranchID`)
    AND (`SpecialBranchID` IS NULL OR `SpecialBranchID` = '' OR c.`SpecialBranchID` = `SpecialBranchID`)
  ) x
  ORDER BY x.`ClassID`, x.`FullName`;
END$$
DELIMITER ;

-- Dự kiến thu, "Lấy từ hồ sơ": the unit price becomes the one in the student's record
-- (NextReceiptPlanMoney); the rows are marked changed, to be saved.
DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_StudentReceiptPlan_SearchForEdit_FromStudent`(
  IN `CourseID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceiptSegmentID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ScienceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingType` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT x.*, ROUND(IFNULL(x.`Money`, 0) * IFNULL(x.`SubjectCount`, 1) * (100 - IFNULL(x.`DiscountPercent`, 0)) / 100, 0) AS `TotalMoney`,
    ROUND(IFNULL(x.`Money`, 0) * IFNULL(x.`SubjectCount`, 1) * IFNULL(x.`DiscountPercent`, 0) / 100, 0) AS `DiscountMoney`
  FROM (
    SELECT s.`StudentID`, p.`ReceiptSegmentID`, IFNULL(s.`NextReceiptPlanMoney`, IFNULL(p.`Money`, rs.`Money`)) AS `Money`, IFNULL(p.`SubjectCount`, 1) AS `SubjectCount`,
      p.`DiscountPercent`, p.`IsCommit`, p.`DiscountDate`, p.`DiscountUser`, p.`Description`, p.`CreatedDate`, p.`CreatedUser`,
      p.`UpdatedDate`, p.`UpdatedUser`, s.`StudentCode`,
      CONCAT(IFNULL(s.`StudentFirstName`, ''), ' ', IFNULL(s.`StudentLastName`, '')) AS `FullName`, s.`ClassID`, 1 AS `IsEdit`
    FROM `SIM_Student` s
    JOIN `SIM_Class` c ON c.`ClassID` = s.`ClassID`
    LEFT JOIN `ACC_ReceiptSegment` rs ON rs.`ReceiptSegmentID` = `ReceiptSegmentID`
    LEFT JOIN `ACC_StudentReceiptPlan` p ON p.`StudentID` = s.`StudentID` AND p.`ReceiptSegmentID` = `ReceiptSegmentID`
  WHERE IFNULL(s.`IsDeleted`, 0) = 0
    AND (`ClassID` IS NULL OR `ClassID` = '' OR c.`ClassID` = `ClassID`)
    AND (`ScienceID` IS NULL OR `ScienceID` = '' OR c.`ScienceID` = `ScienceID`)
    AND (`CourseID` IS NULL OR `CourseID` = '' OR c.`CourseID` = `CourseID`)
    AND (`TrainingLevelID` IS NULL OR `TrainingLevelID` = '' OR c.`TrainingLevelID` = `TrainingLevelID`)
    AND (`TrainingType` IS NULL OR `TrainingType` = '' OR c.`TrainingType` = `TrainingType`)
    AND (`BranchID` IS NULL OR `BranchID` = '' OR c.`BranchID` = `BranchID`)
    AND (`SpecialBranchID` IS NULL OR `SpecialBranchID` = '' OR c.`SpecialBranchID` = `SpecialBranchID`)
  ) x
  ORDER BY x.`ClassID`, x.`FullName`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_Search_ReceiptPlanOfStudent`(
  IN `StudentID` BIGINT,
  IN `ReceiptSegmentID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT p.* FROM `ACC_StudentReceiptPlan` p
  WHERE p.`StudentID` = `StudentID` AND p.`ReceiptSegmentID` = `ReceiptSegmentID`;
END$$
DELIMITER ;

-- Writes a receipt plan's money into the plan rows of one student (StudentID given) or of every
-- student of the plan's classes; an existing row keeps its subject count and discount.
DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptPlan_UpdateStudentReceiptPlan`(
  IN `StudentID` BIGINT,
  IN `ReceiptSegmentID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CourseID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingType` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Money` DECIMAL(18,4),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `ACC_StudentReceiptPlan` p
  JOIN `SIM_Student` s ON s.`StudentID` = p.`StudentID`
  JOIN `SIM_Class` c ON c.`ClassID` = s.`ClassID`
  SET p.`Money` = `Money`,
      p.`TotalMoney` = ROUND(`Money` * IFNULL(p.`SubjectCount`, 1) * (100 - IFNULL(p.`DiscountPercent`, 0)) / 100, 0),
      p.`UpdatedUser` = `CreatedUser`, p.`UpdatedDate` = NOW()
  WHERE p.`ReceiptSegmentID` = `ReceiptSegmentID`
    AND (s.`StudentID` = `StudentID` OR (`StudentID` IS NULL AND c.`CourseID` = `CourseID` AND c.`TrainingLevelID` = `TrainingLevelID`
      AND (`TrainingType` IS NULL OR `TrainingType` = '' OR c.`TrainingType` = `TrainingType`)
      AND (`SpecialBranchID` IS NULL OR `SpecialBranchID` = '' OR c.`SpecialBranchID` = `SpecialBranchID`)));
  INSERT INTO `ACC_StudentReceiptPlan` (`StudentID`, `ReceiptSegmentID`, `Money`, `SubjectCount`, `DiscountPercent`,
    `TotalMoney`, `IsCommit`, `CreatedDate`, `CreatedUser`)
  SELECT s.`StudentID`, `ReceiptSegmentID`, `Money`, 1, 0, `Money`, 0, NOW(), `CreatedUser`
  FROM `SIM_Student` s
  LEFT JOIN `SIM_Class` c ON c.`ClassID` = s.`ClassID`
  WHERE IFNULL(s.`IsDeleted`, 0) = 0
    AND (s.`StudentID` = `StudentID` OR (`StudentID` IS NULL AND c.`CourseID` = `CourseID` AND c.`TrainingLevelID` = `TrainingLevelID`
      AND (`TrainingType` IS NULL OR `TrainingType` = '' OR c.`TrainingType` = `TrainingType`)
      AND (`SpecialBranchID` IS NULL OR `SpecialBranchID` = '' OR c.`SpecialBranchID` = `SpecialBranchID`)))
    AND NOT EXISTS (SELECT 1 FROM `ACC_StudentReceiptPlan` x WHERE x.`StudentID` = s.`StudentID` AND x.`ReceiptSegmentID` = `ReceiptSegmentID`);
END$$
DELIMITER ;

-- Removes the plan rows of a receipt plan's item from the students of its classes, except the
-- rows that a receipt already pays.
DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptPlan_DeleteStudentReceiptPlan`(
  IN `ReceiptSegmentID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CourseID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingType` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE p FROM `ACC_StudentReceiptPlan` p
  JOIN `SIM_Student` s ON s.`StudentID` = p.`StudentID`
  JOIN `SIM_Class` c ON c.`ClassID` = s.`ClassID`
  WHERE p.`ReceiptSegmentID` = `ReceiptSegmentID` AND c.`CourseID` = `CourseID` AND c.`TrainingLevelID` = `TrainingLevelID`
      AND (`TrainingType` IS NULL OR `TrainingType` = '' OR c.`TrainingType` = `TrainingType`)
      AND (`SpecialBranchID` IS NULL OR `SpecialBranchID` = '' OR c.`SpecialBranchID` = `SpecialBranchID`)
    AND NOT EXISTS (SELECT 1 FROM `ACC_ReceiptDetail` d JOIN `ACC_Receipt` r ON r.`ReceiptID` = d.`ReceiptID`
                    WHERE d.`ReceiptSegmentID` = p.`ReceiptSegmentID` AND r.`StudentID` = p.`StudentID` AND IFNULL(r.`IsDeleted`, 0) = 0);
END$$
DELIMITER ;

-- The classes of a receipt plan whose students already hold plan rows in its item.
DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ReceiptPlan_ExistStudentReceiptPlan`(
  IN `ReceiptSegmentID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CourseID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingType` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT DISTINCT c.`ClassID`, c.`ClassName`
  FROM `ACC_StudentReceiptPlan` p
  JOIN `SIM_Student` s ON s.`StudentID` = p.`StudentID`
  JOIN `SIM_Class` c ON c.`ClassID` = s.`ClassID`
  WHERE p.`ReceiptSegmentID` = `ReceiptSegmentID` AND c.`CourseID` = `CourseID` AND c.`TrainingLevelID` = `TrainingLevelID`
      AND (`TrainingType` IS NULL OR `TrainingType` = '' OR c.`TrainingType` = `TrainingType`)
      AND (`SpecialBranchID` IS NULL OR `SpecialBranchID` = '' OR c.`SpecialBranchID` = `SpecialBranchID`)
  ORDER BY c.`ClassID`;
END$$
DELIMITER ;

-- Debts of the students of the filtered classes (Status: the students' status, null for all):
-- what their plans owe, what receipts paid, and the rest.
DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_TrackingDebt`(
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ScienceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CourseID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingType` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OfficeID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Status` INT
)
BEGIN
  SELECT x.*, x.`TotalMoney` - x.`PaidMoney` AS `RemainMoney`
  FROM (
    SELECT s.`StudentID`, s.`StudentCode`, CONCAT(IFNULL(s.`StudentFirstName`, ''), ' ', IFNULL(s.`StudentLastName`, '')) AS `FullName`,
      c.`ClassID`, c.`ClassName`,
      SUM(IFNULL(p.`TotalMoney`, 0)) AS `TotalMoney`,
      SUM(IFNULL((SELECT SUM(d.`Money`) FROM `ACC_ReceiptDetail` d JOIN `ACC_Receipt` r ON r.`ReceiptID` = d.`ReceiptID`
                  WHERE d.`ReceiptSegmentID` = p.`ReceiptSegmentID` AND r.`StudentID` = p.`StudentID`
                    AND IFNULL(r.`IsCanceled`, 0) = 0 AND IFNULL(r.`IsDeleted`, 0) = 0), 0)) AS `PaidMoney`
    FROM `ACC_StudentReceiptPlan` p
    JOIN `SIM_Student` s ON s.`StudentID` = p.`StudentID`
    JOIN `SIM_Class` c ON c.`ClassID` = s.`ClassID`
    WHERE IFNULL(s.`IsDeleted`, 0) = 0
      AND (`ClassID` IS NULL OR `ClassID` = '' OR c.`ClassID` = `ClassID`)
      AND (`ScienceID` IS NULL OR `ScienceID` = '' OR c.`ScienceID` = `ScienceID`)
      AND (`CourseID` IS NULL OR `CourseID` = '' OR c.`CourseID` = `CourseID`)
      AND (`TrainingLevelID` IS NULL OR `TrainingLevelID` = '' OR c.`TrainingLevelID` = `TrainingLevelID`)
      AND (`TrainingType` IS NULL OR `TrainingType` = '' OR c.`TrainingType` = `TrainingType`)
      AND (`BranchID` IS NULL OR `BranchID` = '' OR c.`BranchID` = `BranchID`)
      AND (`SpecialBranchID` IS NULL OR `SpecialBranchID` = '' OR c.`SpecialBranchID` = `SpecialBranchID`)
      AND (`OfficeID` IS NULL OR `OfficeID` = '' OR c.`OfficeID` = `OfficeID`)
      AND (`Status` IS NULL OR s.`Status` = `Status`)
    GROUP BY s.`StudentID`, s.`StudentCode`, s.`StudentFirstName`, s.`StudentLastName`, c.`ClassID`, c.`ClassName`
  ) x
  ORDER BY x.`ClassID`, x.`FullName`;
END$$
DELIMITER ;

-- The same debts summed by class.
DELIMITER $$
CREATE OR REPLACE PROCEDURE `ACC_ClassTrackingDebt`(
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ScienceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CourseID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingType` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OfficeID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Status` INT
)
BEGIN
  SELECT x.`ClassID`, x.`ClassName`, COUNT(*) AS `StudentCount`, SUM(x.`TotalMoney`) AS `TotalMoney`, SUM(x.`PaidMoney`) AS `PaidMoney`,
    SUM(x.`TotalMoney` - x.`PaidMoney`) AS `RemainMoney`, SUM(x.`TotalMoney` > x.`PaidMoney`) AS `DebtStudentCount`
  FROM (
    SELECT s.`StudentID`, s.`StudentCode`, CONCAT(IFNULL(s.`StudentFirstName`, ''), ' ', IFNULL(s.`StudentLastName`, '')) AS `FullName`,
      c.`ClassID`, c.`ClassName`,
      SUM(IFNULL(p.`TotalMoney`, 0)) AS `TotalMoney`,
      SUM(IFNULL((SELECT SUM(d.`Money`) FROM `ACC_ReceiptDetail` d JOIN `ACC_Receipt` r ON r.`ReceiptID` = d.`ReceiptID`
                  WHERE d.`ReceiptSegmentID` = p.`ReceiptSegmentID` AND r.`StudentID` = p.`StudentID`
                    AND IFNULL(r.`IsCanceled`, 0) = 0 AND IFNULL(r.`IsDeleted`, 0) = 0), 0)) AS `PaidMoney`
    FROM `ACC_StudentReceiptPlan` p
    JOIN `SIM_Student` s ON s.`StudentID` = p.`StudentID`
    JOIN `SIM_Class` c ON c.`ClassID` = s.`ClassID`
    WHERE IFNULL(s.`IsDeleted`, 0) = 0
      AND (`ClassID` IS NULL OR `ClassID` = '' OR c.`ClassID` = `ClassID`)
      AND (`ScienceID` IS NULL OR `ScienceID` = '' OR c.`ScienceID` = `ScienceID`)
      AND (`CourseID` IS NULL OR `CourseID` = '' OR c.`CourseID` = `CourseID`)
      AND (`TrainingLevelID` IS NULL OR `TrainingLevelID` = '' OR c.`TrainingLevelID` = `TrainingLevelID`)
      AND (`TrainingType` IS NULL OR `TrainingType` = '' OR c.`TrainingType` = `TrainingType`)
      AND (`BranchID` IS NULL OR `BranchID` = '' OR c.`BranchID` = `BranchID`)
      AND (`SpecialBranchID` IS NULL OR `SpecialBranchID` = '' OR c.`SpecialBranchID` = `SpecialBranchID`)
      AND (`OfficeID` IS NULL OR `OfficeID` = '' OR c.`OfficeID` = `OfficeID`)
      AND (`Status` IS NULL OR s.`Status` = `Status`)
    GROUP BY s.`StudentID`, s.`StudentCode`, s.`StudentFirstName`, s.`StudentLastName`, c.`ClassID`, c.`ClassName`
  ) x
  GROUP BY x.`ClassID`, x.`ClassName`
  ORDER BY x.`ClassID`;
END$$
DELIMITER ;

-- The receipt groups that the code names by number (AccountObject.ReceiptSegmentGroup): the
-- receipt books and receipts of each screen are filed under them.
INSERT IGNORE INTO `ACC_ReceiptSegmentGroup` (`ReceiptSegmentGroupID`, `ReceiptSegmentGroupCode`, `ReceiptSegmentGroupName`, `IsOtherReceipt`, `IsSystem`, `IsRequired`, `CreatedDate`, `CreatedUser`) VALUES
  (1, 'TS', 'Tuyển sinh', 0, 1, 0, NOW(), 'administrator'),
  (2, 'HP', 'Học phí', 0, 1, 1, NOW(), 'administrator'),
  (3, 'HL', 'Học lại', 0, 1, 0, NOW(), 'administrator'),
  (4, 'TL', 'Thi lại', 0, 1, 0, NOW(), 'administrator'),
  (6, 'TTTN', 'Thực tập tốt nghiệp', 0, 1, 0, NOW(), 'administrator'),
  (7, 'TTN', 'Thi tốt nghiệp', 0, 1, 0, NOW(), 'administrator');
