-- Tables and CRUD procedures for the object classes of FamObject.
-- Generated from the classes (C_ columns, member field types, procedure calls).

-- FAM_Device (FamObject/src/FAM_Device.cs)
DROP TABLE IF EXISTS `FAM_Device`;
CREATE TABLE `FAM_Device` (
  `DeviceID` BIGINT NOT NULL AUTO_INCREMENT,
  `DeviceCode` VARCHAR(255) NULL,
  `DeviceCode2` TEXT NULL,
  `DeviceName` TEXT NULL,
  `DeviceNameEn` TEXT NULL,
  `ParentDeviceID` BIGINT NULL,
  `Level` INT NULL,
  `NodeTree` TEXT NULL,
  `DeviceKindID` INT NULL,
  `DeviceStatusID` INT NULL,
  `UnitID` INT NULL,
  `TechInfo` TEXT NULL,
  `LabelNo` VARCHAR(255) NULL,
  `MadeIn` TEXT NULL,
  `Supplier` TEXT NULL,
  `WarrantyExpired` DATETIME NULL,
  `Quantity` INT NULL,
  `Price` BIGINT NULL,
  `RemainPrice` BIGINT NULL,
  `DepPercent` DECIMAL(18,4) NULL,
  `DepValue` BIGINT NULL,
  `IsLineDep` TINYINT(1) NOT NULL DEFAULT 0,
  `UsingDate` DATETIME NULL,
  `UsingLength` INT NULL,
  `UsingFor` TEXT NULL,
  `UsingRoomID` VARCHAR(255) NULL,
  `UsingDepartmentID` INT NULL,
  `UsingEmployeeID` BIGINT NULL,
  `InputVoucherID` BIGINT NULL,
  `InputVoucherCode` VARCHAR(255) NULL,
  `InputVoucherDate` DATETIME NULL,
  `Description` TEXT NULL,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `DeletedDate` DATETIME NULL,
  `DeletedUser` VARCHAR(255) NULL,
  `UnitText` TEXT NULL,
  `DepartmentText` TEXT NULL,
  `DeviceKindText` TEXT NULL,
  `RoomText` TEXT NULL,
  `UsingYear` INT NULL,
  `CostSourceID` INT NULL,
  PRIMARY KEY (`DeviceID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_Device_ADD`(
  IN `DeviceCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceCode2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ParentDeviceID` BIGINT,
  IN `Level` INT,
  IN `NodeTree` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceKindID` INT,
  IN `DeviceStatusID` INT,
  IN `UnitID` INT,
  IN `TechInfo` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LabelNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MadeIn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Supplier` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WarrantyExpired` DATETIME,
  IN `Quantity` INT,
  IN `Price` BIGINT,
  IN `RemainPrice` BIGINT,
  IN `DepPercent` DECIMAL(18,4),
  IN `DepValue` BIGINT,
  IN `IsLineDep` TINYINT(1),
  IN `UsingDate` DATETIME,
  IN `UsingLength` INT,
  IN `UsingFor` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UsingRoomID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UsingDepartmentID` INT,
  IN `UsingEmployeeID` BIGINT,
  IN `InputVoucherID` BIGINT,
  IN `InputVoucherCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InputVoucherDate` DATETIME,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UnitText` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DepartmentText` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceKindText` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RoomText` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UsingYear` INT,
  IN `CostSourceID` INT
)
BEGIN
  INSERT INTO `FAM_Device` (`DeviceCode`, `DeviceCode2`, `DeviceName`, `DeviceNameEn`, `ParentDeviceID`, `Level`, `NodeTree`, `DeviceKindID`, `DeviceStatusID`, `UnitID`, `TechInfo`, `LabelNo`, `MadeIn`, `Supplier`, `WarrantyExpired`, `Quantity`, `Price`, `RemainPrice`, `DepPercent`, `DepValue`, `IsLineDep`, `UsingDate`, `UsingLength`, `UsingFor`, `UsingRoomID`, `UsingDepartmentID`, `UsingEmployeeID`, `InputVoucherID`, `InputVoucherCode`, `InputVoucherDate`, `Description`, `OrderIndex`, `CreatedUser`, `UnitText`, `DepartmentText`, `DeviceKindText`, `RoomText`, `UsingYear`, `CostSourceID`, `CreatedDate`)
  VALUES (`DeviceCode`, `DeviceCode2`, `DeviceName`, `DeviceNameEn`, `ParentDeviceID`, `Level`, `NodeTree`, `DeviceKindID`, `DeviceStatusID`, `UnitID`, `TechInfo`, `LabelNo`, `MadeIn`, `Supplier`, `WarrantyExpired`, `Quantity`, `Price`, `RemainPrice`, `DepPercent`, `DepValue`, IFNULL(`IsLineDep`, 0), `UsingDate`, `UsingLength`, `UsingFor`, `UsingRoomID`, `UsingDepartmentID`, `UsingEmployeeID`, `InputVoucherID`, `InputVoucherCode`, `InputVoucherDate`, `Description`, `OrderIndex`, `CreatedUser`, `UnitText`, `DepartmentText`, `DeviceKindText`, `RoomText`, `UsingYear`, `CostSourceID`, NOW());
  SELECT LAST_INSERT_ID() AS `DeviceID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_Device_EDIT`(
  IN `DeviceID` BIGINT,
  IN `DeviceCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceCode2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ParentDeviceID` BIGINT,
  IN `Level` INT,
  IN `NodeTree` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceKindID` INT,
  IN `DeviceStatusID` INT,
  IN `UnitID` INT,
  IN `TechInfo` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LabelNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MadeIn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Supplier` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WarrantyExpired` DATETIME,
  IN `Quantity` INT,
  IN `Price` BIGINT,
  IN `RemainPrice` BIGINT,
  IN `DepPercent` DECIMAL(18,4),
  IN `DepValue` BIGINT,
  IN `IsLineDep` TINYINT(1),
  IN `UsingDate` DATETIME,
  IN `UsingLength` INT,
  IN `UsingFor` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UsingRoomID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UsingDepartmentID` INT,
  IN `UsingEmployeeID` BIGINT,
  IN `InputVoucherID` BIGINT,
  IN `InputVoucherCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InputVoucherDate` DATETIME,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UnitText` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DepartmentText` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceKindText` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RoomText` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UsingYear` INT,
  IN `CostSourceID` INT
)
BEGIN
  UPDATE `FAM_Device` t SET
    t.`DeviceCode` = `DeviceCode`,
    t.`DeviceCode2` = `DeviceCode2`,
    t.`DeviceName` = `DeviceName`,
    t.`DeviceNameEn` = `DeviceNameEn`,
    t.`ParentDeviceID` = `ParentDeviceID`,
    t.`Level` = `Level`,
    t.`NodeTree` = `NodeTree`,
    t.`DeviceKindID` = `DeviceKindID`,
    t.`DeviceStatusID` = `DeviceStatusID`,
    t.`UnitID` = `UnitID`,
    t.`TechInfo` = `TechInfo`,
    t.`LabelNo` = `LabelNo`,
    t.`MadeIn` = `MadeIn`,
    t.`Supplier` = `Supplier`,
    t.`WarrantyExpired` = `WarrantyExpired`,
    t.`Quantity` = `Quantity`,
    t.`Price` = `Price`,
    t.`RemainPrice` = `RemainPrice`,
    t.`DepPercent` = `DepPercent`,
    t.`DepValue` = `DepValue`,
    t.`IsLineDep` = IFNULL(`IsLineDep`, t.`IsLineDep`),
    t.`UsingDate` = `UsingDate`,
    t.`UsingLength` = `UsingLength`,
    t.`UsingFor` = `UsingFor`,
    t.`UsingRoomID` = `UsingRoomID`,
    t.`UsingDepartmentID` = `UsingDepartmentID`,
    t.`UsingEmployeeID` = `UsingEmployeeID`,
    t.`InputVoucherID` = `InputVoucherID`,
    t.`InputVoucherCode` = `InputVoucherCode`,
    t.`InputVoucherDate` = `InputVoucherDate`,
    t.`Description` = `Description`,
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UnitText` = `UnitText`,
    t.`DepartmentText` = `DepartmentText`,
    t.`DeviceKindText` = `DeviceKindText`,
    t.`RoomText` = `RoomText`,
    t.`UsingYear` = `UsingYear`,
    t.`CostSourceID` = `CostSourceID`,
    t.`UpdatedDate` = NOW()
  WHERE t.`DeviceID` = `DeviceID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_Device_DELETE`(
  IN `DeviceID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `FAM_Device` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`DeviceID` = `DeviceID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_Device_GET`(
  IN `DeviceID` BIGINT
)
BEGIN
  SELECT t.* FROM `FAM_Device` t
  WHERE t.`DeviceID` = `DeviceID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_Device_GETALL`()
BEGIN
  SELECT t.* FROM `FAM_Device` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`DeviceID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_Device_SEARCH`(
  IN `Keyword` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceID` BIGINT,
  IN `DeviceCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceCode2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ParentDeviceID` BIGINT,
  IN `Level` INT,
  IN `NodeTree` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceKindID` INT,
  IN `DeviceStatusID` INT,
  IN `UnitID` INT,
  IN `TechInfo` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LabelNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MadeIn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Supplier` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WarrantyExpired` DATETIME,
  IN `Quantity` INT,
  IN `Price` BIGINT,
  IN `RemainPrice` BIGINT,
  IN `DepPercent` DECIMAL(18,4),
  IN `DepValue` BIGINT,
  IN `IsLineDep` TINYINT(1),
  IN `UsingDate` DATETIME,
  IN `UsingLength` INT,
  IN `UsingFor` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UsingRoomID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UsingDepartmentID` INT,
  IN `UsingEmployeeID` BIGINT,
  IN `InputVoucherID` BIGINT,
  IN `InputVoucherCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InputVoucherDate` DATETIME,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` BIGINT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDeleted` TINYINT(1),
  IN `DeletedDate` DATETIME,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UnitText` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DepartmentText` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceKindText` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RoomText` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UsingYear` INT,
  IN `CostSourceID` INT
)
BEGIN
  SELECT t.* FROM `FAM_Device` t
  WHERE (`Keyword` IS NULL OR `Keyword` = '' OR t.`DeviceCode` LIKE CONCAT('%', `Keyword`, '%') OR t.`DeviceCode2` LIKE CONCAT('%', `Keyword`, '%') OR t.`DeviceName` LIKE CONCAT('%', `Keyword`, '%') OR t.`DeviceNameEn` LIKE CONCAT('%', `Keyword`, '%') OR t.`NodeTree` LIKE CONCAT('%', `Keyword`, '%') OR t.`TechInfo` LIKE CONCAT('%', `Keyword`, '%') OR t.`LabelNo` LIKE CONCAT('%', `Keyword`, '%') OR t.`MadeIn` LIKE CONCAT('%', `Keyword`, '%') OR t.`Supplier` LIKE CONCAT('%', `Keyword`, '%') OR t.`UsingFor` LIKE CONCAT('%', `Keyword`, '%') OR t.`UsingRoomID` LIKE CONCAT('%', `Keyword`, '%') OR t.`InputVoucherCode` LIKE CONCAT('%', `Keyword`, '%'))
    AND (`DeviceID` IS NULL OR t.`DeviceID` = `DeviceID`)
    AND (`DeviceCode` IS NULL OR `DeviceCode` = '' OR t.`DeviceCode` = `DeviceCode`)
    AND (`DeviceCode2` IS NULL OR `DeviceCode2` = '' OR t.`DeviceCode2` = `DeviceCode2`)
    AND (`DeviceName` IS NULL OR `DeviceName` = '' OR t.`DeviceName` = `DeviceName`)
    AND (`DeviceNameEn` IS NULL OR `DeviceNameEn` = '' OR t.`DeviceNameEn` = `DeviceNameEn`)
    AND (`ParentDeviceID` IS NULL OR t.`ParentDeviceID` = `ParentDeviceID`)
    AND (`Level` IS NULL OR t.`Level` = `Level`)
    AND (`NodeTree` IS NULL OR `NodeTree` = '' OR t.`NodeTree` = `NodeTree`)
    AND (`DeviceKindID` IS NULL OR t.`DeviceKindID` = `DeviceKindID`)
    AND (`DeviceStatusID` IS NULL OR t.`DeviceStatusID` = `DeviceStatusID`)
    AND (`UnitID` IS NULL OR t.`UnitID` = `UnitID`)
    AND (`TechInfo` IS NULL OR `TechInfo` = '' OR t.`TechInfo` = `TechInfo`)
    AND (`LabelNo` IS NULL OR `LabelNo` = '' OR t.`LabelNo` = `LabelNo`)
    AND (`MadeIn` IS NULL OR `MadeIn` = '' OR t.`MadeIn` = `MadeIn`)
    AND (`Supplier` IS NULL OR `Supplier` = '' OR t.`Supplier` = `Supplier`)
    AND (`WarrantyExpired` IS NULL OR t.`WarrantyExpired` = `WarrantyExpired`)
    AND (`Quantity` IS NULL OR t.`Quantity` = `Quantity`)
    AND (`Price` IS NULL OR t.`Price` = `Price`)
    AND (`RemainPrice` IS NULL OR t.`RemainPrice` = `RemainPrice`)
    AND (`DepPercent` IS NULL OR t.`DepPercent` = `DepPercent`)
    AND (`DepValue` IS NULL OR t.`DepValue` = `DepValue`)
    AND (`IsLineDep` IS NULL OR t.`IsLineDep` = `IsLineDep`)
    AND (`UsingDate` IS NULL OR t.`UsingDate` = `UsingDate`)
    AND (`UsingLength` IS NULL OR t.`UsingLength` = `UsingLength`)
    AND (`UsingFor` IS NULL OR `UsingFor` = '' OR t.`UsingFor` = `UsingFor`)
    AND (`UsingRoomID` IS NULL OR `UsingRoomID` = '' OR t.`UsingRoomID` = `UsingRoomID`)
    AND (`UsingDepartmentID` IS NULL OR t.`UsingDepartmentID` = `UsingDepartmentID`)
    AND (`UsingEmployeeID` IS NULL OR t.`UsingEmployeeID` = `UsingEmployeeID`)
    AND (`InputVoucherID` IS NULL OR t.`InputVoucherID` = `InputVoucherID`)
    AND (`InputVoucherCode` IS NULL OR `InputVoucherCode` = '' OR t.`InputVoucherCode` = `InputVoucherCode`)
    AND (`InputVoucherDate` IS NULL OR t.`InputVoucherDate` = `InputVoucherDate`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
    AND (`UnitText` IS NULL OR `UnitText` = '' OR t.`UnitText` = `UnitText`)
    AND (`DepartmentText` IS NULL OR `DepartmentText` = '' OR t.`DepartmentText` = `DepartmentText`)
    AND (`DeviceKindText` IS NULL OR `DeviceKindText` = '' OR t.`DeviceKindText` = `DeviceKindText`)
    AND (`RoomText` IS NULL OR `RoomText` = '' OR t.`RoomText` = `RoomText`)
    AND (`UsingYear` IS NULL OR t.`UsingYear` = `UsingYear`)
    AND (`CostSourceID` IS NULL OR t.`CostSourceID` = `CostSourceID`)
  ORDER BY t.`DeviceID`;
END$$
DELIMITER ;

-- FAM_DeviceBranch (FamObject/src/FAM_DeviceBranch.cs)
DROP TABLE IF EXISTS `FAM_DeviceBranch`;
CREATE TABLE `FAM_DeviceBranch` (
  `DeviceBranchID` INT NOT NULL AUTO_INCREMENT,
  `DeviceBranchCode` VARCHAR(255) NULL,
  `DeviceBranchName` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`DeviceBranchID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceBranch_ADD`(
  IN `DeviceBranchCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceBranchName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `FAM_DeviceBranch` (`DeviceBranchCode`, `DeviceBranchName`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`DeviceBranchCode`, `DeviceBranchName`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `DeviceBranchID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceBranch_EDIT`(
  IN `DeviceBranchID` INT,
  IN `DeviceBranchCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceBranchName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `FAM_DeviceBranch` t SET
    t.`DeviceBranchCode` = `DeviceBranchCode`,
    t.`DeviceBranchName` = `DeviceBranchName`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`DeviceBranchID` = `DeviceBranchID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceBranch_DELETE`(
  IN `DeviceBranchID` INT
)
BEGIN
  DELETE t FROM `FAM_DeviceBranch` t
  WHERE t.`DeviceBranchID` = `DeviceBranchID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceBranch_GET`(
  IN `DeviceBranchID` INT
)
BEGIN
  SELECT t.* FROM `FAM_DeviceBranch` t
  WHERE t.`DeviceBranchID` = `DeviceBranchID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceBranch_GETALL`()
BEGIN
  SELECT t.* FROM `FAM_DeviceBranch` t
  ORDER BY t.`DeviceBranchID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceBranch_SEARCH`(
  IN `DeviceBranchID` INT,
  IN `DeviceBranchCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceBranchName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `FAM_DeviceBranch` t
  WHERE (`DeviceBranchID` IS NULL OR t.`DeviceBranchID` = `DeviceBranchID`)
    AND (`DeviceBranchCode` IS NULL OR `DeviceBranchCode` = '' OR t.`DeviceBranchCode` = `DeviceBranchCode`)
    AND (`DeviceBranchName` IS NULL OR `DeviceBranchName` = '' OR t.`DeviceBranchName` = `DeviceBranchName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`DeviceBranchID`;
END$$
DELIMITER ;

-- FAM_DeviceCategory (FamObject/src/FAM_DeviceCategory.cs)
DROP TABLE IF EXISTS `FAM_DeviceCategory`;
CREATE TABLE `FAM_DeviceCategory` (
  `DeviceCategoryID` INT NOT NULL AUTO_INCREMENT,
  `DeviceCategoryCode` VARCHAR(255) NULL,
  `DeviceCategoryName` TEXT NULL,
  `DeviceBranchID` INT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`DeviceCategoryID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceCategory_ADD`(
  IN `DeviceCategoryCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceCategoryName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceBranchID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `FAM_DeviceCategory` (`DeviceCategoryCode`, `DeviceCategoryName`, `DeviceBranchID`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`DeviceCategoryCode`, `DeviceCategoryName`, `DeviceBranchID`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `DeviceCategoryID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceCategory_EDIT`(
  IN `DeviceCategoryID` INT,
  IN `DeviceCategoryCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceCategoryName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceBranchID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `FAM_DeviceCategory` t SET
    t.`DeviceCategoryCode` = `DeviceCategoryCode`,
    t.`DeviceCategoryName` = `DeviceCategoryName`,
    t.`DeviceBranchID` = `DeviceBranchID`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`DeviceCategoryID` = `DeviceCategoryID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceCategory_DELETE`(
  IN `DeviceCategoryID` INT
)
BEGIN
  DELETE t FROM `FAM_DeviceCategory` t
  WHERE t.`DeviceCategoryID` = `DeviceCategoryID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceCategory_GET`(
  IN `DeviceCategoryID` INT
)
BEGIN
  SELECT t.* FROM `FAM_DeviceCategory` t
  WHERE t.`DeviceCategoryID` = `DeviceCategoryID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceCategory_GETALL`()
BEGIN
  SELECT t.* FROM `FAM_DeviceCategory` t
  ORDER BY t.`DeviceCategoryID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceCategory_SEARCH`(
  IN `DeviceCategoryID` INT,
  IN `DeviceCategoryCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceCategoryName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceBranchID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `FAM_DeviceCategory` t
  WHERE (`DeviceCategoryID` IS NULL OR t.`DeviceCategoryID` = `DeviceCategoryID`)
    AND (`DeviceCategoryCode` IS NULL OR `DeviceCategoryCode` = '' OR t.`DeviceCategoryCode` = `DeviceCategoryCode`)
    AND (`DeviceCategoryName` IS NULL OR `DeviceCategoryName` = '' OR t.`DeviceCategoryName` = `DeviceCategoryName`)
    AND (`DeviceBranchID` IS NULL OR t.`DeviceBranchID` = `DeviceBranchID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`DeviceCategoryID`;
END$$
DELIMITER ;

-- FAM_DeviceDep (FamObject/src/FAM_DeviceDep.cs)
DROP TABLE IF EXISTS `FAM_DeviceDep`;
CREATE TABLE `FAM_DeviceDep` (
  `DeviceDepID` BIGINT NOT NULL AUTO_INCREMENT,
  `YearID` INT NULL,
  `DeviceID` BIGINT NULL,
  `CurrentPrice` BIGINT NULL,
  `DepPercent` DECIMAL(18,4) NULL,
  `DepValue` BIGINT NULL,
  `RemainPrice` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`DeviceDepID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceDep_ADD`(
  IN `YearID` INT,
  IN `DeviceID` BIGINT,
  IN `CurrentPrice` BIGINT,
  IN `DepPercent` DECIMAL(18,4),
  IN `DepValue` BIGINT,
  IN `RemainPrice` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `FAM_DeviceDep` (`YearID`, `DeviceID`, `CurrentPrice`, `DepPercent`, `DepValue`, `RemainPrice`, `CreatedUser`, `CreatedDate`)
  VALUES (`YearID`, `DeviceID`, `CurrentPrice`, `DepPercent`, `DepValue`, `RemainPrice`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `DeviceDepID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceDep_EDIT`(
  IN `DeviceDepID` BIGINT,
  IN `YearID` INT,
  IN `DeviceID` BIGINT,
  IN `CurrentPrice` BIGINT,
  IN `DepPercent` DECIMAL(18,4),
  IN `DepValue` BIGINT,
  IN `RemainPrice` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `FAM_DeviceDep` t SET
    t.`YearID` = `YearID`,
    t.`DeviceID` = `DeviceID`,
    t.`CurrentPrice` = `CurrentPrice`,
    t.`DepPercent` = `DepPercent`,
    t.`DepValue` = `DepValue`,
    t.`RemainPrice` = `RemainPrice`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`DeviceDepID` = `DeviceDepID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceDep_DELETE`(
  IN `DeviceDepID` BIGINT
)
BEGIN
  DELETE t FROM `FAM_DeviceDep` t
  WHERE t.`DeviceDepID` = `DeviceDepID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceDep_GET`(
  IN `DeviceDepID` BIGINT
)
BEGIN
  SELECT t.* FROM `FAM_DeviceDep` t
  WHERE t.`DeviceDepID` = `DeviceDepID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceDep_GETALL`()
BEGIN
  SELECT t.* FROM `FAM_DeviceDep` t
  ORDER BY t.`DeviceDepID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceDep_SEARCH`(
  IN `DeviceDepID` BIGINT,
  IN `YearID` INT,
  IN `DeviceID` BIGINT,
  IN `CurrentPrice` BIGINT,
  IN `DepPercent` DECIMAL(18,4),
  IN `DepValue` BIGINT,
  IN `RemainPrice` BIGINT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `FAM_DeviceDep` t
  WHERE (`DeviceDepID` IS NULL OR t.`DeviceDepID` = `DeviceDepID`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`DeviceID` IS NULL OR t.`DeviceID` = `DeviceID`)
    AND (`CurrentPrice` IS NULL OR t.`CurrentPrice` = `CurrentPrice`)
    AND (`DepPercent` IS NULL OR t.`DepPercent` = `DepPercent`)
    AND (`DepValue` IS NULL OR t.`DepValue` = `DepValue`)
    AND (`RemainPrice` IS NULL OR t.`RemainPrice` = `RemainPrice`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`DeviceDepID`;
END$$
DELIMITER ;

-- FAM_DeviceGroup (FamObject/src/FAM_DeviceGroup.cs)
DROP TABLE IF EXISTS `FAM_DeviceGroup`;
CREATE TABLE `FAM_DeviceGroup` (
  `DeviceGroupID` INT NOT NULL AUTO_INCREMENT,
  `DeviceGroupCode` VARCHAR(255) NULL,
  `DeviceGroupName` TEXT NULL,
  `DeviceCategoryID` INT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`DeviceGroupID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceGroup_ADD`(
  IN `DeviceGroupCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceGroupName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceCategoryID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `FAM_DeviceGroup` (`DeviceGroupCode`, `DeviceGroupName`, `DeviceCategoryID`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`DeviceGroupCode`, `DeviceGroupName`, `DeviceCategoryID`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `DeviceGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceGroup_EDIT`(
  IN `DeviceGroupID` INT,
  IN `DeviceGroupCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceGroupName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceCategoryID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `FAM_DeviceGroup` t SET
    t.`DeviceGroupCode` = `DeviceGroupCode`,
    t.`DeviceGroupName` = `DeviceGroupName`,
    t.`DeviceCategoryID` = `DeviceCategoryID`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`DeviceGroupID` = `DeviceGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceGroup_DELETE`(
  IN `DeviceGroupID` INT
)
BEGIN
  DELETE t FROM `FAM_DeviceGroup` t
  WHERE t.`DeviceGroupID` = `DeviceGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceGroup_GET`(
  IN `DeviceGroupID` INT
)
BEGIN
  SELECT t.* FROM `FAM_DeviceGroup` t
  WHERE t.`DeviceGroupID` = `DeviceGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceGroup_GETALL`()
BEGIN
  SELECT t.* FROM `FAM_DeviceGroup` t
  ORDER BY t.`DeviceGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceGroup_SEARCH`(
  IN `DeviceGroupID` INT,
  IN `DeviceGroupCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceGroupName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceCategoryID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `FAM_DeviceGroup` t
  WHERE (`DeviceGroupID` IS NULL OR t.`DeviceGroupID` = `DeviceGroupID`)
    AND (`DeviceGroupCode` IS NULL OR `DeviceGroupCode` = '' OR t.`DeviceGroupCode` = `DeviceGroupCode`)
    AND (`DeviceGroupName` IS NULL OR `DeviceGroupName` = '' OR t.`DeviceGroupName` = `DeviceGroupName`)
    AND (`DeviceCategoryID` IS NULL OR t.`DeviceCategoryID` = `DeviceCategoryID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`DeviceGroupID`;
END$$
DELIMITER ;

-- FAM_DeviceKind (FamObject/src/FAM_DeviceKind.cs)
DROP TABLE IF EXISTS `FAM_DeviceKind`;
CREATE TABLE `FAM_DeviceKind` (
  `DeviceKindID` INT NOT NULL AUTO_INCREMENT,
  `DeviceKindCode` VARCHAR(255) NULL,
  `DeviceKindName` TEXT NULL,
  `DeviceGroupID` INT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`DeviceKindID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceKind_ADD`(
  IN `DeviceKindCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceKindName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceGroupID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `FAM_DeviceKind` (`DeviceKindCode`, `DeviceKindName`, `DeviceGroupID`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`DeviceKindCode`, `DeviceKindName`, `DeviceGroupID`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `DeviceKindID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceKind_EDIT`(
  IN `DeviceKindID` INT,
  IN `DeviceKindCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceKindName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceGroupID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `FAM_DeviceKind` t SET
    t.`DeviceKindCode` = `DeviceKindCode`,
    t.`DeviceKindName` = `DeviceKindName`,
    t.`DeviceGroupID` = `DeviceGroupID`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`DeviceKindID` = `DeviceKindID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceKind_DELETE`(
  IN `DeviceKindID` INT
)
BEGIN
  DELETE t FROM `FAM_DeviceKind` t
  WHERE t.`DeviceKindID` = `DeviceKindID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceKind_GET`(
  IN `DeviceKindID` INT
)
BEGIN
  SELECT t.* FROM `FAM_DeviceKind` t
  WHERE t.`DeviceKindID` = `DeviceKindID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceKind_GETALL`()
BEGIN
  SELECT t.* FROM `FAM_DeviceKind` t
  ORDER BY t.`DeviceKindID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceKind_SEARCH`(
  IN `DeviceKindID` INT,
  IN `DeviceKindCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceKindName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceGroupID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `FAM_DeviceKind` t
  WHERE (`DeviceKindID` IS NULL OR t.`DeviceKindID` = `DeviceKindID`)
    AND (`DeviceKindCode` IS NULL OR `DeviceKindCode` = '' OR t.`DeviceKindCode` = `DeviceKindCode`)
    AND (`DeviceKindName` IS NULL OR `DeviceKindName` = '' OR t.`DeviceKindName` = `DeviceKindName`)
    AND (`DeviceGroupID` IS NULL OR t.`DeviceGroupID` = `DeviceGroupID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`DeviceKindID`;
END$$
DELIMITER ;

-- FAM_DeviceStatus (FamObject/src/FAM_DeviceStatus.cs)
DROP TABLE IF EXISTS `FAM_DeviceStatus`;
CREATE TABLE `FAM_DeviceStatus` (
  `DeviceStatusID` INT NOT NULL AUTO_INCREMENT,
  `DeviceStatusCode` VARCHAR(255) NULL,
  `DeviceStatusName` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`DeviceStatusID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceStatus_ADD`(
  IN `DeviceStatusCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceStatusName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `FAM_DeviceStatus` (`DeviceStatusCode`, `DeviceStatusName`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`DeviceStatusCode`, `DeviceStatusName`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `DeviceStatusID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceStatus_EDIT`(
  IN `DeviceStatusID` INT,
  IN `DeviceStatusCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceStatusName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `FAM_DeviceStatus` t SET
    t.`DeviceStatusCode` = `DeviceStatusCode`,
    t.`DeviceStatusName` = `DeviceStatusName`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`DeviceStatusID` = `DeviceStatusID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceStatus_DELETE`(
  IN `DeviceStatusID` INT
)
BEGIN
  DELETE t FROM `FAM_DeviceStatus` t
  WHERE t.`DeviceStatusID` = `DeviceStatusID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceStatus_GET`(
  IN `DeviceStatusID` INT
)
BEGIN
  SELECT t.* FROM `FAM_DeviceStatus` t
  WHERE t.`DeviceStatusID` = `DeviceStatusID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceStatus_GETALL`()
BEGIN
  SELECT t.* FROM `FAM_DeviceStatus` t
  ORDER BY t.`DeviceStatusID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_DeviceStatus_SEARCH`(
  IN `DeviceStatusID` INT,
  IN `DeviceStatusCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceStatusName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `FAM_DeviceStatus` t
  WHERE (`DeviceStatusID` IS NULL OR t.`DeviceStatusID` = `DeviceStatusID`)
    AND (`DeviceStatusCode` IS NULL OR `DeviceStatusCode` = '' OR t.`DeviceStatusCode` = `DeviceStatusCode`)
    AND (`DeviceStatusName` IS NULL OR `DeviceStatusName` = '' OR t.`DeviceStatusName` = `DeviceStatusName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`DeviceStatusID`;
END$$
DELIMITER ;

-- FAM_RemoveVoucherDetail (FamObject/src/FAM_RemoveVoucherDetail.cs)
DROP TABLE IF EXISTS `FAM_RemoveVoucherDetail`;
CREATE TABLE `FAM_RemoveVoucherDetail` (
  `RemoveVoucherDetailID` BIGINT NOT NULL AUTO_INCREMENT,
  `RemoveVoucherCode` VARCHAR(255) NULL,
  `DeviceID` BIGINT NULL,
  `RequestEmployeeID` BIGINT NULL,
  `RequestDate` DATETIME NULL,
  `Reason` TEXT NULL,
  `RemoveEmployeeID` BIGINT NULL,
  `RemoveDate` DATETIME NULL,
  `RemoveContent` LONGTEXT NULL,
  `Price` BIGINT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `DeletedDate` DATETIME NULL,
  `DeletedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`RemoveVoucherDetailID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_RemoveVoucherDetail_ADD`(
  IN `RemoveVoucherCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceID` BIGINT,
  IN `RequestEmployeeID` BIGINT,
  IN `RequestDate` DATETIME,
  IN `Reason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RemoveEmployeeID` BIGINT,
  IN `RemoveDate` DATETIME,
  IN `RemoveContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Price` BIGINT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `FAM_RemoveVoucherDetail` (`RemoveVoucherCode`, `DeviceID`, `RequestEmployeeID`, `RequestDate`, `Reason`, `RemoveEmployeeID`, `RemoveDate`, `RemoveContent`, `Price`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`RemoveVoucherCode`, `DeviceID`, `RequestEmployeeID`, `RequestDate`, `Reason`, `RemoveEmployeeID`, `RemoveDate`, `RemoveContent`, `Price`, `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `RemoveVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_RemoveVoucherDetail_EDIT`(
  IN `RemoveVoucherDetailID` BIGINT,
  IN `RemoveVoucherCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceID` BIGINT,
  IN `RequestEmployeeID` BIGINT,
  IN `RequestDate` DATETIME,
  IN `Reason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RemoveEmployeeID` BIGINT,
  IN `RemoveDate` DATETIME,
  IN `RemoveContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Price` BIGINT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `FAM_RemoveVoucherDetail` t SET
    t.`RemoveVoucherCode` = `RemoveVoucherCode`,
    t.`DeviceID` = `DeviceID`,
    t.`RequestEmployeeID` = `RequestEmployeeID`,
    t.`RequestDate` = `RequestDate`,
    t.`Reason` = `Reason`,
    t.`RemoveEmployeeID` = `RemoveEmployeeID`,
    t.`RemoveDate` = `RemoveDate`,
    t.`RemoveContent` = `RemoveContent`,
    t.`Price` = `Price`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`RemoveVoucherDetailID` = `RemoveVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_RemoveVoucherDetail_DELETE`(
  IN `RemoveVoucherDetailID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `FAM_RemoveVoucherDetail` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`RemoveVoucherDetailID` = `RemoveVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_RemoveVoucherDetail_GET`(
  IN `RemoveVoucherDetailID` BIGINT
)
BEGIN
  SELECT t.* FROM `FAM_RemoveVoucherDetail` t
  WHERE t.`RemoveVoucherDetailID` = `RemoveVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_RemoveVoucherDetail_GETALL`()
BEGIN
  SELECT t.* FROM `FAM_RemoveVoucherDetail` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`RemoveVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_RemoveVoucherDetail_SEARCH`(
  IN `RemoveVoucherDetailID` BIGINT,
  IN `RemoveVoucherCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceID` BIGINT,
  IN `RequestEmployeeID` BIGINT,
  IN `RequestDate` DATETIME,
  IN `Reason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RemoveEmployeeID` BIGINT,
  IN `RemoveDate` DATETIME,
  IN `RemoveContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Price` BIGINT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDeleted` TINYINT(1),
  IN `DeletedDate` DATETIME,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `FAM_RemoveVoucherDetail` t
  WHERE (`RemoveVoucherDetailID` IS NULL OR t.`RemoveVoucherDetailID` = `RemoveVoucherDetailID`)
    AND (`RemoveVoucherCode` IS NULL OR `RemoveVoucherCode` = '' OR t.`RemoveVoucherCode` = `RemoveVoucherCode`)
    AND (`DeviceID` IS NULL OR t.`DeviceID` = `DeviceID`)
    AND (`RequestEmployeeID` IS NULL OR t.`RequestEmployeeID` = `RequestEmployeeID`)
    AND (`RequestDate` IS NULL OR t.`RequestDate` = `RequestDate`)
    AND (`Reason` IS NULL OR `Reason` = '' OR t.`Reason` = `Reason`)
    AND (`RemoveEmployeeID` IS NULL OR t.`RemoveEmployeeID` = `RemoveEmployeeID`)
    AND (`RemoveDate` IS NULL OR t.`RemoveDate` = `RemoveDate`)
    AND (`RemoveContent` IS NULL OR `RemoveContent` = '' OR t.`RemoveContent` = `RemoveContent`)
    AND (`Price` IS NULL OR t.`Price` = `Price`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
  ORDER BY t.`RemoveVoucherDetailID`;
END$$
DELIMITER ;

-- FAM_RepairVoucherDetail (FamObject/src/FAM_RepairVoucherDetail.cs)
DROP TABLE IF EXISTS `FAM_RepairVoucherDetail`;
CREATE TABLE `FAM_RepairVoucherDetail` (
  `RepairVoucherDetailID` BIGINT NOT NULL AUTO_INCREMENT,
  `RepairVoucherCode` VARCHAR(255) NULL,
  `DeviceID` BIGINT NULL,
  `RequestEmployeeID` BIGINT NULL,
  `RequestDate` DATETIME NULL,
  `Reason` TEXT NULL,
  `RepairEmployeeID` BIGINT NULL,
  `RepairDate` DATETIME NULL,
  `RepairContent` LONGTEXT NULL,
  `Fee` BIGINT NULL,
  `IsReplace` TINYINT(1) NOT NULL DEFAULT 0,
  `ReplaceByDeviceID` BIGINT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `DeletedDate` DATETIME NULL,
  `DeletedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`RepairVoucherDetailID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_RepairVoucherDetail_ADD`(
  IN `RepairVoucherCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceID` BIGINT,
  IN `RequestEmployeeID` BIGINT,
  IN `RequestDate` DATETIME,
  IN `Reason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RepairEmployeeID` BIGINT,
  IN `RepairDate` DATETIME,
  IN `RepairContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Fee` BIGINT,
  IN `IsReplace` TINYINT(1),
  IN `ReplaceByDeviceID` BIGINT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `FAM_RepairVoucherDetail` (`RepairVoucherCode`, `DeviceID`, `RequestEmployeeID`, `RequestDate`, `Reason`, `RepairEmployeeID`, `RepairDate`, `RepairContent`, `Fee`, `IsReplace`, `ReplaceByDeviceID`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`RepairVoucherCode`, `DeviceID`, `RequestEmployeeID`, `RequestDate`, `Reason`, `RepairEmployeeID`, `RepairDate`, `RepairContent`, `Fee`, IFNULL(`IsReplace`, 0), `ReplaceByDeviceID`, `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `RepairVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_RepairVoucherDetail_EDIT`(
  IN `RepairVoucherDetailID` BIGINT,
  IN `RepairVoucherCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceID` BIGINT,
  IN `RequestEmployeeID` BIGINT,
  IN `RequestDate` DATETIME,
  IN `Reason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RepairEmployeeID` BIGINT,
  IN `RepairDate` DATETIME,
  IN `RepairContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Fee` BIGINT,
  IN `IsReplace` TINYINT(1),
  IN `ReplaceByDeviceID` BIGINT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `FAM_RepairVoucherDetail` t SET
    t.`RepairVoucherCode` = `RepairVoucherCode`,
    t.`DeviceID` = `DeviceID`,
    t.`RequestEmployeeID` = `RequestEmployeeID`,
    t.`RequestDate` = `RequestDate`,
    t.`Reason` = `Reason`,
    t.`RepairEmployeeID` = `RepairEmployeeID`,
    t.`RepairDate` = `RepairDate`,
    t.`RepairContent` = `RepairContent`,
    t.`Fee` = `Fee`,
    t.`IsReplace` = IFNULL(`IsReplace`, t.`IsReplace`),
    t.`ReplaceByDeviceID` = `ReplaceByDeviceID`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`RepairVoucherDetailID` = `RepairVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_RepairVoucherDetail_DELETE`(
  IN `RepairVoucherDetailID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `FAM_RepairVoucherDetail` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`RepairVoucherDetailID` = `RepairVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_RepairVoucherDetail_GET`(
  IN `RepairVoucherDetailID` BIGINT
)
BEGIN
  SELECT t.* FROM `FAM_RepairVoucherDetail` t
  WHERE t.`RepairVoucherDetailID` = `RepairVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_RepairVoucherDetail_GETALL`()
BEGIN
  SELECT t.* FROM `FAM_RepairVoucherDetail` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`RepairVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_RepairVoucherDetail_SEARCH`(
  IN `RepairVoucherDetailID` BIGINT,
  IN `RepairVoucherCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceID` BIGINT,
  IN `RequestEmployeeID` BIGINT,
  IN `RequestDate` DATETIME,
  IN `Reason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RepairEmployeeID` BIGINT,
  IN `RepairDate` DATETIME,
  IN `RepairContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Fee` BIGINT,
  IN `IsReplace` TINYINT(1),
  IN `ReplaceByDeviceID` BIGINT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDeleted` TINYINT(1),
  IN `DeletedDate` DATETIME,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `FAM_RepairVoucherDetail` t
  WHERE (`RepairVoucherDetailID` IS NULL OR t.`RepairVoucherDetailID` = `RepairVoucherDetailID`)
    AND (`RepairVoucherCode` IS NULL OR `RepairVoucherCode` = '' OR t.`RepairVoucherCode` = `RepairVoucherCode`)
    AND (`DeviceID` IS NULL OR t.`DeviceID` = `DeviceID`)
    AND (`RequestEmployeeID` IS NULL OR t.`RequestEmployeeID` = `RequestEmployeeID`)
    AND (`RequestDate` IS NULL OR t.`RequestDate` = `RequestDate`)
    AND (`Reason` IS NULL OR `Reason` = '' OR t.`Reason` = `Reason`)
    AND (`RepairEmployeeID` IS NULL OR t.`RepairEmployeeID` = `RepairEmployeeID`)
    AND (`RepairDate` IS NULL OR t.`RepairDate` = `RepairDate`)
    AND (`RepairContent` IS NULL OR `RepairContent` = '' OR t.`RepairContent` = `RepairContent`)
    AND (`Fee` IS NULL OR t.`Fee` = `Fee`)
    AND (`IsReplace` IS NULL OR t.`IsReplace` = `IsReplace`)
    AND (`ReplaceByDeviceID` IS NULL OR t.`ReplaceByDeviceID` = `ReplaceByDeviceID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
  ORDER BY t.`RepairVoucherDetailID`;
END$$
DELIMITER ;

-- written for FamService: the lists behind the FAM_*Service pickers (no parameters)
DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_Device_SearchCbx`()
BEGIN
  SELECT d.`DeviceID`, d.`DeviceCode`, d.`DeviceName`, d.`ParentDeviceID`, d.`DeviceKindID`, d.`DeviceStatusID`, d.`OrderIndex`
  FROM `FAM_Device` d
  WHERE IFNULL(d.`IsDeleted`, 0) = 0
  ORDER BY d.`OrderIndex`, d.`DeviceCode`;
END$$
CREATE OR REPLACE PROCEDURE `FAM_DeviceBranch_SearchCbx`()
BEGIN
  SELECT b.`DeviceBranchID`, b.`DeviceBranchCode`, b.`DeviceBranchName`, b.`IsDefault`, b.`IsActived`, b.`OrderIndex`
  FROM `FAM_DeviceBranch` b
  ORDER BY b.`OrderIndex`, b.`DeviceBranchCode`;
END$$
CREATE OR REPLACE PROCEDURE `FAM_DeviceCategory_SearchCbx`()
BEGIN
  SELECT c.`DeviceCategoryID`, c.`DeviceCategoryCode`, c.`DeviceCategoryName`, c.`DeviceBranchID`, c.`IsDefault`, c.`IsActived`, c.`OrderIndex`
  FROM `FAM_DeviceCategory` c
  ORDER BY c.`OrderIndex`, c.`DeviceCategoryCode`;
END$$
CREATE OR REPLACE PROCEDURE `FAM_DeviceGroup_SearchCbx`()
BEGIN
  SELECT g.`DeviceGroupID`, g.`DeviceGroupCode`, g.`DeviceGroupName`, g.`DeviceCategoryID`, c.`DeviceCategoryName`, g.`IsDefault`, g.`IsActived`, g.`OrderIndex`
  FROM `FAM_DeviceGroup` g
  LEFT JOIN `FAM_DeviceCategory` c ON c.`DeviceCategoryID` = g.`DeviceCategoryID`
  ORDER BY g.`OrderIndex`, g.`DeviceGroupCode`;
END$$
CREATE OR REPLACE PROCEDURE `FAM_DeviceKind_SearchCbx`()
BEGIN
  SELECT k.`DeviceKindID`, k.`DeviceKindCode`, k.`DeviceKindName`, k.`DeviceGroupID`, g.`DeviceGroupName`, k.`IsDefault`, k.`IsActived`, k.`OrderIndex`
  FROM `FAM_DeviceKind` k
  LEFT JOIN `FAM_DeviceGroup` g ON g.`DeviceGroupID` = k.`DeviceGroupID`
  ORDER BY k.`OrderIndex`, k.`DeviceKindCode`;
END$$
DELIMITER ;

-- written for FamManager (frmRemoveVoucherDetail): a removed device gets its new status and nothing else
DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_Device_UpdateStatus`(
  IN `DeviceID` BIGINT,
  IN `DeviceStatusID` INT,
  IN `UpdatedUser` VARCHAR(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `FAM_Device` t SET t.`DeviceStatusID` = `DeviceStatusID`, t.`UpdatedUser` = `UpdatedUser`, t.`UpdatedDate` = NOW()
  WHERE t.`DeviceID` = `DeviceID`;
END$$
DELIMITER ;

-- FamManager Fixed-asset screens
-- frmDeviceDetail saves a device, then places it in the device tree (FAM_Device_UpdateNodeTree),
-- lists the device with its parts (FAM_Device_SearchChildrenTree: the tree list's ID/ParentID,
-- ParentID 0 for a device with no parent, ParentDeviceCode for its state image) and copies a
-- part N times (FAM_Device_Copy, which returns the last copy's DeviceID). FAM_Device.EditDep
-- writes a device's remaining value.
DELIMITER $$
CREATE OR REPLACE PROCEDURE `FAM_Device_UpdateNodeTree`(
  IN `DeviceID` BIGINT
)
BEGIN
  -- The device takes its place under its parent; then each level of its parts, down the tree.
  DECLARE v_rows INT DEFAULT 1;
  DECLARE v_depth INT DEFAULT 0;
  UPDATE `FAM_Device` d
    LEFT JOIN `FAM_Device` p ON p.`DeviceID` = d.`ParentDeviceID`
     SET d.`Level` = IFNULL(p.`Level`, 0) + 1,
         d.`NodeTree` = CONCAT(IFNULL(p.`NodeTree`, ','), d.`DeviceID`, ',')
   WHERE d.`DeviceID` = `DeviceID`;
  DROP TEMPORARY TABLE IF EXISTS tmp_FAM_DeviceLevel;
  CREATE TEMPORARY TABLE tmp_FAM_DeviceLevel (DeviceID BIGINT NOT NULL PRIMARY KEY);
  INSERT INTO tmp_FAM_DeviceLevel VALUES (`DeviceID`);
  WHILE v_rows > 0 AND v_depth < 100 DO
    DROP TEMPORARY TABLE IF EXISTS tmp_FAM_DeviceNext;
    CREATE TEMPORARY TABLE tmp_FAM_DeviceNext (DeviceID BIGINT NOT NULL PRIMARY KEY);
    INSERT IGNORE INTO tmp_FAM_DeviceNext
      SELECT c.`DeviceID` FROM `FAM_Device` c JOIN tmp_FAM_DeviceLevel t ON t.DeviceID = c.`ParentDeviceID`;
    SET v_rows = ROW_COUNT();
    UPDATE `FAM_Device` c
      JOIN tmp_FAM_DeviceNext n ON n.DeviceID = c.`DeviceID`
      JOIN `FAM_Device` p ON p.`DeviceID` = c.`ParentDeviceID`
       SET c.`Level` = p.`Level` + 1, c.`NodeTree` = CONCAT(p.`NodeTree`, c.`DeviceID`, ',');
    DELETE FROM tmp_FAM_DeviceLevel;
    INSERT INTO tmp_FAM_DeviceLevel SELECT n.DeviceID FROM tmp_FAM_DeviceNext n;
    SET v_depth = v_depth + 1;
  END WHILE;
  DROP TEMPORARY TABLE IF EXISTS tmp_FAM_DeviceLevel;
  DROP TEMPORARY TABLE IF EXISTS tmp_FAM_DeviceNext;
END$$

CREATE OR REPLACE PROCEDURE `FAM_Device_SearchChildrenTree`(
  IN `DeviceID` BIGINT
)
BEGIN
  WITH RECURSIVE tree (`TreeDeviceID`, `Path`) AS (
    SELECT r.`DeviceID`, CAST(LPAD(r.`DeviceID`, 12, '0') AS CHAR(1200))
      FROM `FAM_Device` r WHERE r.`DeviceID` = `DeviceID` AND IFNULL(r.`IsDeleted`, 0) = 0
    UNION ALL
    SELECT c.`DeviceID`, CONCAT(tree.`Path`, '/', LPAD(c.`DeviceID`, 12, '0'))
      FROM `FAM_Device` c JOIN tree ON c.`ParentDeviceID` = tree.`TreeDeviceID`
     WHERE IFNULL(c.`IsDeleted`, 0) = 0 AND LENGTH(tree.`Path`) < 1150
  )
  SELECT d.`DeviceID` AS `ID`, IFNULL(d.`ParentDeviceID`, 0) AS `ParentID`,
         d.`DeviceID`, d.`DeviceCode`, d.`DeviceCode2`, d.`DeviceName`, d.`ParentDeviceID`,
         IFNULL(p.`DeviceCode`, '') AS `ParentDeviceCode`, d.`Level`, d.`TechInfo`, d.`MadeIn`,
         k.`DeviceKindName`, s.`DeviceStatusName`, u.`UnitName`, d.`Quantity`, d.`Price`,
         d.`UsingRoomID`, d.`UsingDate`, d.`WarrantyExpired`
    FROM tree
    JOIN `FAM_Device` d ON d.`DeviceID` = tree.`TreeDeviceID`
    LEFT JOIN `FAM_Device` p ON p.`DeviceID` = d.`ParentDeviceID`
    LEFT JOIN `FAM_DeviceKind` k ON k.`DeviceKindID` = d.`DeviceKindID`
    LEFT JOIN `FAM_DeviceStatus` s ON s.`DeviceStatusID` = d.`DeviceStatusID`
    LEFT JOIN `GEN_Unit` u ON u.`UnitID` = d.`UnitID`
   ORDER BY tree.`Path`;
END$$

CREATE OR REPLACE PROCEDURE `FAM_Device_Copy`(
  IN `DeviceID` BIGINT,
  IN `ParentID` BIGINT,
  IN `N` INT
)
BEGIN
  -- Each copy is the device's row under ParentID (the device's own parent when none is given).
  DECLARE i INT DEFAULT 0;
  DECLARE v_NewID BIGINT DEFAULT NULL;
  WHILE i < IFNULL(`N`, 1) DO
    INSERT INTO `FAM_Device` (`DeviceCode`, `DeviceCode2`, `DeviceName`, `DeviceNameEn`, `ParentDeviceID`, `DeviceKindID`, `DeviceStatusID`, `UnitID`, `TechInfo`, `LabelNo`, `MadeIn`, `Supplier`, `WarrantyExpired`, `Quantity`, `Price`, `RemainPrice`, `DepPercent`, `DepValue`, `IsLineDep`, `UsingDate`, `UsingLength`, `UsingFor`, `UsingRoomID`, `UsingDepartmentID`, `UsingEmployeeID`, `InputVoucherID`, `InputVoucherCode`, `InputVoucherDate`, `Description`, `OrderIndex`, `CreatedUser`, `UnitText`, `DepartmentText`, `DeviceKindText`, `RoomText`, `UsingYear`, `CostSourceID`, `CreatedDate`)
    SELECT s.`DeviceCode`, s.`DeviceCode2`, s.`DeviceName`, s.`DeviceNameEn`, IFNULL(`ParentID`, s.`ParentDeviceID`), s.`DeviceKindID`, s.`DeviceStatusID`, s.`UnitID`, s.`TechInfo`, s.`LabelNo`, s.`MadeIn`, s.`Supplier`, s.`WarrantyExpired`, s.`Quantity`, s.`Price`, s.`RemainPrice`, s.`DepPercent`, s.`DepValue`, s.`IsLineDep`, s.`UsingDate`, s.`UsingLength`, s.`UsingFor`, s.`UsingRoomID`, s.`UsingDepartmentID`, s.`UsingEmployeeID`, s.`InputVoucherID`, s.`InputVoucherCode`, s.`InputVoucherDate`, s.`Description`, s.`OrderIndex`, s.`CreatedUser`, s.`UnitText`, s.`DepartmentText`, s.`DeviceKindText`, s.`RoomText`, s.`UsingYear`, s.`CostSourceID`, NOW()
      FROM `FAM_Device` s WHERE s.`DeviceID` = `DeviceID`;
    IF ROW_COUNT() = 0 THEN
      SET i = IFNULL(`N`, 1);
    ELSE
      SET v_NewID = LAST_INSERT_ID();
      CALL `FAM_Device_UpdateNodeTree`(v_NewID);
      SET i = i + 1;
    END IF;
  END WHILE;
  SELECT v_NewID AS `DeviceID`;
END$$

CREATE OR REPLACE PROCEDURE `FAM_Device_EditDep`(
  IN `DeviceID` BIGINT,
  IN `RemainPrice` BIGINT,
  IN `UpdatedUser` VARCHAR(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `FAM_Device` t SET t.`RemainPrice` = `RemainPrice`, t.`UpdatedUser` = `UpdatedUser`, t.`UpdatedDate` = NOW()
  WHERE t.`DeviceID` = `DeviceID`;
END$$
DELIMITER ;
