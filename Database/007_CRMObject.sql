-- Tables and CRUD procedures for the object classes of CRMObject.
-- Generated from the classes (C_ columns, member field types, procedure calls).

-- CRM_Partner (CRMObject/src/CRM_Partner.cs)
DROP TABLE IF EXISTS `CRM_Partner`;
CREATE TABLE `CRM_Partner` (
  `PartnerID` BIGINT NOT NULL AUTO_INCREMENT,
  `PartnerCode` VARCHAR(255) NULL,
  `PartnerName` TEXT NULL,
  `PartnerNameEn` TEXT NULL,
  `MemberCardID` VARCHAR(255) NULL,
  `MemberCardCode` VARCHAR(255) NULL,
  `PartnerTypeID` INT NULL,
  `Presenter` BIGINT NULL,
  `Address` TEXT NULL,
  `WardID` INT NULL,
  `DistrictID` INT NULL,
  `ProvinceID` INT NULL,
  `CountryID` INT NULL,
  `Tel` TEXT NULL,
  `Mobi` TEXT NULL,
  `Fax` TEXT NULL,
  `Email` TEXT NULL,
  `Website` TEXT NULL,
  `Facebook` TEXT NULL,
  `BusinessTaxCode` VARCHAR(255) NULL,
  `BusinessAddress` TEXT NULL,
  `BusinessBankID` INT NULL,
  `BusinessBankAccount` TEXT NULL,
  `BusinessBoss` TEXT NULL,
  `BusinesBossPosition` TEXT NULL,
  `MainBranchID` INT NULL,
  `SizeID` INT NULL,
  `Salary` INT NULL,
  `Description` TEXT NULL,
  `IsCustomer` TINYINT(1) NOT NULL DEFAULT 0,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `OfficeID` INT NULL,
  `Handler` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `DeletedDate` DATETIME NULL,
  `DeletedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`PartnerID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `CRM_Partner_ADD`(
  IN `PartnerCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PartnerName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PartnerNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MemberCardID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MemberCardCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PartnerTypeID` INT,
  IN `Presenter` BIGINT,
  IN `Address` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WardID` INT,
  IN `DistrictID` INT,
  IN `ProvinceID` INT,
  IN `CountryID` INT,
  IN `Tel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Mobi` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Fax` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Email` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Website` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Facebook` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BusinessTaxCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BusinessAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BusinessBankID` INT,
  IN `BusinessBankAccount` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BusinessBoss` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BusinesBossPosition` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MainBranchID` INT,
  IN `SizeID` INT,
  IN `Salary` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsCustomer` TINYINT(1),
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `OfficeID` INT,
  IN `Handler` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `CRM_Partner` (`PartnerCode`, `PartnerName`, `PartnerNameEn`, `MemberCardID`, `MemberCardCode`, `PartnerTypeID`, `Presenter`, `Address`, `WardID`, `DistrictID`, `ProvinceID`, `CountryID`, `Tel`, `Mobi`, `Fax`, `Email`, `Website`, `Facebook`, `BusinessTaxCode`, `BusinessAddress`, `BusinessBankID`, `BusinessBankAccount`, `BusinessBoss`, `BusinesBossPosition`, `MainBranchID`, `SizeID`, `Salary`, `Description`, `IsCustomer`, `IsDefault`, `IsActived`, `OrderIndex`, `OfficeID`, `Handler`, `CreatedUser`, `CreatedDate`)
  VALUES (`PartnerCode`, `PartnerName`, `PartnerNameEn`, `MemberCardID`, `MemberCardCode`, `PartnerTypeID`, `Presenter`, `Address`, `WardID`, `DistrictID`, `ProvinceID`, `CountryID`, `Tel`, `Mobi`, `Fax`, `Email`, `Website`, `Facebook`, `BusinessTaxCode`, `BusinessAddress`, `BusinessBankID`, `BusinessBankAccount`, `BusinessBoss`, `BusinesBossPosition`, `MainBranchID`, `SizeID`, `Salary`, `Description`, IFNULL(`IsCustomer`, 0), IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `OfficeID`, `Handler`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `PartnerID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `CRM_Partner_EDIT`(
  IN `PartnerID` BIGINT,
  IN `PartnerCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PartnerName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PartnerNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MemberCardID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MemberCardCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PartnerTypeID` INT,
  IN `Presenter` BIGINT,
  IN `Address` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WardID` INT,
  IN `DistrictID` INT,
  IN `ProvinceID` INT,
  IN `CountryID` INT,
  IN `Tel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Mobi` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Fax` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Email` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Website` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Facebook` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BusinessTaxCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BusinessAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BusinessBankID` INT,
  IN `BusinessBankAccount` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BusinessBoss` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BusinesBossPosition` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MainBranchID` INT,
  IN `SizeID` INT,
  IN `Salary` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsCustomer` TINYINT(1),
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `OfficeID` INT,
  IN `Handler` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `CRM_Partner` t SET
    t.`PartnerCode` = `PartnerCode`,
    t.`PartnerName` = `PartnerName`,
    t.`PartnerNameEn` = `PartnerNameEn`,
    t.`MemberCardID` = `MemberCardID`,
    t.`MemberCardCode` = `MemberCardCode`,
    t.`PartnerTypeID` = `PartnerTypeID`,
    t.`Presenter` = `Presenter`,
    t.`Address` = `Address`,
    t.`WardID` = `WardID`,
    t.`DistrictID` = `DistrictID`,
    t.`ProvinceID` = `ProvinceID`,
    t.`CountryID` = `CountryID`,
    t.`Tel` = `Tel`,
    t.`Mobi` = `Mobi`,
    t.`Fax` = `Fax`,
    t.`Email` = `Email`,
    t.`Website` = `Website`,
    t.`Facebook` = `Facebook`,
    t.`BusinessTaxCode` = `BusinessTaxCode`,
    t.`BusinessAddress` = `BusinessAddress`,
    t.`BusinessBankID` = `BusinessBankID`,
    t.`BusinessBankAccount` = `BusinessBankAccount`,
    t.`BusinessBoss` = `BusinessBoss`,
    t.`BusinesBossPosition` = `BusinesBossPosition`,
    t.`MainBranchID` = `MainBranchID`,
    t.`SizeID` = `SizeID`,
    t.`Salary` = `Salary`,
    t.`Description` = `Description`,
    t.`IsCustomer` = IFNULL(`IsCustomer`, t.`IsCustomer`),
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`OfficeID` = `OfficeID`,
    t.`Handler` = `Handler`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`PartnerID` = `PartnerID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `CRM_Partner_DELETE`(
  IN `PartnerID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `CRM_Partner` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`PartnerID` = `PartnerID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `CRM_Partner_GET`(
  IN `PartnerID` BIGINT
)
BEGIN
  SELECT t.* FROM `CRM_Partner` t
  WHERE t.`PartnerID` = `PartnerID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `CRM_Partner_GETALL`()
BEGIN
  SELECT t.* FROM `CRM_Partner` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`PartnerID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `CRM_Partner_SEARCH`(
  IN `PartnerID` BIGINT,
  IN `PartnerCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PartnerName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PartnerNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MemberCardID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MemberCardCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PartnerTypeID` INT,
  IN `Presenter` BIGINT,
  IN `Address` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WardID` INT,
  IN `DistrictID` INT,
  IN `ProvinceID` INT,
  IN `CountryID` INT,
  IN `Tel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Mobi` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Fax` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Email` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Website` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Facebook` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BusinessTaxCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BusinessAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BusinessBankID` INT,
  IN `BusinessBankAccount` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BusinessBoss` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BusinesBossPosition` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MainBranchID` INT,
  IN `SizeID` INT,
  IN `Salary` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsCustomer` TINYINT(1),
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `OfficeID` INT,
  IN `Handler` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDeleted` TINYINT(1),
  IN `DeletedDate` DATETIME,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `CRM_Partner` t
  WHERE (`PartnerID` IS NULL OR t.`PartnerID` = `PartnerID`)
    AND (`PartnerCode` IS NULL OR `PartnerCode` = '' OR t.`PartnerCode` = `PartnerCode`)
    AND (`PartnerName` IS NULL OR `PartnerName` = '' OR t.`PartnerName` = `PartnerName`)
    AND (`PartnerNameEn` IS NULL OR `PartnerNameEn` = '' OR t.`PartnerNameEn` = `PartnerNameEn`)
    AND (`MemberCardID` IS NULL OR `MemberCardID` = '' OR t.`MemberCardID` = `MemberCardID`)
    AND (`MemberCardCode` IS NULL OR `MemberCardCode` = '' OR t.`MemberCardCode` = `MemberCardCode`)
    AND (`PartnerTypeID` IS NULL OR t.`PartnerTypeID` = `PartnerTypeID`)
    AND (`Presenter` IS NULL OR t.`Presenter` = `Presenter`)
    AND (`Address` IS NULL OR `Address` = '' OR t.`Address` = `Address`)
    AND (`WardID` IS NULL OR t.`WardID` = `WardID`)
    AND (`DistrictID` IS NULL OR t.`DistrictID` = `DistrictID`)
    AND (`ProvinceID` IS NULL OR t.`ProvinceID` = `ProvinceID`)
    AND (`CountryID` IS NULL OR t.`CountryID` = `CountryID`)
    AND (`Tel` IS NULL OR `Tel` = '' OR t.`Tel` = `Tel`)
    AND (`Mobi` IS NULL OR `Mobi` = '' OR t.`Mobi` = `Mobi`)
    AND (`Fax` IS NULL OR `Fax` = '' OR t.`Fax` = `Fax`)
    AND (`Email` IS NULL OR `Email` = '' OR t.`Email` = `Email`)
    AND (`Website` IS NULL OR `Website` = '' OR t.`Website` = `Website`)
    AND (`Facebook` IS NULL OR `Facebook` = '' OR t.`Facebook` = `Facebook`)
    AND (`BusinessTaxCode` IS NULL OR `BusinessTaxCode` = '' OR t.`BusinessTaxCode` = `BusinessTaxCode`)
    AND (`BusinessAddress` IS NULL OR `BusinessAddress` = '' OR t.`BusinessAddress` = `BusinessAddress`)
    AND (`BusinessBankID` IS NULL OR t.`BusinessBankID` = `BusinessBankID`)
    AND (`BusinessBankAccount` IS NULL OR `BusinessBankAccount` = '' OR t.`BusinessBankAccount` = `BusinessBankAccount`)
    AND (`BusinessBoss` IS NULL OR `BusinessBoss` = '' OR t.`BusinessBoss` = `BusinessBoss`)
    AND (`BusinesBossPosition` IS NULL OR `BusinesBossPosition` = '' OR t.`BusinesBossPosition` = `BusinesBossPosition`)
    AND (`MainBranchID` IS NULL OR t.`MainBranchID` = `MainBranchID`)
    AND (`SizeID` IS NULL OR t.`SizeID` = `SizeID`)
    AND (`Salary` IS NULL OR t.`Salary` = `Salary`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsCustomer` IS NULL OR t.`IsCustomer` = `IsCustomer`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`OfficeID` IS NULL OR t.`OfficeID` = `OfficeID`)
    AND (`Handler` IS NULL OR `Handler` = '' OR t.`Handler` = `Handler`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
  ORDER BY t.`PartnerID`;
END$$
DELIMITER ;

-- CRM_PartnerType (CRMObject/src/CRM_PartnerType.cs)
DROP TABLE IF EXISTS `CRM_PartnerType`;
CREATE TABLE `CRM_PartnerType` (
  `PartnerTypeID` INT NOT NULL AUTO_INCREMENT,
  `PartnerTypeCode` VARCHAR(255) NULL,
  `PartnerTypeName` TEXT NULL,
  `PartnerTypeNameEn` TEXT NULL,
  `BgColor` INT NULL,
  `ForeColor` INT NULL,
  `IsForCustomer` TINYINT(1) NOT NULL DEFAULT 0,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` INT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`PartnerTypeID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `CRM_PartnerType_ADD`(
  IN `PartnerTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PartnerTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PartnerTypeNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BgColor` INT,
  IN `ForeColor` INT,
  IN `IsForCustomer` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `CRM_PartnerType` (`PartnerTypeCode`, `PartnerTypeName`, `PartnerTypeNameEn`, `BgColor`, `ForeColor`, `IsForCustomer`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`PartnerTypeCode`, `PartnerTypeName`, `PartnerTypeNameEn`, `BgColor`, `ForeColor`, IFNULL(`IsForCustomer`, 0), `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `PartnerTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `CRM_PartnerType_EDIT`(
  IN `PartnerTypeID` INT,
  IN `PartnerTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PartnerTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PartnerTypeNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BgColor` INT,
  IN `ForeColor` INT,
  IN `IsForCustomer` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `CRM_PartnerType` t SET
    t.`PartnerTypeCode` = `PartnerTypeCode`,
    t.`PartnerTypeName` = `PartnerTypeName`,
    t.`PartnerTypeNameEn` = `PartnerTypeNameEn`,
    t.`BgColor` = `BgColor`,
    t.`ForeColor` = `ForeColor`,
    t.`IsForCustomer` = IFNULL(`IsForCustomer`, t.`IsForCustomer`),
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`PartnerTypeID` = `PartnerTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `CRM_PartnerType_DELETE`(
  IN `PartnerTypeID` INT
)
BEGIN
  DELETE t FROM `CRM_PartnerType` t
  WHERE t.`PartnerTypeID` = `PartnerTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `CRM_PartnerType_GET`(
  IN `PartnerTypeID` INT
)
BEGIN
  SELECT t.* FROM `CRM_PartnerType` t
  WHERE t.`PartnerTypeID` = `PartnerTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `CRM_PartnerType_GETALL`()
BEGIN
  SELECT t.* FROM `CRM_PartnerType` t
  ORDER BY t.`PartnerTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `CRM_PartnerType_SEARCH`(
  IN `PartnerTypeID` INT,
  IN `PartnerTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PartnerTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PartnerTypeNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BgColor` INT,
  IN `ForeColor` INT,
  IN `IsForCustomer` TINYINT(1),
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
  SELECT t.* FROM `CRM_PartnerType` t
  WHERE (`PartnerTypeID` IS NULL OR t.`PartnerTypeID` = `PartnerTypeID`)
    AND (`PartnerTypeCode` IS NULL OR `PartnerTypeCode` = '' OR t.`PartnerTypeCode` = `PartnerTypeCode`)
    AND (`PartnerTypeName` IS NULL OR `PartnerTypeName` = '' OR t.`PartnerTypeName` = `PartnerTypeName`)
    AND (`PartnerTypeNameEn` IS NULL OR `PartnerTypeNameEn` = '' OR t.`PartnerTypeNameEn` = `PartnerTypeNameEn`)
    AND (`BgColor` IS NULL OR t.`BgColor` = `BgColor`)
    AND (`ForeColor` IS NULL OR t.`ForeColor` = `ForeColor`)
    AND (`IsForCustomer` IS NULL OR t.`IsForCustomer` = `IsForCustomer`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`PartnerTypeID`;
END$$
DELIMITER ;

-- written for CRMManager (frmPartnerSimple, UPartner3): the suggested code of a new partner,
-- the number after the largest all-digit PartnerCode
DELIMITER $$
CREATE OR REPLACE PROCEDURE `CRM_Partner_GetForAdd`()
BEGIN
  SELECT CAST(IFNULL(MAX(CAST(t.`PartnerCode` AS UNSIGNED)), 0) + 1 AS CHAR) AS `NewID`
  FROM `CRM_Partner` t
  WHERE t.`PartnerCode` REGEXP '^[0-9]+$';
END$$
DELIMITER ;

-- CRMManager Partner screens
-- The partner type that UPartner3.SaveData gives every customer it saves (PartnerTypeID = 1), so
-- that the partner screens find it; no screen in the build edits partner types.
INSERT INTO `CRM_PartnerType` (`PartnerTypeID`, `PartnerTypeCode`, `PartnerTypeName`, `IsForCustomer`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
VALUES (1, 'KH', 'Khách hàng', 1, 1, 1, 'administrator', NOW())
ON DUPLICATE KEY UPDATE `PartnerTypeID` = `PartnerTypeID`;

-- UPartner2/UPartner3 (LoadPartnerInfo): the partners, not deleted, whose code, name (as typed or
-- without its accents, PartnerNameEn) and card code hold what was typed; an empty value matches
-- all. One row is taken at once, several go to frmPartnerSelect.
DELIMITER $$
CREATE OR REPLACE PROCEDURE `CRM_Partner_SearchForSelect`(
  IN `PartnerID` BIGINT,
  IN `PartnerCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PartnerName` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PartnerNameNotVietkey` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MemberCardCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT p.`PartnerID`, p.`PartnerCode`, p.`PartnerName`, pt.`PartnerTypeName`, p.`MemberCardCode`,
         p.`Address`, p.`Tel`, p.`Mobi`, p.`PartnerTypeID`
  FROM `CRM_Partner` p
  LEFT JOIN `CRM_PartnerType` pt ON pt.`PartnerTypeID` = p.`PartnerTypeID`
  WHERE IFNULL(p.`IsDeleted`, 0) = 0
    AND (`PartnerID` IS NULL OR p.`PartnerID` = `PartnerID`)
    AND (IFNULL(`PartnerCode`, '') = '' OR p.`PartnerCode` LIKE CONCAT('%', `PartnerCode`, '%'))
    AND (IFNULL(`PartnerName`, '') = '' OR p.`PartnerName` LIKE CONCAT('%', `PartnerName`, '%')
         OR p.`PartnerNameEn` LIKE CONCAT('%', `PartnerNameNotVietkey`, '%'))
    AND (IFNULL(`MemberCardCode`, '') = '' OR p.`MemberCardCode` LIKE CONCAT('%', `MemberCardCode`, '%'))
  ORDER BY p.`PartnerName`, p.`PartnerCode`;
END$$
DELIMITER ;
