-- Tables and CRUD procedures for the object classes of GeneralObject.
-- Generated from the classes (C_ columns, member field types, procedure calls).

-- GEN_Area (GeneralObject/src/GEN_Area.GeneralObject.cs)
DROP TABLE IF EXISTS `GEN_Area`;
CREATE TABLE `GEN_Area` (
  `AreaID` VARCHAR(255) NOT NULL,
  `AreaName` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `AddMark` DOUBLE NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`AreaID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Area_ADD`(
  IN `AreaID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AreaName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `AddMark` DOUBLE,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_Area` (`AreaID`, `AreaName`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `AddMark`, `CreatedUser`, `CreatedDate`)
  VALUES (`AreaID`, `AreaName`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `AddMark`, `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Area_EDIT`(
  IN `AreaID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AreaName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `AddMark` DOUBLE,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_Area` t SET
    t.`AreaName` = `AreaName`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`AddMark` = `AddMark`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`AreaID` = `AreaID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Area_DELETE`(
  IN `AreaID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `GEN_Area` t
  WHERE t.`AreaID` = `AreaID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Area_GET`(
  IN `AreaID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_Area` t
  WHERE t.`AreaID` = `AreaID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Area_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_Area` t
  ORDER BY t.`AreaID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Area_SEARCH`(
  IN `AreaID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AreaName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `AddMark` DOUBLE,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_Area` t
  WHERE (`AreaID` IS NULL OR `AreaID` = '' OR t.`AreaID` = `AreaID`)
    AND (`AreaName` IS NULL OR `AreaName` = '' OR t.`AreaName` = `AreaName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`AddMark` IS NULL OR t.`AddMark` = `AddMark`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`AreaID`;
END$$
DELIMITER ;

-- GEN_CerType (GeneralObject/src/GEN_CerType.cs, ExamObject/src/GEN_CerType.cs)
DROP TABLE IF EXISTS `GEN_CerType`;
CREATE TABLE `GEN_CerType` (
  `CerTypeID` INT NOT NULL AUTO_INCREMENT,
  `CerTypeName` TEXT NULL,
  `Description` TEXT NULL,
  `ReportFile` LONGTEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`CerTypeID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_CerType_ADD`(
  IN `CerTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReportFile` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_CerType` (`CerTypeName`, `Description`, `ReportFile`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`CerTypeName`, `Description`, `ReportFile`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `CerTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_CerType_EDIT`(
  IN `CerTypeID` INT,
  IN `CerTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReportFile` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_CerType` t SET
    t.`CerTypeName` = `CerTypeName`,
    t.`Description` = `Description`,
    t.`ReportFile` = IFNULL(`ReportFile`, t.`ReportFile`),
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`CerTypeID` = `CerTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_CerType_DELETE`(
  IN `CerTypeID` INT
)
BEGIN
  DELETE t FROM `GEN_CerType` t
  WHERE t.`CerTypeID` = `CerTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_CerType_GET`(
  IN `CerTypeID` INT
)
BEGIN
  SELECT t.* FROM `GEN_CerType` t
  WHERE t.`CerTypeID` = `CerTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_CerType_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_CerType` t
  ORDER BY t.`CerTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_CerType_SEARCH`(
  IN `CerTypeID` INT,
  IN `CerTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReportFile` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_CerType` t
  WHERE (`CerTypeID` IS NULL OR t.`CerTypeID` = `CerTypeID`)
    AND (`CerTypeName` IS NULL OR `CerTypeName` = '' OR t.`CerTypeName` = `CerTypeName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`ReportFile` IS NULL OR `ReportFile` = '' OR t.`ReportFile` = `ReportFile`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`CerTypeID`;
END$$
DELIMITER ;

-- GEN_Color (GeneralObject/src/GEN_Color.cs)
DROP TABLE IF EXISTS `GEN_Color`;
CREATE TABLE `GEN_Color` (
  `ColorID` INT NOT NULL AUTO_INCREMENT,
  `ColorCode` VARCHAR(255) NULL,
  `ColorName` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`ColorID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Color_ADD`(
  IN `ColorCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ColorName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_Color` (`ColorCode`, `ColorName`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`ColorCode`, `ColorName`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `ColorID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Color_EDIT`(
  IN `ColorID` INT,
  IN `ColorCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ColorName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_Color` t SET
    t.`ColorCode` = `ColorCode`,
    t.`ColorName` = `ColorName`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ColorID` = `ColorID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Color_DELETE`(
  IN `ColorID` INT
)
BEGIN
  DELETE t FROM `GEN_Color` t
  WHERE t.`ColorID` = `ColorID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Color_GET`(
  IN `ColorID` INT
)
BEGIN
  SELECT t.* FROM `GEN_Color` t
  WHERE t.`ColorID` = `ColorID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Color_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_Color` t
  ORDER BY t.`ColorID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Color_SEARCH`(
  IN `ColorID` INT,
  IN `ColorCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ColorName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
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
  SELECT t.* FROM `GEN_Color` t
  WHERE (`ColorID` IS NULL OR t.`ColorID` = `ColorID`)
    AND (`ColorCode` IS NULL OR `ColorCode` = '' OR t.`ColorCode` = `ColorCode`)
    AND (`ColorName` IS NULL OR `ColorName` = '' OR t.`ColorName` = `ColorName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`ColorID`;
END$$
DELIMITER ;

-- GEN_Company (GeneralObject/src/GEN_Company.cs)
DROP TABLE IF EXISTS `GEN_Company`;
CREATE TABLE `GEN_Company` (
  `CompanyID` INT NOT NULL AUTO_INCREMENT,
  `CompanyName` TEXT NULL,
  `Address` TEXT NULL,
  `Tel` TEXT NULL,
  `Fax` TEXT NULL,
  `Email` TEXT NULL,
  `Website` TEXT NULL,
  `ContactName` TEXT NULL,
  `ContactPosition` TEXT NULL,
  `ContactMobi` TEXT NULL,
  `ContactTeacherID` VARCHAR(255) NULL,
  `ContactTime` INT NULL,
  `BeginContactAtYear` INT NULL,
  `RequestPersonNumber` INT NULL,
  `Branch` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`CompanyID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Company_ADD`(
  IN `CompanyName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Address` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Tel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Fax` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Email` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Website` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactPosition` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactMobi` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactTeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactTime` INT,
  IN `BeginContactAtYear` INT,
  IN `RequestPersonNumber` INT,
  IN `Branch` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_Company` (`CompanyName`, `Address`, `Tel`, `Fax`, `Email`, `Website`, `ContactName`, `ContactPosition`, `ContactMobi`, `ContactTeacherID`, `ContactTime`, `BeginContactAtYear`, `RequestPersonNumber`, `Branch`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`CompanyName`, `Address`, `Tel`, `Fax`, `Email`, `Website`, `ContactName`, `ContactPosition`, `ContactMobi`, `ContactTeacherID`, `ContactTime`, `BeginContactAtYear`, `RequestPersonNumber`, `Branch`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `CompanyID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Company_EDIT`(
  IN `CompanyID` INT,
  IN `CompanyName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Address` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Tel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Fax` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Email` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Website` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactPosition` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactMobi` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactTeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactTime` INT,
  IN `BeginContactAtYear` INT,
  IN `RequestPersonNumber` INT,
  IN `Branch` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_Company` t SET
    t.`CompanyName` = `CompanyName`,
    t.`Address` = `Address`,
    t.`Tel` = `Tel`,
    t.`Fax` = `Fax`,
    t.`Email` = `Email`,
    t.`Website` = `Website`,
    t.`ContactName` = `ContactName`,
    t.`ContactPosition` = `ContactPosition`,
    t.`ContactMobi` = `ContactMobi`,
    t.`ContactTeacherID` = `ContactTeacherID`,
    t.`ContactTime` = `ContactTime`,
    t.`BeginContactAtYear` = `BeginContactAtYear`,
    t.`RequestPersonNumber` = `RequestPersonNumber`,
    t.`Branch` = `Branch`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`CompanyID` = `CompanyID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Company_DELETE`(
  IN `CompanyID` INT
)
BEGIN
  DELETE t FROM `GEN_Company` t
  WHERE t.`CompanyID` = `CompanyID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Company_GET`(
  IN `CompanyID` INT
)
BEGIN
  SELECT t.* FROM `GEN_Company` t
  WHERE t.`CompanyID` = `CompanyID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Company_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_Company` t
  ORDER BY t.`CompanyID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Company_SEARCH`(
  IN `CompanyID` INT,
  IN `CompanyName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Address` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Tel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Fax` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Email` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Website` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactPosition` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactMobi` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactTeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactTime` INT,
  IN `BeginContactAtYear` INT,
  IN `RequestPersonNumber` INT,
  IN `Branch` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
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
  SELECT t.* FROM `GEN_Company` t
  WHERE (`CompanyID` IS NULL OR t.`CompanyID` = `CompanyID`)
    AND (`CompanyName` IS NULL OR `CompanyName` = '' OR t.`CompanyName` = `CompanyName`)
    AND (`Address` IS NULL OR `Address` = '' OR t.`Address` = `Address`)
    AND (`Tel` IS NULL OR `Tel` = '' OR t.`Tel` = `Tel`)
    AND (`Fax` IS NULL OR `Fax` = '' OR t.`Fax` = `Fax`)
    AND (`Email` IS NULL OR `Email` = '' OR t.`Email` = `Email`)
    AND (`Website` IS NULL OR `Website` = '' OR t.`Website` = `Website`)
    AND (`ContactName` IS NULL OR `ContactName` = '' OR t.`ContactName` = `ContactName`)
    AND (`ContactPosition` IS NULL OR `ContactPosition` = '' OR t.`ContactPosition` = `ContactPosition`)
    AND (`ContactMobi` IS NULL OR `ContactMobi` = '' OR t.`ContactMobi` = `ContactMobi`)
    AND (`ContactTeacherID` IS NULL OR `ContactTeacherID` = '' OR t.`ContactTeacherID` = `ContactTeacherID`)
    AND (`ContactTime` IS NULL OR t.`ContactTime` = `ContactTime`)
    AND (`BeginContactAtYear` IS NULL OR t.`BeginContactAtYear` = `BeginContactAtYear`)
    AND (`RequestPersonNumber` IS NULL OR t.`RequestPersonNumber` = `RequestPersonNumber`)
    AND (`Branch` IS NULL OR `Branch` = '' OR t.`Branch` = `Branch`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`CompanyID`;
END$$
DELIMITER ;

-- GEN_ComponentFamily (GeneralObject/src/GEN_ComponentFamily.cs)
DROP TABLE IF EXISTS `GEN_ComponentFamily`;
CREATE TABLE `GEN_ComponentFamily` (
  `ComponentFamilyID` VARCHAR(255) NOT NULL,
  `ComponentFamilyName` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`ComponentFamilyID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_ComponentFamily_ADD`(
  IN `ComponentFamilyID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ComponentFamilyName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_ComponentFamily` (`ComponentFamilyID`, `ComponentFamilyName`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`ComponentFamilyID`, `ComponentFamilyName`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_ComponentFamily_EDIT`(
  IN `ComponentFamilyID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ComponentFamilyName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_ComponentFamily` t SET
    t.`ComponentFamilyName` = `ComponentFamilyName`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ComponentFamilyID` = `ComponentFamilyID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_ComponentFamily_DELETE`(
  IN `ComponentFamilyID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `GEN_ComponentFamily` t
  WHERE t.`ComponentFamilyID` = `ComponentFamilyID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_ComponentFamily_GET`(
  IN `ComponentFamilyID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_ComponentFamily` t
  WHERE t.`ComponentFamilyID` = `ComponentFamilyID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_ComponentFamily_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_ComponentFamily` t
  ORDER BY t.`ComponentFamilyID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_ComponentFamily_SEARCH`(
  IN `ComponentFamilyID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ComponentFamilyName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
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
  SELECT t.* FROM `GEN_ComponentFamily` t
  WHERE (`ComponentFamilyID` IS NULL OR `ComponentFamilyID` = '' OR t.`ComponentFamilyID` = `ComponentFamilyID`)
    AND (`ComponentFamilyName` IS NULL OR `ComponentFamilyName` = '' OR t.`ComponentFamilyName` = `ComponentFamilyName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`ComponentFamilyID`;
END$$
DELIMITER ;

-- GEN_CostSource (GeneralObject/src/GEN_CostSource.cs)
DROP TABLE IF EXISTS `GEN_CostSource`;
CREATE TABLE `GEN_CostSource` (
  `CostSourceID` INT NOT NULL AUTO_INCREMENT,
  `CostSourceCode` VARCHAR(255) NULL,
  `CostSourceName` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`CostSourceID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_CostSource_ADD`(
  IN `CostSourceCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CostSourceName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_CostSource` (`CostSourceCode`, `CostSourceName`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`CostSourceCode`, `CostSourceName`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `CostSourceID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_CostSource_EDIT`(
  IN `CostSourceID` INT,
  IN `CostSourceCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CostSourceName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_CostSource` t SET
    t.`CostSourceCode` = `CostSourceCode`,
    t.`CostSourceName` = `CostSourceName`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`CostSourceID` = `CostSourceID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_CostSource_DELETE`(
  IN `CostSourceID` INT
)
BEGIN
  DELETE t FROM `GEN_CostSource` t
  WHERE t.`CostSourceID` = `CostSourceID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_CostSource_GET`(
  IN `CostSourceID` INT
)
BEGIN
  SELECT t.* FROM `GEN_CostSource` t
  WHERE t.`CostSourceID` = `CostSourceID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_CostSource_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_CostSource` t
  ORDER BY t.`CostSourceID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_CostSource_SEARCH`(
  IN `CostSourceID` INT,
  IN `CostSourceCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CostSourceName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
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
  SELECT t.* FROM `GEN_CostSource` t
  WHERE (`CostSourceID` IS NULL OR t.`CostSourceID` = `CostSourceID`)
    AND (`CostSourceCode` IS NULL OR `CostSourceCode` = '' OR t.`CostSourceCode` = `CostSourceCode`)
    AND (`CostSourceName` IS NULL OR `CostSourceName` = '' OR t.`CostSourceName` = `CostSourceName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`CostSourceID`;
END$$
DELIMITER ;

-- GEN_Country (GeneralObject/src/GEN_Country.cs)
DROP TABLE IF EXISTS `GEN_Country`;
CREATE TABLE `GEN_Country` (
  `CountryID` VARCHAR(255) NOT NULL,
  `CountryName` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`CountryID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Country_ADD`(
  IN `CountryID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CountryName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_Country` (`CountryID`, `CountryName`, `Description`, `IsDefault`, `IsActived`, `CreatedUser`, `CreatedDate`)
  VALUES (`CountryID`, `CountryName`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Country_EDIT`(
  IN `CountryID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CountryName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_Country` t SET
    t.`CountryName` = `CountryName`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`CountryID` = `CountryID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Country_DELETE`(
  IN `CountryID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `GEN_Country` t
  WHERE t.`CountryID` = `CountryID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Country_GET`(
  IN `CountryID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_Country` t
  WHERE t.`CountryID` = `CountryID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Country_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_Country` t
  ORDER BY t.`CountryID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Country_SEARCH`(
  IN `CountryID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CountryName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_Country` t
  WHERE (`CountryID` IS NULL OR `CountryID` = '' OR t.`CountryID` = `CountryID`)
    AND (`CountryName` IS NULL OR `CountryName` = '' OR t.`CountryName` = `CountryName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`CountryID`;
END$$
DELIMITER ;

-- GEN_Degree (GeneralObject/src/GEN_Degree.cs)
DROP TABLE IF EXISTS `GEN_Degree`;
CREATE TABLE `GEN_Degree` (
  `DegreeID` INT NOT NULL AUTO_INCREMENT,
  `DegreeName` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`DegreeID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Degree_ADD`(
  IN `DegreeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_Degree` (`DegreeName`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`DegreeName`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `DegreeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Degree_EDIT`(
  IN `DegreeID` INT,
  IN `DegreeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_Degree` t SET
    t.`DegreeName` = `DegreeName`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`DegreeID` = `DegreeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Degree_DELETE`(
  IN `DegreeID` INT
)
BEGIN
  DELETE t FROM `GEN_Degree` t
  WHERE t.`DegreeID` = `DegreeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Degree_GET`(
  IN `DegreeID` INT
)
BEGIN
  SELECT t.* FROM `GEN_Degree` t
  WHERE t.`DegreeID` = `DegreeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Degree_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_Degree` t
  ORDER BY t.`DegreeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Degree_SEARCH`(
  IN `DegreeID` INT,
  IN `DegreeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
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
  SELECT t.* FROM `GEN_Degree` t
  WHERE (`DegreeID` IS NULL OR t.`DegreeID` = `DegreeID`)
    AND (`DegreeName` IS NULL OR `DegreeName` = '' OR t.`DegreeName` = `DegreeName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`DegreeID`;
END$$
DELIMITER ;

-- GEN_DegreeTitle (GeneralObject/src/GEN_DegreeTitle.cs)
DROP TABLE IF EXISTS `GEN_DegreeTitle`;
CREATE TABLE `GEN_DegreeTitle` (
  `DegreeTitleID` INT NOT NULL AUTO_INCREMENT,
  `DegreeTitleName` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`DegreeTitleID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_DegreeTitle_ADD`(
  IN `DegreeTitleName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_DegreeTitle` (`DegreeTitleName`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`DegreeTitleName`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `DegreeTitleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_DegreeTitle_EDIT`(
  IN `DegreeTitleID` INT,
  IN `DegreeTitleName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_DegreeTitle` t SET
    t.`DegreeTitleName` = `DegreeTitleName`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`DegreeTitleID` = `DegreeTitleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_DegreeTitle_DELETE`(
  IN `DegreeTitleID` INT
)
BEGIN
  DELETE t FROM `GEN_DegreeTitle` t
  WHERE t.`DegreeTitleID` = `DegreeTitleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_DegreeTitle_GET`(
  IN `DegreeTitleID` INT
)
BEGIN
  SELECT t.* FROM `GEN_DegreeTitle` t
  WHERE t.`DegreeTitleID` = `DegreeTitleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_DegreeTitle_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_DegreeTitle` t
  ORDER BY t.`DegreeTitleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_DegreeTitle_SEARCH`(
  IN `DegreeTitleID` INT,
  IN `DegreeTitleName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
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
  SELECT t.* FROM `GEN_DegreeTitle` t
  WHERE (`DegreeTitleID` IS NULL OR t.`DegreeTitleID` = `DegreeTitleID`)
    AND (`DegreeTitleName` IS NULL OR `DegreeTitleName` = '' OR t.`DegreeTitleName` = `DegreeTitleName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`DegreeTitleID`;
END$$
DELIMITER ;

-- GEN_District (GeneralObject/src/GEN_District.cs)
DROP TABLE IF EXISTS `GEN_District`;
CREATE TABLE `GEN_District` (
  `DistrictID` VARCHAR(255) NOT NULL,
  `DistrictName` TEXT NULL,
  `ProvinceID` VARCHAR(255) NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `Type` INT NULL,
  PRIMARY KEY (`DistrictID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_District_ADD`(
  IN `DistrictID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DistrictName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Type` INT
)
BEGIN
  INSERT INTO `GEN_District` (`DistrictID`, `DistrictName`, `ProvinceID`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `Type`, `CreatedDate`)
  VALUES (`DistrictID`, `DistrictName`, `ProvinceID`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, `Type`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_District_EDIT`(
  IN `DistrictID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DistrictName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Type` INT
)
BEGIN
  UPDATE `GEN_District` t SET
    t.`DistrictName` = `DistrictName`,
    t.`ProvinceID` = `ProvinceID`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`Type` = `Type`,
    t.`UpdatedDate` = NOW()
  WHERE t.`DistrictID` = `DistrictID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_District_DELETE`(
  IN `DistrictID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `GEN_District` t
  WHERE t.`DistrictID` = `DistrictID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_District_GET`(
  IN `DistrictID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_District` t
  WHERE t.`DistrictID` = `DistrictID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_District_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_District` t
  ORDER BY t.`DistrictID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_District_SEARCH`(
  IN `DistrictID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DistrictName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Type` INT
)
BEGIN
  SELECT t.* FROM `GEN_District` t
  WHERE (`DistrictID` IS NULL OR `DistrictID` = '' OR t.`DistrictID` = `DistrictID`)
    AND (`DistrictName` IS NULL OR `DistrictName` = '' OR t.`DistrictName` = `DistrictName`)
    AND (`ProvinceID` IS NULL OR `ProvinceID` = '' OR t.`ProvinceID` = `ProvinceID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`Type` IS NULL OR t.`Type` = `Type`)
  ORDER BY t.`DistrictID`;
END$$
DELIMITER ;

-- GEN_Ethnicity (GeneralObject/src/GEN_Ethnicity.cs)
DROP TABLE IF EXISTS `GEN_Ethnicity`;
CREATE TABLE `GEN_Ethnicity` (
  `EthnicityID` VARCHAR(255) NOT NULL,
  `EthnicityName` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` INT NULL,
  `AddMark` DOUBLE NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `Type` INT NULL,
  PRIMARY KEY (`EthnicityID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Ethnicity_ADD`(
  IN `EthnicityID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthnicityName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `AddMark` DOUBLE,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Type` INT
)
BEGIN
  INSERT INTO `GEN_Ethnicity` (`EthnicityID`, `EthnicityName`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `AddMark`, `CreatedUser`, `Type`, `CreatedDate`)
  VALUES (`EthnicityID`, `EthnicityName`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `AddMark`, `CreatedUser`, `Type`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Ethnicity_EDIT`(
  IN `EthnicityID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthnicityName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `AddMark` DOUBLE,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Type` INT
)
BEGIN
  UPDATE `GEN_Ethnicity` t SET
    t.`EthnicityName` = `EthnicityName`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`AddMark` = `AddMark`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`Type` = `Type`,
    t.`UpdatedDate` = NOW()
  WHERE t.`EthnicityID` = `EthnicityID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Ethnicity_DELETE`(
  IN `EthnicityID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `GEN_Ethnicity` t
  WHERE t.`EthnicityID` = `EthnicityID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Ethnicity_GET`(
  IN `EthnicityID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_Ethnicity` t
  WHERE t.`EthnicityID` = `EthnicityID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Ethnicity_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_Ethnicity` t
  ORDER BY t.`EthnicityID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Ethnicity_SEARCH`(
  IN `EthnicityID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthnicityName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `AddMark` DOUBLE,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Type` INT
)
BEGIN
  -- `Order` numbers the rows for the screen (DgGridView.SetOrder renumbers it after a sort).
  SELECT ROW_NUMBER() OVER (ORDER BY t.`EthnicityID`) AS `Order`, t.* FROM `GEN_Ethnicity` t
  WHERE (`EthnicityID` IS NULL OR `EthnicityID` = '' OR t.`EthnicityID` = `EthnicityID`)
    AND (`EthnicityName` IS NULL OR `EthnicityName` = '' OR t.`EthnicityName` = `EthnicityName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`AddMark` IS NULL OR t.`AddMark` = `AddMark`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`Type` IS NULL OR t.`Type` = `Type`)
  ORDER BY t.`EthnicityID`;
END$$
DELIMITER ;

-- GEN_FeeType (GeneralObject/src/GEN_FeeType.cs)
DROP TABLE IF EXISTS `GEN_FeeType`;
CREATE TABLE `GEN_FeeType` (
  `FeeTypeID` INT NOT NULL AUTO_INCREMENT,
  `FeeTypeCode` VARCHAR(255) NULL,
  `FeeTypeName` TEXT NULL,
  `Description` TEXT NULL,
  `OrderIndex` INT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `IsSystem` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`FeeTypeID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_FeeType_ADD`(
  IN `FeeTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FeeTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_FeeType` (`FeeTypeCode`, `FeeTypeName`, `Description`, `OrderIndex`, `IsDefault`, `IsActived`, `IsSystem`, `CreatedUser`, `CreatedDate`)
  VALUES (`FeeTypeCode`, `FeeTypeName`, `Description`, `OrderIndex`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), IFNULL(`IsSystem`, 0), `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `FeeTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_FeeType_EDIT`(
  IN `FeeTypeID` INT,
  IN `FeeTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FeeTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_FeeType` t SET
    t.`FeeTypeCode` = `FeeTypeCode`,
    t.`FeeTypeName` = `FeeTypeName`,
    t.`Description` = `Description`,
    t.`OrderIndex` = `OrderIndex`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`IsSystem` = IFNULL(`IsSystem`, t.`IsSystem`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`FeeTypeID` = `FeeTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_FeeType_DELETE`(
  IN `FeeTypeID` INT
)
BEGIN
  DELETE t FROM `GEN_FeeType` t
  WHERE t.`FeeTypeID` = `FeeTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_FeeType_GET`(
  IN `FeeTypeID` INT
)
BEGIN
  SELECT t.* FROM `GEN_FeeType` t
  WHERE t.`FeeTypeID` = `FeeTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_FeeType_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_FeeType` t
  ORDER BY t.`FeeTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_FeeType_SEARCH`(
  IN `FeeTypeID` INT,
  IN `FeeTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FeeTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_FeeType` t
  WHERE (`FeeTypeID` IS NULL OR t.`FeeTypeID` = `FeeTypeID`)
    AND (`FeeTypeCode` IS NULL OR `FeeTypeCode` = '' OR t.`FeeTypeCode` = `FeeTypeCode`)
    AND (`FeeTypeName` IS NULL OR `FeeTypeName` = '' OR t.`FeeTypeName` = `FeeTypeName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`IsSystem` IS NULL OR t.`IsSystem` = `IsSystem`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`FeeTypeID`;
END$$
DELIMITER ;

-- GEN_ForeignLanguage (GeneralObject/src/GEN_ForeignLanguage.cs)
DROP TABLE IF EXISTS `GEN_ForeignLanguage`;
CREATE TABLE `GEN_ForeignLanguage` (
  `ForeignLanguageID` INT NOT NULL AUTO_INCREMENT,
  `ForeignLanguageCode` VARCHAR(255) NULL,
  `ForeignLanguageName` TEXT NULL,
  `Description` TEXT NULL,
  `OrderIndex` INT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `IsSystem` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`ForeignLanguageID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_ForeignLanguage_ADD`(
  IN `ForeignLanguageCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ForeignLanguageName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_ForeignLanguage` (`ForeignLanguageCode`, `ForeignLanguageName`, `Description`, `OrderIndex`, `IsDefault`, `IsActived`, `IsSystem`, `CreatedUser`, `CreatedDate`)
  VALUES (`ForeignLanguageCode`, `ForeignLanguageName`, `Description`, `OrderIndex`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), IFNULL(`IsSystem`, 0), `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `ForeignLanguageID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_ForeignLanguage_EDIT`(
  IN `ForeignLanguageID` INT,
  IN `ForeignLanguageCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ForeignLanguageName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_ForeignLanguage` t SET
    t.`ForeignLanguageCode` = `ForeignLanguageCode`,
    t.`ForeignLanguageName` = `ForeignLanguageName`,
    t.`Description` = `Description`,
    t.`OrderIndex` = `OrderIndex`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`IsSystem` = IFNULL(`IsSystem`, t.`IsSystem`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ForeignLanguageID` = `ForeignLanguageID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_ForeignLanguage_DELETE`(
  IN `ForeignLanguageID` INT
)
BEGIN
  DELETE t FROM `GEN_ForeignLanguage` t
  WHERE t.`ForeignLanguageID` = `ForeignLanguageID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_ForeignLanguage_GET`(
  IN `ForeignLanguageID` INT
)
BEGIN
  SELECT t.* FROM `GEN_ForeignLanguage` t
  WHERE t.`ForeignLanguageID` = `ForeignLanguageID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_ForeignLanguage_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_ForeignLanguage` t
  ORDER BY t.`ForeignLanguageID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_ForeignLanguage_SEARCH`(
  IN `ForeignLanguageID` INT,
  IN `ForeignLanguageCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ForeignLanguageName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_ForeignLanguage` t
  WHERE (`ForeignLanguageID` IS NULL OR t.`ForeignLanguageID` = `ForeignLanguageID`)
    AND (`ForeignLanguageCode` IS NULL OR `ForeignLanguageCode` = '' OR t.`ForeignLanguageCode` = `ForeignLanguageCode`)
    AND (`ForeignLanguageName` IS NULL OR `ForeignLanguageName` = '' OR t.`ForeignLanguageName` = `ForeignLanguageName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`IsSystem` IS NULL OR t.`IsSystem` = `IsSystem`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`ForeignLanguageID`;
END$$
DELIMITER ;

-- GEN_Material (GeneralObject/src/GEN_Material.cs)
DROP TABLE IF EXISTS `GEN_Material`;
CREATE TABLE `GEN_Material` (
  `MaterialID` INT NOT NULL AUTO_INCREMENT,
  `MaterialCode` VARCHAR(255) NULL,
  `MaterialName` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`MaterialID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Material_ADD`(
  IN `MaterialCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MaterialName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_Material` (`MaterialCode`, `MaterialName`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`MaterialCode`, `MaterialName`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `MaterialID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Material_EDIT`(
  IN `MaterialID` INT,
  IN `MaterialCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MaterialName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_Material` t SET
    t.`MaterialCode` = `MaterialCode`,
    t.`MaterialName` = `MaterialName`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`MaterialID` = `MaterialID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Material_DELETE`(
  IN `MaterialID` INT
)
BEGIN
  DELETE t FROM `GEN_Material` t
  WHERE t.`MaterialID` = `MaterialID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Material_GET`(
  IN `MaterialID` INT
)
BEGIN
  SELECT t.* FROM `GEN_Material` t
  WHERE t.`MaterialID` = `MaterialID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Material_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_Material` t
  ORDER BY t.`MaterialID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Material_SEARCH`(
  IN `MaterialID` INT,
  IN `MaterialCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MaterialName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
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
  SELECT t.* FROM `GEN_Material` t
  WHERE (`MaterialID` IS NULL OR t.`MaterialID` = `MaterialID`)
    AND (`MaterialCode` IS NULL OR `MaterialCode` = '' OR t.`MaterialCode` = `MaterialCode`)
    AND (`MaterialName` IS NULL OR `MaterialName` = '' OR t.`MaterialName` = `MaterialName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`MaterialID`;
END$$
DELIMITER ;

-- GEN_PersonTitle (GeneralObject/src/GEN_PersonTitle.cs)
DROP TABLE IF EXISTS `GEN_PersonTitle`;
CREATE TABLE `GEN_PersonTitle` (
  `PersonTitleID` INT NOT NULL,
  `PersonTitleCode` VARCHAR(255) NULL,
  `PersonTitleName` TEXT NULL,
  `Description` TEXT NULL,
  `OrderIndex` INT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `IsSystem` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`PersonTitleID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_PersonTitle_ADD`(
  IN `PersonTitleID` INT,
  IN `PersonTitleCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersonTitleName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_PersonTitle` (`PersonTitleID`, `PersonTitleCode`, `PersonTitleName`, `Description`, `OrderIndex`, `IsDefault`, `IsActived`, `IsSystem`, `CreatedUser`, `CreatedDate`)
  VALUES (`PersonTitleID`, `PersonTitleCode`, `PersonTitleName`, `Description`, `OrderIndex`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), IFNULL(`IsSystem`, 0), `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_PersonTitle_EDIT`(
  IN `PersonTitleID` INT,
  IN `PersonTitleCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersonTitleName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_PersonTitle` t SET
    t.`PersonTitleCode` = `PersonTitleCode`,
    t.`PersonTitleName` = `PersonTitleName`,
    t.`Description` = `Description`,
    t.`OrderIndex` = `OrderIndex`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`IsSystem` = IFNULL(`IsSystem`, t.`IsSystem`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`PersonTitleID` = `PersonTitleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_PersonTitle_DELETE`(
  IN `PersonTitleID` INT
)
BEGIN
  DELETE t FROM `GEN_PersonTitle` t
  WHERE t.`PersonTitleID` = `PersonTitleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_PersonTitle_GET`(
  IN `PersonTitleID` INT
)
BEGIN
  SELECT t.* FROM `GEN_PersonTitle` t
  WHERE t.`PersonTitleID` = `PersonTitleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_PersonTitle_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_PersonTitle` t
  ORDER BY t.`PersonTitleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_PersonTitle_SEARCH`(
  IN `PersonTitleID` INT,
  IN `PersonTitleCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersonTitleName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_PersonTitle` t
  WHERE (`PersonTitleID` IS NULL OR t.`PersonTitleID` = `PersonTitleID`)
    AND (`PersonTitleCode` IS NULL OR `PersonTitleCode` = '' OR t.`PersonTitleCode` = `PersonTitleCode`)
    AND (`PersonTitleName` IS NULL OR `PersonTitleName` = '' OR t.`PersonTitleName` = `PersonTitleName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`IsSystem` IS NULL OR t.`IsSystem` = `IsSystem`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`PersonTitleID`;
END$$
DELIMITER ;

-- GEN_Position (GeneralObject/src/GEN_Position.cs)
DROP TABLE IF EXISTS `GEN_Position`;
CREATE TABLE `GEN_Position` (
  `PositionID` VARCHAR(255) NOT NULL,
  `PositionName` TEXT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `OrderIndex` INT NULL,
  `PositionGroupID` INT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `IsSystem` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`PositionID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Position_ADD`(
  IN `PositionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PositionName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `PositionGroupID` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1)
)
BEGIN
  INSERT INTO `GEN_Position` (`PositionID`, `PositionName`, `Description`, `CreatedUser`, `OrderIndex`, `PositionGroupID`, `IsDefault`, `IsActived`, `IsSystem`, `CreatedDate`)
  VALUES (`PositionID`, `PositionName`, `Description`, `CreatedUser`, `OrderIndex`, `PositionGroupID`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), IFNULL(`IsSystem`, 0), NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Position_EDIT`(
  IN `PositionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PositionName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `PositionGroupID` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1)
)
BEGIN
  UPDATE `GEN_Position` t SET
    t.`PositionName` = `PositionName`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`OrderIndex` = `OrderIndex`,
    t.`PositionGroupID` = `PositionGroupID`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`IsSystem` = IFNULL(`IsSystem`, t.`IsSystem`),
    t.`UpdatedDate` = NOW()
  WHERE t.`PositionID` = `PositionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Position_DELETE`(
  IN `PositionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `GEN_Position` t
  WHERE t.`PositionID` = `PositionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Position_GET`(
  IN `PositionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_Position` t
  WHERE t.`PositionID` = `PositionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Position_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_Position` t
  ORDER BY t.`PositionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Position_SEARCH`(
  IN `PositionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PositionName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `PositionGroupID` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1)
)
BEGIN
  SELECT t.* FROM `GEN_Position` t
  WHERE (`PositionID` IS NULL OR `PositionID` = '' OR t.`PositionID` = `PositionID`)
    AND (`PositionName` IS NULL OR `PositionName` = '' OR t.`PositionName` = `PositionName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`PositionGroupID` IS NULL OR t.`PositionGroupID` = `PositionGroupID`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`IsSystem` IS NULL OR t.`IsSystem` = `IsSystem`)
  ORDER BY t.`PositionID`;
END$$
DELIMITER ;

-- GEN_PositionGroup (GeneralObject/src/GEN_PositionGroup.cs)
DROP TABLE IF EXISTS `GEN_PositionGroup`;
CREATE TABLE `GEN_PositionGroup` (
  `PositionGroupID` INT NOT NULL,
  `PositionGroupCode` VARCHAR(255) NULL,
  `PositionGroupName` TEXT NULL,
  `Description` TEXT NULL,
  `OrderIndex` INT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `IsSystem` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`PositionGroupID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_PositionGroup_ADD`(
  IN `PositionGroupID` INT,
  IN `PositionGroupCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PositionGroupName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_PositionGroup` (`PositionGroupID`, `PositionGroupCode`, `PositionGroupName`, `Description`, `OrderIndex`, `IsDefault`, `IsActived`, `IsSystem`, `CreatedUser`, `CreatedDate`)
  VALUES (`PositionGroupID`, `PositionGroupCode`, `PositionGroupName`, `Description`, `OrderIndex`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), IFNULL(`IsSystem`, 0), `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_PositionGroup_EDIT`(
  IN `PositionGroupID` INT,
  IN `PositionGroupCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PositionGroupName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_PositionGroup` t SET
    t.`PositionGroupCode` = `PositionGroupCode`,
    t.`PositionGroupName` = `PositionGroupName`,
    t.`Description` = `Description`,
    t.`OrderIndex` = `OrderIndex`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`IsSystem` = IFNULL(`IsSystem`, t.`IsSystem`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`PositionGroupID` = `PositionGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_PositionGroup_DELETE`(
  IN `PositionGroupID` INT
)
BEGIN
  DELETE t FROM `GEN_PositionGroup` t
  WHERE t.`PositionGroupID` = `PositionGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_PositionGroup_GET`(
  IN `PositionGroupID` INT
)
BEGIN
  SELECT t.* FROM `GEN_PositionGroup` t
  WHERE t.`PositionGroupID` = `PositionGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_PositionGroup_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_PositionGroup` t
  ORDER BY t.`PositionGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_PositionGroup_SEARCH`(
  IN `PositionGroupID` INT,
  IN `PositionGroupCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PositionGroupName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_PositionGroup` t
  WHERE (`PositionGroupID` IS NULL OR t.`PositionGroupID` = `PositionGroupID`)
    AND (`PositionGroupCode` IS NULL OR `PositionGroupCode` = '' OR t.`PositionGroupCode` = `PositionGroupCode`)
    AND (`PositionGroupName` IS NULL OR `PositionGroupName` = '' OR t.`PositionGroupName` = `PositionGroupName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`IsSystem` IS NULL OR t.`IsSystem` = `IsSystem`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`PositionGroupID`;
END$$
DELIMITER ;

-- GEN_PreferentialObject (GeneralObject/src/GEN_PreferentialObject.cs)
DROP TABLE IF EXISTS `GEN_PreferentialObject`;
CREATE TABLE `GEN_PreferentialObject` (
  `PreferentialObjectID` VARCHAR(255) NOT NULL,
  `PreferentialObjectName` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `AddMark` DOUBLE NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`PreferentialObjectID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_PreferentialObject_ADD`(
  IN `PreferentialObjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PreferentialObjectName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `AddMark` DOUBLE,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_PreferentialObject` (`PreferentialObjectID`, `PreferentialObjectName`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `AddMark`, `CreatedUser`, `CreatedDate`)
  VALUES (`PreferentialObjectID`, `PreferentialObjectName`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `AddMark`, `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_PreferentialObject_EDIT`(
  IN `PreferentialObjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PreferentialObjectName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `AddMark` DOUBLE,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_PreferentialObject` t SET
    t.`PreferentialObjectName` = `PreferentialObjectName`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`AddMark` = `AddMark`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`PreferentialObjectID` = `PreferentialObjectID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_PreferentialObject_DELETE`(
  IN `PreferentialObjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `GEN_PreferentialObject` t
  WHERE t.`PreferentialObjectID` = `PreferentialObjectID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_PreferentialObject_GET`(
  IN `PreferentialObjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_PreferentialObject` t
  WHERE t.`PreferentialObjectID` = `PreferentialObjectID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_PreferentialObject_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_PreferentialObject` t
  ORDER BY t.`PreferentialObjectID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_PreferentialObject_SEARCH`(
  IN `PreferentialObjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PreferentialObjectName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `AddMark` DOUBLE,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  -- `Order` numbers the rows for the screen (DgGridView.SetOrder renumbers it after a sort).
  SELECT ROW_NUMBER() OVER (ORDER BY t.`PreferentialObjectID`) AS `Order`, t.* FROM `GEN_PreferentialObject` t
  WHERE (`PreferentialObjectID` IS NULL OR `PreferentialObjectID` = '' OR t.`PreferentialObjectID` = `PreferentialObjectID`)
    AND (`PreferentialObjectName` IS NULL OR `PreferentialObjectName` = '' OR t.`PreferentialObjectName` = `PreferentialObjectName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`AddMark` IS NULL OR t.`AddMark` = `AddMark`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`PreferentialObjectID`;
END$$
DELIMITER ;

-- GEN_Province (GeneralObject/src/GEN_Province.cs)
DROP TABLE IF EXISTS `GEN_Province`;
CREATE TABLE `GEN_Province` (
  `ProvinceID` VARCHAR(255) NOT NULL,
  `ProvinceName` TEXT NULL,
  `CountryID` VARCHAR(255) NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`ProvinceID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Province_ADD`(
  IN `ProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ProvinceName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CountryID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_Province` (`ProvinceID`, `ProvinceName`, `CountryID`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`ProvinceID`, `ProvinceName`, `CountryID`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Province_EDIT`(
  IN `ProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ProvinceName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CountryID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_Province` t SET
    t.`ProvinceName` = `ProvinceName`,
    t.`CountryID` = `CountryID`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ProvinceID` = `ProvinceID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Province_DELETE`(
  IN `ProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `GEN_Province` t
  WHERE t.`ProvinceID` = `ProvinceID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Province_GET`(
  IN `ProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_Province` t
  WHERE t.`ProvinceID` = `ProvinceID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Province_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_Province` t
  ORDER BY t.`ProvinceID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Province_SEARCH`(
  IN `ProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ProvinceName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CountryID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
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
  -- `Order` numbers the rows for the screen (DgGridView.SetOrder renumbers it after a sort).
  SELECT ROW_NUMBER() OVER (ORDER BY t.`ProvinceID`) AS `Order`, t.* FROM `GEN_Province` t
  WHERE (`ProvinceID` IS NULL OR `ProvinceID` = '' OR t.`ProvinceID` = `ProvinceID`)
    AND (`ProvinceName` IS NULL OR `ProvinceName` = '' OR t.`ProvinceName` = `ProvinceName`)
    AND (`CountryID` IS NULL OR `CountryID` = '' OR t.`CountryID` = `CountryID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`ProvinceID`;
END$$
DELIMITER ;

-- GEN_Regulation (GeneralObject/src/GEN_Regulation.cs)
DROP TABLE IF EXISTS `GEN_Regulation`;
CREATE TABLE `GEN_Regulation` (
  `RegulationID` VARCHAR(255) NOT NULL,
  `RegulationName` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`RegulationID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Regulation_ADD`(
  IN `RegulationID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RegulationName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_Regulation` (`RegulationID`, `RegulationName`, `Description`, `IsDefault`, `IsActived`, `CreatedUser`, `CreatedDate`)
  VALUES (`RegulationID`, `RegulationName`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Regulation_EDIT`(
  IN `RegulationID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RegulationName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_Regulation` t SET
    t.`RegulationName` = `RegulationName`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`RegulationID` = `RegulationID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Regulation_DELETE`(
  IN `RegulationID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `GEN_Regulation` t
  WHERE t.`RegulationID` = `RegulationID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Regulation_GET`(
  IN `RegulationID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_Regulation` t
  WHERE t.`RegulationID` = `RegulationID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Regulation_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_Regulation` t
  ORDER BY t.`RegulationID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Regulation_SEARCH`(
  IN `RegulationID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RegulationName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_Regulation` t
  WHERE (`RegulationID` IS NULL OR `RegulationID` = '' OR t.`RegulationID` = `RegulationID`)
    AND (`RegulationName` IS NULL OR `RegulationName` = '' OR t.`RegulationName` = `RegulationName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`RegulationID`;
END$$
DELIMITER ;

-- GEN_RelationType (GeneralObject/src/GEN_RelationType.cs)
DROP TABLE IF EXISTS `GEN_RelationType`;
CREATE TABLE `GEN_RelationType` (
  `RelationTypeID` INT NOT NULL AUTO_INCREMENT,
  `RelationTypeCode` VARCHAR(255) NULL,
  `RelationTypeName` TEXT NULL,
  `Description` TEXT NULL,
  `OrderIndex` INT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `IsSystem` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`RelationTypeID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_RelationType_ADD`(
  IN `RelationTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RelationTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_RelationType` (`RelationTypeCode`, `RelationTypeName`, `Description`, `OrderIndex`, `IsDefault`, `IsActived`, `IsSystem`, `CreatedUser`, `CreatedDate`)
  VALUES (`RelationTypeCode`, `RelationTypeName`, `Description`, `OrderIndex`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), IFNULL(`IsSystem`, 0), `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `RelationTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_RelationType_EDIT`(
  IN `RelationTypeID` INT,
  IN `RelationTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RelationTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_RelationType` t SET
    t.`RelationTypeCode` = `RelationTypeCode`,
    t.`RelationTypeName` = `RelationTypeName`,
    t.`Description` = `Description`,
    t.`OrderIndex` = `OrderIndex`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`IsSystem` = IFNULL(`IsSystem`, t.`IsSystem`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`RelationTypeID` = `RelationTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_RelationType_DELETE`(
  IN `RelationTypeID` INT
)
BEGIN
  DELETE t FROM `GEN_RelationType` t
  WHERE t.`RelationTypeID` = `RelationTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_RelationType_GET`(
  IN `RelationTypeID` INT
)
BEGIN
  SELECT t.* FROM `GEN_RelationType` t
  WHERE t.`RelationTypeID` = `RelationTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_RelationType_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_RelationType` t
  ORDER BY t.`RelationTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_RelationType_SEARCH`(
  IN `RelationTypeID` INT,
  IN `RelationTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RelationTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_RelationType` t
  WHERE (`RelationTypeID` IS NULL OR t.`RelationTypeID` = `RelationTypeID`)
    AND (`RelationTypeCode` IS NULL OR `RelationTypeCode` = '' OR t.`RelationTypeCode` = `RelationTypeCode`)
    AND (`RelationTypeName` IS NULL OR `RelationTypeName` = '' OR t.`RelationTypeName` = `RelationTypeName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`IsSystem` IS NULL OR t.`IsSystem` = `IsSystem`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`RelationTypeID`;
END$$
DELIMITER ;

-- GEN_Religion (GeneralObject/src/GEN_Religion.cs)
DROP TABLE IF EXISTS `GEN_Religion`;
CREATE TABLE `GEN_Religion` (
  `ReligionID` VARCHAR(255) NOT NULL,
  `ReligionName` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`ReligionID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Religion_ADD`(
  IN `ReligionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReligionName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_Religion` (`ReligionID`, `ReligionName`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`ReligionID`, `ReligionName`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Religion_EDIT`(
  IN `ReligionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReligionName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_Religion` t SET
    t.`ReligionName` = `ReligionName`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ReligionID` = `ReligionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Religion_DELETE`(
  IN `ReligionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `GEN_Religion` t
  WHERE t.`ReligionID` = `ReligionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Religion_GET`(
  IN `ReligionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_Religion` t
  WHERE t.`ReligionID` = `ReligionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Religion_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_Religion` t
  ORDER BY t.`ReligionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Religion_SEARCH`(
  IN `ReligionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReligionName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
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
  SELECT t.* FROM `GEN_Religion` t
  WHERE (`ReligionID` IS NULL OR `ReligionID` = '' OR t.`ReligionID` = `ReligionID`)
    AND (`ReligionName` IS NULL OR `ReligionName` = '' OR t.`ReligionName` = `ReligionName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`ReligionID`;
END$$
DELIMITER ;

-- GEN_RewardForm (GeneralObject/src/GEN_RewardForm.cs)
DROP TABLE IF EXISTS `GEN_RewardForm`;
CREATE TABLE `GEN_RewardForm` (
  `RewardFormID` VARCHAR(255) NOT NULL,
  `RewardFormName` TEXT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`RewardFormID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_RewardForm_ADD`(
  IN `RewardFormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RewardFormName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_RewardForm` (`RewardFormID`, `RewardFormName`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`RewardFormID`, `RewardFormName`, `Description`, `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_RewardForm_EDIT`(
  IN `RewardFormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RewardFormName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_RewardForm` t SET
    t.`RewardFormName` = `RewardFormName`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`RewardFormID` = `RewardFormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_RewardForm_DELETE`(
  IN `RewardFormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `GEN_RewardForm` t
  WHERE t.`RewardFormID` = `RewardFormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_RewardForm_GET`(
  IN `RewardFormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_RewardForm` t
  WHERE t.`RewardFormID` = `RewardFormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_RewardForm_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_RewardForm` t
  ORDER BY t.`RewardFormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_RewardForm_SEARCH`(
  IN `RewardFormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RewardFormName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  -- `Order` numbers the rows for the screen (DgGridView.SetOrder renumbers it after a sort).
  SELECT ROW_NUMBER() OVER (ORDER BY t.`RewardFormID`) AS `Order`, t.* FROM `GEN_RewardForm` t
  WHERE (`RewardFormID` IS NULL OR `RewardFormID` = '' OR t.`RewardFormID` = `RewardFormID`)
    AND (`RewardFormName` IS NULL OR `RewardFormName` = '' OR t.`RewardFormName` = `RewardFormName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`RewardFormID`;
END$$
DELIMITER ;

-- GEN_RewardTitle (GeneralObject/src/GEN_RewardTitle.cs)
DROP TABLE IF EXISTS `GEN_RewardTitle`;
CREATE TABLE `GEN_RewardTitle` (
  `RewardTitleID` INT NOT NULL AUTO_INCREMENT,
  `RewardTitleCode` VARCHAR(255) NULL,
  `RewardTitleName` TEXT NULL,
  `Description` TEXT NULL,
  `OrderIndex` INT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `IsSystem` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`RewardTitleID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_RewardTitle_ADD`(
  IN `RewardTitleCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RewardTitleName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_RewardTitle` (`RewardTitleCode`, `RewardTitleName`, `Description`, `OrderIndex`, `IsDefault`, `IsActived`, `IsSystem`, `CreatedUser`, `CreatedDate`)
  VALUES (`RewardTitleCode`, `RewardTitleName`, `Description`, `OrderIndex`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), IFNULL(`IsSystem`, 0), `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `RewardTitleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_RewardTitle_EDIT`(
  IN `RewardTitleID` INT,
  IN `RewardTitleCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RewardTitleName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_RewardTitle` t SET
    t.`RewardTitleCode` = `RewardTitleCode`,
    t.`RewardTitleName` = `RewardTitleName`,
    t.`Description` = `Description`,
    t.`OrderIndex` = `OrderIndex`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`IsSystem` = IFNULL(`IsSystem`, t.`IsSystem`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`RewardTitleID` = `RewardTitleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_RewardTitle_DELETE`(
  IN `RewardTitleID` INT
)
BEGIN
  DELETE t FROM `GEN_RewardTitle` t
  WHERE t.`RewardTitleID` = `RewardTitleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_RewardTitle_GET`(
  IN `RewardTitleID` INT
)
BEGIN
  SELECT t.* FROM `GEN_RewardTitle` t
  WHERE t.`RewardTitleID` = `RewardTitleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_RewardTitle_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_RewardTitle` t
  ORDER BY t.`RewardTitleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_RewardTitle_SEARCH`(
  IN `RewardTitleID` INT,
  IN `RewardTitleCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RewardTitleName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_RewardTitle` t
  WHERE (`RewardTitleID` IS NULL OR t.`RewardTitleID` = `RewardTitleID`)
    AND (`RewardTitleCode` IS NULL OR `RewardTitleCode` = '' OR t.`RewardTitleCode` = `RewardTitleCode`)
    AND (`RewardTitleName` IS NULL OR `RewardTitleName` = '' OR t.`RewardTitleName` = `RewardTitleName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`IsSystem` IS NULL OR t.`IsSystem` = `IsSystem`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`RewardTitleID`;
END$$
DELIMITER ;

-- GEN_SanctionForm (GeneralObject/src/GEN_SanctionForm.cs)
DROP TABLE IF EXISTS `GEN_SanctionForm`;
CREATE TABLE `GEN_SanctionForm` (
  `SanctionFormID` VARCHAR(255) NOT NULL,
  `SanctionFormName` TEXT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDaily` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`SanctionFormID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_SanctionForm_ADD`(
  IN `SanctionFormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SanctionFormName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDaily` TINYINT(1)
)
BEGIN
  INSERT INTO `GEN_SanctionForm` (`SanctionFormID`, `SanctionFormName`, `Description`, `CreatedUser`, `IsDaily`, `CreatedDate`)
  VALUES (`SanctionFormID`, `SanctionFormName`, `Description`, `CreatedUser`, IFNULL(`IsDaily`, 0), NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_SanctionForm_EDIT`(
  IN `SanctionFormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SanctionFormName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDaily` TINYINT(1)
)
BEGIN
  UPDATE `GEN_SanctionForm` t SET
    t.`SanctionFormName` = `SanctionFormName`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`IsDaily` = IFNULL(`IsDaily`, t.`IsDaily`),
    t.`UpdatedDate` = NOW()
  WHERE t.`SanctionFormID` = `SanctionFormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_SanctionForm_DELETE`(
  IN `SanctionFormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `GEN_SanctionForm` t
  WHERE t.`SanctionFormID` = `SanctionFormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_SanctionForm_GET`(
  IN `SanctionFormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_SanctionForm` t
  WHERE t.`SanctionFormID` = `SanctionFormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_SanctionForm_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_SanctionForm` t
  ORDER BY t.`SanctionFormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_SanctionForm_SEARCH`(
  IN `SanctionFormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SanctionFormName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDaily` TINYINT(1)
)
BEGIN
  SELECT t.* FROM `GEN_SanctionForm` t
  WHERE (`SanctionFormID` IS NULL OR `SanctionFormID` = '' OR t.`SanctionFormID` = `SanctionFormID`)
    AND (`SanctionFormName` IS NULL OR `SanctionFormName` = '' OR t.`SanctionFormName` = `SanctionFormName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`IsDaily` IS NULL OR t.`IsDaily` = `IsDaily`)
  ORDER BY t.`SanctionFormID`;
END$$
DELIMITER ;

-- GEN_Size (GeneralObject/src/GEN_Size.cs)
DROP TABLE IF EXISTS `GEN_Size`;
CREATE TABLE `GEN_Size` (
  `SizeID` INT NOT NULL AUTO_INCREMENT,
  `SizeCode` VARCHAR(255) NULL,
  `SizeName` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`SizeID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Size_ADD`(
  IN `SizeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SizeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_Size` (`SizeCode`, `SizeName`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`SizeCode`, `SizeName`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `SizeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Size_EDIT`(
  IN `SizeID` INT,
  IN `SizeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SizeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_Size` t SET
    t.`SizeCode` = `SizeCode`,
    t.`SizeName` = `SizeName`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`SizeID` = `SizeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Size_DELETE`(
  IN `SizeID` INT
)
BEGIN
  DELETE t FROM `GEN_Size` t
  WHERE t.`SizeID` = `SizeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Size_GET`(
  IN `SizeID` INT
)
BEGIN
  SELECT t.* FROM `GEN_Size` t
  WHERE t.`SizeID` = `SizeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Size_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_Size` t
  ORDER BY t.`SizeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Size_SEARCH`(
  IN `SizeID` INT,
  IN `SizeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SizeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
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
  SELECT t.* FROM `GEN_Size` t
  WHERE (`SizeID` IS NULL OR t.`SizeID` = `SizeID`)
    AND (`SizeCode` IS NULL OR `SizeCode` = '' OR t.`SizeCode` = `SizeCode`)
    AND (`SizeName` IS NULL OR `SizeName` = '' OR t.`SizeName` = `SizeName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`SizeID`;
END$$
DELIMITER ;

-- GEN_SourceInfo (GeneralObject/src/GEN_SourceInfo.cs)
DROP TABLE IF EXISTS `GEN_SourceInfo`;
CREATE TABLE `GEN_SourceInfo` (
  `SourceInfoID` INT NOT NULL AUTO_INCREMENT,
  `SourceInfoName` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`SourceInfoID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_SourceInfo_ADD`(
  IN `SourceInfoName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_SourceInfo` (`SourceInfoName`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`SourceInfoName`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `SourceInfoID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_SourceInfo_EDIT`(
  IN `SourceInfoID` INT,
  IN `SourceInfoName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_SourceInfo` t SET
    t.`SourceInfoName` = `SourceInfoName`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`SourceInfoID` = `SourceInfoID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_SourceInfo_DELETE`(
  IN `SourceInfoID` INT
)
BEGIN
  DELETE t FROM `GEN_SourceInfo` t
  WHERE t.`SourceInfoID` = `SourceInfoID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_SourceInfo_GET`(
  IN `SourceInfoID` INT
)
BEGIN
  SELECT t.* FROM `GEN_SourceInfo` t
  WHERE t.`SourceInfoID` = `SourceInfoID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_SourceInfo_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_SourceInfo` t
  ORDER BY t.`SourceInfoID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_SourceInfo_SEARCH`(
  IN `SourceInfoID` INT,
  IN `SourceInfoName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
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
  SELECT t.* FROM `GEN_SourceInfo` t
  WHERE (`SourceInfoID` IS NULL OR t.`SourceInfoID` = `SourceInfoID`)
    AND (`SourceInfoName` IS NULL OR `SourceInfoName` = '' OR t.`SourceInfoName` = `SourceInfoName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`SourceInfoID`;
END$$
DELIMITER ;

-- GEN_SpecialJob (GeneralObject/src/GEN_SpecialJob.cs)
DROP TABLE IF EXISTS `GEN_SpecialJob`;
CREATE TABLE `GEN_SpecialJob` (
  `SpecialJobID` INT NOT NULL AUTO_INCREMENT,
  `SpecialJobCode` VARCHAR(255) NULL,
  `SpecialJobName` TEXT NULL,
  `Description` TEXT NULL,
  `OrderIndex` INT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `IsSystem` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`SpecialJobID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_SpecialJob_ADD`(
  IN `SpecialJobCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialJobName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_SpecialJob` (`SpecialJobCode`, `SpecialJobName`, `Description`, `OrderIndex`, `IsDefault`, `IsActived`, `IsSystem`, `CreatedUser`, `CreatedDate`)
  VALUES (`SpecialJobCode`, `SpecialJobName`, `Description`, `OrderIndex`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), IFNULL(`IsSystem`, 0), `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `SpecialJobID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_SpecialJob_EDIT`(
  IN `SpecialJobID` INT,
  IN `SpecialJobCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialJobName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_SpecialJob` t SET
    t.`SpecialJobCode` = `SpecialJobCode`,
    t.`SpecialJobName` = `SpecialJobName`,
    t.`Description` = `Description`,
    t.`OrderIndex` = `OrderIndex`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`IsSystem` = IFNULL(`IsSystem`, t.`IsSystem`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`SpecialJobID` = `SpecialJobID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_SpecialJob_DELETE`(
  IN `SpecialJobID` INT
)
BEGIN
  DELETE t FROM `GEN_SpecialJob` t
  WHERE t.`SpecialJobID` = `SpecialJobID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_SpecialJob_GET`(
  IN `SpecialJobID` INT
)
BEGIN
  SELECT t.* FROM `GEN_SpecialJob` t
  WHERE t.`SpecialJobID` = `SpecialJobID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_SpecialJob_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_SpecialJob` t
  ORDER BY t.`SpecialJobID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_SpecialJob_SEARCH`(
  IN `SpecialJobID` INT,
  IN `SpecialJobCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialJobName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_SpecialJob` t
  WHERE (`SpecialJobID` IS NULL OR t.`SpecialJobID` = `SpecialJobID`)
    AND (`SpecialJobCode` IS NULL OR `SpecialJobCode` = '' OR t.`SpecialJobCode` = `SpecialJobCode`)
    AND (`SpecialJobName` IS NULL OR `SpecialJobName` = '' OR t.`SpecialJobName` = `SpecialJobName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`IsSystem` IS NULL OR t.`IsSystem` = `IsSystem`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`SpecialJobID`;
END$$
DELIMITER ;

-- GEN_StudentCerType (GeneralObject/src/GEN_StudentCerType.cs)
DROP TABLE IF EXISTS `GEN_StudentCerType`;
CREATE TABLE `GEN_StudentCerType` (
  `CerTypeID` INT NOT NULL AUTO_INCREMENT,
  `CerTypeName` TEXT NULL,
  `Description` TEXT NULL,
  `GroupCerType` VARCHAR(255) NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`CerTypeID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_StudentCerType_ADD`(
  IN `CerTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GroupCerType` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_StudentCerType` (`CerTypeName`, `Description`, `GroupCerType`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`CerTypeName`, `Description`, `GroupCerType`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `CerTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_StudentCerType_EDIT`(
  IN `CerTypeID` INT,
  IN `CerTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GroupCerType` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_StudentCerType` t SET
    t.`CerTypeName` = `CerTypeName`,
    t.`Description` = `Description`,
    t.`GroupCerType` = `GroupCerType`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`CerTypeID` = `CerTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_StudentCerType_DELETE`(
  IN `CerTypeID` INT
)
BEGIN
  DELETE t FROM `GEN_StudentCerType` t
  WHERE t.`CerTypeID` = `CerTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_StudentCerType_GET`(
  IN `CerTypeID` INT
)
BEGIN
  SELECT t.* FROM `GEN_StudentCerType` t
  WHERE t.`CerTypeID` = `CerTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_StudentCerType_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_StudentCerType` t
  ORDER BY t.`CerTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_StudentCerType_SEARCH`(
  IN `CerTypeID` INT,
  IN `CerTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GroupCerType` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_StudentCerType` t
  WHERE (`CerTypeID` IS NULL OR t.`CerTypeID` = `CerTypeID`)
    AND (`CerTypeName` IS NULL OR `CerTypeName` = '' OR t.`CerTypeName` = `CerTypeName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`GroupCerType` IS NULL OR `GroupCerType` = '' OR t.`GroupCerType` = `GroupCerType`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`CerTypeID`;
END$$
DELIMITER ;

-- GEN_Style (GeneralObject/src/GEN_Style.cs)
DROP TABLE IF EXISTS `GEN_Style`;
CREATE TABLE `GEN_Style` (
  `StyleID` INT NOT NULL AUTO_INCREMENT,
  `StyleCode` VARCHAR(255) NULL,
  `StyleName` TEXT NULL,
  `StyleNameEn` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`StyleID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Style_ADD`(
  IN `StyleCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StyleName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StyleNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_Style` (`StyleCode`, `StyleName`, `StyleNameEn`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`StyleCode`, `StyleName`, `StyleNameEn`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `StyleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Style_EDIT`(
  IN `StyleID` INT,
  IN `StyleCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StyleName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StyleNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_Style` t SET
    t.`StyleCode` = `StyleCode`,
    t.`StyleName` = `StyleName`,
    t.`StyleNameEn` = `StyleNameEn`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`StyleID` = `StyleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Style_DELETE`(
  IN `StyleID` INT
)
BEGIN
  DELETE t FROM `GEN_Style` t
  WHERE t.`StyleID` = `StyleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Style_GET`(
  IN `StyleID` INT
)
BEGIN
  SELECT t.* FROM `GEN_Style` t
  WHERE t.`StyleID` = `StyleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Style_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_Style` t
  ORDER BY t.`StyleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Style_SEARCH`(
  IN `StyleID` INT,
  IN `StyleCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StyleName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StyleNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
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
  SELECT t.* FROM `GEN_Style` t
  WHERE (`StyleID` IS NULL OR t.`StyleID` = `StyleID`)
    AND (`StyleCode` IS NULL OR `StyleCode` = '' OR t.`StyleCode` = `StyleCode`)
    AND (`StyleName` IS NULL OR `StyleName` = '' OR t.`StyleName` = `StyleName`)
    AND (`StyleNameEn` IS NULL OR `StyleNameEn` = '' OR t.`StyleNameEn` = `StyleNameEn`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`StyleID`;
END$$
DELIMITER ;

-- GEN_TrainingForm (GeneralObject/src/GEN_TrainingForm.cs)
DROP TABLE IF EXISTS `GEN_TrainingForm`;
CREATE TABLE `GEN_TrainingForm` (
  `TrainingFormID` INT NOT NULL AUTO_INCREMENT,
  `TrainingFormCode` VARCHAR(255) NULL,
  `TrainingFormName` TEXT NULL,
  `Description` TEXT NULL,
  `OrderIndex` INT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `IsSystem` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`TrainingFormID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_TrainingForm_ADD`(
  IN `TrainingFormCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingFormName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_TrainingForm` (`TrainingFormCode`, `TrainingFormName`, `Description`, `OrderIndex`, `IsDefault`, `IsActived`, `IsSystem`, `CreatedUser`, `CreatedDate`)
  VALUES (`TrainingFormCode`, `TrainingFormName`, `Description`, `OrderIndex`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), IFNULL(`IsSystem`, 0), `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `TrainingFormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_TrainingForm_EDIT`(
  IN `TrainingFormID` INT,
  IN `TrainingFormCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingFormName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_TrainingForm` t SET
    t.`TrainingFormCode` = `TrainingFormCode`,
    t.`TrainingFormName` = `TrainingFormName`,
    t.`Description` = `Description`,
    t.`OrderIndex` = `OrderIndex`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`IsSystem` = IFNULL(`IsSystem`, t.`IsSystem`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`TrainingFormID` = `TrainingFormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_TrainingForm_DELETE`(
  IN `TrainingFormID` INT
)
BEGIN
  DELETE t FROM `GEN_TrainingForm` t
  WHERE t.`TrainingFormID` = `TrainingFormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_TrainingForm_GET`(
  IN `TrainingFormID` INT
)
BEGIN
  SELECT t.* FROM `GEN_TrainingForm` t
  WHERE t.`TrainingFormID` = `TrainingFormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_TrainingForm_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_TrainingForm` t
  ORDER BY t.`TrainingFormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_TrainingForm_SEARCH`(
  IN `TrainingFormID` INT,
  IN `TrainingFormCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingFormName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_TrainingForm` t
  WHERE (`TrainingFormID` IS NULL OR t.`TrainingFormID` = `TrainingFormID`)
    AND (`TrainingFormCode` IS NULL OR `TrainingFormCode` = '' OR t.`TrainingFormCode` = `TrainingFormCode`)
    AND (`TrainingFormName` IS NULL OR `TrainingFormName` = '' OR t.`TrainingFormName` = `TrainingFormName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`IsSystem` IS NULL OR t.`IsSystem` = `IsSystem`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`TrainingFormID`;
END$$
DELIMITER ;

-- GEN_Unit (GeneralObject/src/GEN_Unit.cs)
DROP TABLE IF EXISTS `GEN_Unit`;
CREATE TABLE `GEN_Unit` (
  `UnitID` INT NOT NULL AUTO_INCREMENT,
  `UnitCode` VARCHAR(255) NULL,
  `UnitName` TEXT NULL,
  `UnitNameEn` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`UnitID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Unit_ADD`(
  IN `UnitCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UnitName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UnitNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_Unit` (`UnitCode`, `UnitName`, `UnitNameEn`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`UnitCode`, `UnitName`, `UnitNameEn`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `UnitID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Unit_EDIT`(
  IN `UnitID` INT,
  IN `UnitCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UnitName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UnitNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_Unit` t SET
    t.`UnitCode` = `UnitCode`,
    t.`UnitName` = `UnitName`,
    t.`UnitNameEn` = `UnitNameEn`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`UnitID` = `UnitID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Unit_DELETE`(
  IN `UnitID` INT
)
BEGIN
  DELETE t FROM `GEN_Unit` t
  WHERE t.`UnitID` = `UnitID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Unit_GET`(
  IN `UnitID` INT
)
BEGIN
  SELECT t.* FROM `GEN_Unit` t
  WHERE t.`UnitID` = `UnitID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Unit_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_Unit` t
  ORDER BY t.`UnitID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Unit_SEARCH`(
  IN `UnitID` INT,
  IN `UnitCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UnitName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UnitNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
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
  SELECT t.* FROM `GEN_Unit` t
  WHERE (`UnitID` IS NULL OR t.`UnitID` = `UnitID`)
    AND (`UnitCode` IS NULL OR `UnitCode` = '' OR t.`UnitCode` = `UnitCode`)
    AND (`UnitName` IS NULL OR `UnitName` = '' OR t.`UnitName` = `UnitName`)
    AND (`UnitNameEn` IS NULL OR `UnitNameEn` = '' OR t.`UnitNameEn` = `UnitNameEn`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`UnitID`;
END$$
DELIMITER ;

-- GEN_UnitRewar (GeneralObject/src/GEN_UnitRewar.cs)
DROP TABLE IF EXISTS `GEN_UnitRewar`;
CREATE TABLE `GEN_UnitRewar` (
  `UnitRewarID` INT NOT NULL AUTO_INCREMENT,
  `UnitRewarName` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`UnitRewarID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_UnitRewar_ADD`(
  IN `UnitRewarName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_UnitRewar` (`UnitRewarName`, `Description`, `IsDefault`, `IsActived`, `CreatedUser`, `CreatedDate`)
  VALUES (`UnitRewarName`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `UnitRewarID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_UnitRewar_EDIT`(
  IN `UnitRewarID` INT,
  IN `UnitRewarName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_UnitRewar` t SET
    t.`UnitRewarName` = `UnitRewarName`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`UnitRewarID` = `UnitRewarID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_UnitRewar_DELETE`(
  IN `UnitRewarID` INT
)
BEGIN
  DELETE t FROM `GEN_UnitRewar` t
  WHERE t.`UnitRewarID` = `UnitRewarID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_UnitRewar_GET`(
  IN `UnitRewarID` INT
)
BEGIN
  SELECT t.* FROM `GEN_UnitRewar` t
  WHERE t.`UnitRewarID` = `UnitRewarID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_UnitRewar_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_UnitRewar` t
  ORDER BY t.`UnitRewarID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_UnitRewar_SEARCH`(
  IN `UnitRewarID` INT,
  IN `UnitRewarName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_UnitRewar` t
  WHERE (`UnitRewarID` IS NULL OR t.`UnitRewarID` = `UnitRewarID`)
    AND (`UnitRewarName` IS NULL OR `UnitRewarName` = '' OR t.`UnitRewarName` = `UnitRewarName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`UnitRewarID`;
END$$
DELIMITER ;

-- GEN_Village (GeneralObject/src/GEN_Village.cs)
DROP TABLE IF EXISTS `GEN_Village`;
CREATE TABLE `GEN_Village` (
  `VillageID` VARCHAR(255) NOT NULL,
  `VillageName` TEXT NULL,
  `WardID` VARCHAR(255) NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `AddMark` DOUBLE NULL,
  PRIMARY KEY (`VillageID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Village_ADD`(
  IN `VillageID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `VillageName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WardID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AddMark` DOUBLE
)
BEGIN
  INSERT INTO `GEN_Village` (`VillageID`, `VillageName`, `WardID`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `AddMark`, `CreatedDate`)
  VALUES (`VillageID`, `VillageName`, `WardID`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, `AddMark`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Village_EDIT`(
  IN `VillageID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `VillageName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WardID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AddMark` DOUBLE
)
BEGIN
  UPDATE `GEN_Village` t SET
    t.`VillageName` = `VillageName`,
    t.`WardID` = `WardID`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`AddMark` = `AddMark`,
    t.`UpdatedDate` = NOW()
  WHERE t.`VillageID` = `VillageID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Village_DELETE`(
  IN `VillageID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `GEN_Village` t
  WHERE t.`VillageID` = `VillageID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Village_GET`(
  IN `VillageID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_Village` t
  WHERE t.`VillageID` = `VillageID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Village_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_Village` t
  ORDER BY t.`VillageID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Village_SEARCH`(
  IN `VillageID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `VillageName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WardID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AddMark` DOUBLE
)
BEGIN
  -- UVillage/UVillageH filter their lists by ProvinceID or DistrictID as well as WardID.
  SELECT t.*, w.`DistrictID`, d.`ProvinceID` FROM `GEN_Village` t
  LEFT JOIN `GEN_Ward` w ON w.`WardID` = t.`WardID`
  LEFT JOIN `GEN_District` d ON d.`DistrictID` = w.`DistrictID`
  WHERE (`VillageID` IS NULL OR `VillageID` = '' OR t.`VillageID` = `VillageID`)
    AND (`VillageName` IS NULL OR `VillageName` = '' OR t.`VillageName` = `VillageName`)
    AND (`WardID` IS NULL OR `WardID` = '' OR t.`WardID` = `WardID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`AddMark` IS NULL OR t.`AddMark` = `AddMark`)
  ORDER BY t.`VillageID`;
END$$
DELIMITER ;

-- GEN_ViolationType (GeneralObject/src/GEN_ViolationType.cs)
DROP TABLE IF EXISTS `GEN_ViolationType`;
CREATE TABLE `GEN_ViolationType` (
  `ViolationTypeID` VARCHAR(255) NOT NULL,
  `ViolationTypeName` TEXT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDaily` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`ViolationTypeID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_ViolationType_ADD`(
  IN `ViolationTypeID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ViolationTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDaily` TINYINT(1)
)
BEGIN
  INSERT INTO `GEN_ViolationType` (`ViolationTypeID`, `ViolationTypeName`, `Description`, `CreatedUser`, `IsDaily`, `CreatedDate`)
  VALUES (`ViolationTypeID`, `ViolationTypeName`, `Description`, `CreatedUser`, IFNULL(`IsDaily`, 0), NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_ViolationType_EDIT`(
  IN `ViolationTypeID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ViolationTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDaily` TINYINT(1)
)
BEGIN
  UPDATE `GEN_ViolationType` t SET
    t.`ViolationTypeName` = `ViolationTypeName`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`IsDaily` = IFNULL(`IsDaily`, t.`IsDaily`),
    t.`UpdatedDate` = NOW()
  WHERE t.`ViolationTypeID` = `ViolationTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_ViolationType_DELETE`(
  IN `ViolationTypeID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `GEN_ViolationType` t
  WHERE t.`ViolationTypeID` = `ViolationTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_ViolationType_GET`(
  IN `ViolationTypeID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_ViolationType` t
  WHERE t.`ViolationTypeID` = `ViolationTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_ViolationType_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_ViolationType` t
  ORDER BY t.`ViolationTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_ViolationType_SEARCH`(
  IN `ViolationTypeID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ViolationTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDaily` TINYINT(1)
)
BEGIN
  SELECT t.* FROM `GEN_ViolationType` t
  WHERE (`ViolationTypeID` IS NULL OR `ViolationTypeID` = '' OR t.`ViolationTypeID` = `ViolationTypeID`)
    AND (`ViolationTypeName` IS NULL OR `ViolationTypeName` = '' OR t.`ViolationTypeName` = `ViolationTypeName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`IsDaily` IS NULL OR t.`IsDaily` = `IsDaily`)
  ORDER BY t.`ViolationTypeID`;
END$$
DELIMITER ;

-- GEN_Ward (GeneralObject/src/GEN_Ward.cs)
DROP TABLE IF EXISTS `GEN_Ward`;
CREATE TABLE `GEN_Ward` (
  `WardID` VARCHAR(255) NOT NULL,
  `WardName` TEXT NULL,
  `DistrictID` VARCHAR(255) NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`WardID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Ward_ADD`(
  IN `WardID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WardName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DistrictID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `GEN_Ward` (`WardID`, `WardName`, `DistrictID`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`WardID`, `WardName`, `DistrictID`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Ward_EDIT`(
  IN `WardID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WardName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DistrictID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `GEN_Ward` t SET
    t.`WardName` = `WardName`,
    t.`DistrictID` = `DistrictID`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`WardID` = `WardID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Ward_DELETE`(
  IN `WardID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `GEN_Ward` t
  WHERE t.`WardID` = `WardID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Ward_GET`(
  IN `WardID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `GEN_Ward` t
  WHERE t.`WardID` = `WardID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Ward_GETALL`()
BEGIN
  SELECT t.* FROM `GEN_Ward` t
  ORDER BY t.`WardID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `GEN_Ward_SEARCH`(
  IN `WardID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WardName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DistrictID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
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
  -- UWard filters its list by ProvinceID and shows the district's and province's names.
  SELECT t.*, d.`DistrictName`, d.`ProvinceID`, p.`ProvinceName` FROM `GEN_Ward` t
  LEFT JOIN `GEN_District` d ON d.`DistrictID` = t.`DistrictID`
  LEFT JOIN `GEN_Province` p ON p.`ProvinceID` = d.`ProvinceID`
  WHERE (`WardID` IS NULL OR `WardID` = '' OR t.`WardID` = `WardID`)
    AND (`WardName` IS NULL OR `WardName` = '' OR t.`WardName` = `WardName`)
    AND (`DistrictID` IS NULL OR `DistrictID` = '' OR t.`DistrictID` = `DistrictID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`WardID`;
END$$
DELIMITER ;
