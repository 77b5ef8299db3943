-- Tables and CRUD procedures for the object classes of TalmeMex.
-- Generated from the classes (C_ columns, member field types, procedure calls).

-- HRS_Contract (TalmeMex/src/HRS_Contract.cs)
DROP TABLE IF EXISTS `HRS_Contract`;
CREATE TABLE `HRS_Contract` (
  `ContractID` BIGINT NOT NULL AUTO_INCREMENT,
  `EmployeeID` BIGINT NULL,
  `ContractNo` VARCHAR(255) NULL,
  `SubContactNo` VARCHAR(255) NULL,
  `ContractTypeID` INT NULL,
  `ContractDate` DATETIME NULL,
  `ExpiredDate` DATETIME NULL,
  `SalaryQuotaID` INT NULL,
  `SalaryLevel` INT NULL,
  `SalaryRatio` DECIMAL(18,4) NULL,
  `OverFrameSub` DECIMAL(18,4) NULL,
  `PositionSub` DECIMAL(18,4) NULL,
  `TaskSub` DECIMAL(18,4) NULL,
  `ToxicSub` DECIMAL(18,4) NULL,
  `OtherSub` DECIMAL(18,4) NULL,
  `Salary` DECIMAL(18,4) NULL,
  `SalarySpecial` DECIMAL(18,4) NULL,
  `ForeignLanguageSub` DECIMAL(18,4) NULL,
  `OilSub` DECIMAL(18,4) NULL,
  `DriverSub` DECIMAL(18,4) NULL,
  `MobiSub` DECIMAL(18,4) NULL,
  `SpecialSub` DECIMAL(18,4) NULL,
  `DiligenceSub` DECIMAL(18,4) NULL,
  `TechnicalSub` DECIMAL(18,4) NULL,
  `TotalSub` DECIMAL(18,4) NULL,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `IsSigned` TINYINT(1) NOT NULL DEFAULT 0,
  `BeforeContractID` BIGINT NULL,
  `Description` TEXT NULL,
  `ExtensionDate` DATETIME NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `DeletedDate` DATETIME NULL,
  `DeletedUser` VARCHAR(255) NULL,
  `YearoldSub` DECIMAL(18,4) NULL,
  PRIMARY KEY (`ContractID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Contract_ADD`(
  IN `EmployeeID` BIGINT,
  IN `ContractNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubContactNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContractTypeID` INT,
  IN `ContractDate` DATETIME,
  IN `ExpiredDate` DATETIME,
  IN `SalaryQuotaID` INT,
  IN `SalaryLevel` INT,
  IN `SalaryRatio` DECIMAL(18,4),
  IN `OverFrameSub` DECIMAL(18,4),
  IN `PositionSub` DECIMAL(18,4),
  IN `TaskSub` DECIMAL(18,4),
  IN `ToxicSub` DECIMAL(18,4),
  IN `OtherSub` DECIMAL(18,4),
  IN `Salary` DECIMAL(18,4),
  IN `SalarySpecial` DECIMAL(18,4),
  IN `ForeignLanguageSub` DECIMAL(18,4),
  IN `OilSub` DECIMAL(18,4),
  IN `DriverSub` DECIMAL(18,4),
  IN `MobiSub` DECIMAL(18,4),
  IN `SpecialSub` DECIMAL(18,4),
  IN `DiligenceSub` DECIMAL(18,4),
  IN `TechnicalSub` DECIMAL(18,4),
  IN `TotalSub` DECIMAL(18,4),
  IN `IsActived` TINYINT(1),
  IN `IsSigned` TINYINT(1),
  IN `BeforeContractID` BIGINT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExtensionDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearoldSub` DECIMAL(18,4)
)
BEGIN
  INSERT INTO `HRS_Contract` (`EmployeeID`, `ContractNo`, `SubContactNo`, `ContractTypeID`, `ContractDate`, `ExpiredDate`, `SalaryQuotaID`, `SalaryLevel`, `SalaryRatio`, `OverFrameSub`, `PositionSub`, `TaskSub`, `ToxicSub`, `OtherSub`, `Salary`, `SalarySpecial`, `ForeignLanguageSub`, `OilSub`, `DriverSub`, `MobiSub`, `SpecialSub`, `DiligenceSub`, `TechnicalSub`, `TotalSub`, `IsActived`, `IsSigned`, `BeforeContractID`, `Description`, `ExtensionDate`, `CreatedUser`, `YearoldSub`, `CreatedDate`)
  VALUES (`EmployeeID`, `ContractNo`, `SubContactNo`, `ContractTypeID`, `ContractDate`, `ExpiredDate`, `SalaryQuotaID`, `SalaryLevel`, `SalaryRatio`, `OverFrameSub`, `PositionSub`, `TaskSub`, `ToxicSub`, `OtherSub`, `Salary`, `SalarySpecial`, `ForeignLanguageSub`, `OilSub`, `DriverSub`, `MobiSub`, `SpecialSub`, `DiligenceSub`, `TechnicalSub`, `TotalSub`, IFNULL(`IsActived`, 0), IFNULL(`IsSigned`, 0), `BeforeContractID`, `Description`, `ExtensionDate`, `CreatedUser`, `YearoldSub`, NOW());
  SELECT LAST_INSERT_ID() AS `ContractID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Contract_EDIT`(
  IN `ContractID` BIGINT,
  IN `EmployeeID` BIGINT,
  IN `ContractNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubContactNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContractTypeID` INT,
  IN `ContractDate` DATETIME,
  IN `ExpiredDate` DATETIME,
  IN `SalaryQuotaID` INT,
  IN `SalaryLevel` INT,
  IN `SalaryRatio` DECIMAL(18,4),
  IN `OverFrameSub` DECIMAL(18,4),
  IN `PositionSub` DECIMAL(18,4),
  IN `TaskSub` DECIMAL(18,4),
  IN `ToxicSub` DECIMAL(18,4),
  IN `OtherSub` DECIMAL(18,4),
  IN `Salary` DECIMAL(18,4),
  IN `SalarySpecial` DECIMAL(18,4),
  IN `ForeignLanguageSub` DECIMAL(18,4),
  IN `OilSub` DECIMAL(18,4),
  IN `DriverSub` DECIMAL(18,4),
  IN `MobiSub` DECIMAL(18,4),
  IN `SpecialSub` DECIMAL(18,4),
  IN `DiligenceSub` DECIMAL(18,4),
  IN `TechnicalSub` DECIMAL(18,4),
  IN `TotalSub` DECIMAL(18,4),
  IN `IsActived` TINYINT(1),
  IN `IsSigned` TINYINT(1),
  IN `BeforeContractID` BIGINT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExtensionDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearoldSub` DECIMAL(18,4)
)
BEGIN
  UPDATE `HRS_Contract` t SET
    t.`EmployeeID` = `EmployeeID`,
    t.`ContractNo` = `ContractNo`,
    t.`SubContactNo` = `SubContactNo`,
    t.`ContractTypeID` = `ContractTypeID`,
    t.`ContractDate` = `ContractDate`,
    t.`ExpiredDate` = `ExpiredDate`,
    t.`SalaryQuotaID` = `SalaryQuotaID`,
    t.`SalaryLevel` = `SalaryLevel`,
    t.`SalaryRatio` = `SalaryRatio`,
    t.`OverFrameSub` = `OverFrameSub`,
    t.`PositionSub` = `PositionSub`,
    t.`TaskSub` = `TaskSub`,
    t.`ToxicSub` = `ToxicSub`,
    t.`OtherSub` = `OtherSub`,
    t.`Salary` = `Salary`,
    t.`SalarySpecial` = `SalarySpecial`,
    t.`ForeignLanguageSub` = `ForeignLanguageSub`,
    t.`OilSub` = `OilSub`,
    t.`DriverSub` = `DriverSub`,
    t.`MobiSub` = `MobiSub`,
    t.`SpecialSub` = `SpecialSub`,
    t.`DiligenceSub` = `DiligenceSub`,
    t.`TechnicalSub` = `TechnicalSub`,
    t.`TotalSub` = `TotalSub`,
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`IsSigned` = IFNULL(`IsSigned`, t.`IsSigned`),
    t.`BeforeContractID` = `BeforeContractID`,
    t.`Description` = `Description`,
    t.`ExtensionDate` = `ExtensionDate`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`YearoldSub` = `YearoldSub`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ContractID` = `ContractID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Contract_DELETE`(
  IN `ContractID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_Contract` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`ContractID` = `ContractID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Contract_GET`(
  IN `ContractID` BIGINT
)
BEGIN
  SELECT t.* FROM `HRS_Contract` t
  WHERE t.`ContractID` = `ContractID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Contract_GETALL`()
BEGIN
  SELECT t.* FROM `HRS_Contract` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`ContractID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Contract_SEARCH`(
  IN `EmployeeID` BIGINT,
  IN `ContractID` BIGINT,
  IN `ContractNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubContactNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContractTypeID` INT,
  IN `ContractDate` DATETIME,
  IN `ExpiredDate` DATETIME,
  IN `SalaryQuotaID` INT,
  IN `SalaryLevel` INT,
  IN `SalaryRatio` DECIMAL(18,4),
  IN `OverFrameSub` DECIMAL(18,4),
  IN `PositionSub` DECIMAL(18,4),
  IN `TaskSub` DECIMAL(18,4),
  IN `ToxicSub` DECIMAL(18,4),
  IN `OtherSub` DECIMAL(18,4),
  IN `Salary` DECIMAL(18,4),
  IN `SalarySpecial` DECIMAL(18,4),
  IN `ForeignLanguageSub` DECIMAL(18,4),
  IN `OilSub` DECIMAL(18,4),
  IN `DriverSub` DECIMAL(18,4),
  IN `MobiSub` DECIMAL(18,4),
  IN `SpecialSub` DECIMAL(18,4),
  IN `DiligenceSub` DECIMAL(18,4),
  IN `TechnicalSub` DECIMAL(18,4),
  IN `TotalSub` DECIMAL(18,4),
  IN `IsActived` TINYINT(1),
  IN `IsSigned` TINYINT(1),
  IN `BeforeContractID` BIGINT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExtensionDate` DATETIME,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDeleted` TINYINT(1),
  IN `DeletedDate` DATETIME,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearoldSub` DECIMAL(18,4)
)
BEGIN
  SELECT t.* FROM `HRS_Contract` t
  WHERE (`EmployeeID` IS NULL OR t.`EmployeeID` = `EmployeeID`)
    AND (`ContractID` IS NULL OR t.`ContractID` = `ContractID`)
    AND (`ContractNo` IS NULL OR `ContractNo` = '' OR t.`ContractNo` = `ContractNo`)
    AND (`SubContactNo` IS NULL OR `SubContactNo` = '' OR t.`SubContactNo` = `SubContactNo`)
    AND (`ContractTypeID` IS NULL OR t.`ContractTypeID` = `ContractTypeID`)
    AND (`ContractDate` IS NULL OR t.`ContractDate` = `ContractDate`)
    AND (`ExpiredDate` IS NULL OR t.`ExpiredDate` = `ExpiredDate`)
    AND (`SalaryQuotaID` IS NULL OR t.`SalaryQuotaID` = `SalaryQuotaID`)
    AND (`SalaryLevel` IS NULL OR t.`SalaryLevel` = `SalaryLevel`)
    AND (`SalaryRatio` IS NULL OR t.`SalaryRatio` = `SalaryRatio`)
    AND (`OverFrameSub` IS NULL OR t.`OverFrameSub` = `OverFrameSub`)
    AND (`PositionSub` IS NULL OR t.`PositionSub` = `PositionSub`)
    AND (`TaskSub` IS NULL OR t.`TaskSub` = `TaskSub`)
    AND (`ToxicSub` IS NULL OR t.`ToxicSub` = `ToxicSub`)
    AND (`OtherSub` IS NULL OR t.`OtherSub` = `OtherSub`)
    AND (`Salary` IS NULL OR t.`Salary` = `Salary`)
    AND (`SalarySpecial` IS NULL OR t.`SalarySpecial` = `SalarySpecial`)
    AND (`ForeignLanguageSub` IS NULL OR t.`ForeignLanguageSub` = `ForeignLanguageSub`)
    AND (`OilSub` IS NULL OR t.`OilSub` = `OilSub`)
    AND (`DriverSub` IS NULL OR t.`DriverSub` = `DriverSub`)
    AND (`MobiSub` IS NULL OR t.`MobiSub` = `MobiSub`)
    AND (`SpecialSub` IS NULL OR t.`SpecialSub` = `SpecialSub`)
    AND (`DiligenceSub` IS NULL OR t.`DiligenceSub` = `DiligenceSub`)
    AND (`TechnicalSub` IS NULL OR t.`TechnicalSub` = `TechnicalSub`)
    AND (`TotalSub` IS NULL OR t.`TotalSub` = `TotalSub`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`IsSigned` IS NULL OR t.`IsSigned` = `IsSigned`)
    AND (`BeforeContractID` IS NULL OR t.`BeforeContractID` = `BeforeContractID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`ExtensionDate` IS NULL OR t.`ExtensionDate` = `ExtensionDate`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
    AND (`YearoldSub` IS NULL OR t.`YearoldSub` = `YearoldSub`)
  ORDER BY t.`ContractID`;
END$$
DELIMITER ;

-- HRS_ContractType (TalmeMex/src/HRS_ContractType.cs)
DROP TABLE IF EXISTS `HRS_ContractType`;
CREATE TABLE `HRS_ContractType` (
  `ContractTypeID` INT NOT NULL AUTO_INCREMENT,
  `ContractTypeCode` VARCHAR(255) NULL,
  `ContractTypeName` TEXT NULL,
  `Description` TEXT NULL,
  `OrderIndex` INT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `IsSystem` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`ContractTypeID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_ContractType_ADD`(
  IN `ContractTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContractTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `HRS_ContractType` (`ContractTypeCode`, `ContractTypeName`, `Description`, `OrderIndex`, `IsDefault`, `IsActived`, `IsSystem`, `CreatedUser`, `CreatedDate`)
  VALUES (`ContractTypeCode`, `ContractTypeName`, `Description`, `OrderIndex`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), IFNULL(`IsSystem`, 0), `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `ContractTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_ContractType_EDIT`(
  IN `ContractTypeID` INT,
  IN `ContractTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContractTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_ContractType` t SET
    t.`ContractTypeCode` = `ContractTypeCode`,
    t.`ContractTypeName` = `ContractTypeName`,
    t.`Description` = `Description`,
    t.`OrderIndex` = `OrderIndex`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`IsSystem` = IFNULL(`IsSystem`, t.`IsSystem`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ContractTypeID` = `ContractTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_ContractType_DELETE`(
  IN `ContractTypeID` INT
)
BEGIN
  DELETE t FROM `HRS_ContractType` t
  WHERE t.`ContractTypeID` = `ContractTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_ContractType_GET`(
  IN `ContractTypeID` INT
)
BEGIN
  SELECT t.* FROM `HRS_ContractType` t
  WHERE t.`ContractTypeID` = `ContractTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_ContractType_GETALL`()
BEGIN
  SELECT t.* FROM `HRS_ContractType` t
  ORDER BY t.`ContractTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_ContractType_SEARCH`(
  IN `ContractTypeID` INT,
  IN `ContractTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContractTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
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
  SELECT t.* FROM `HRS_ContractType` t
  WHERE (`ContractTypeID` IS NULL OR t.`ContractTypeID` = `ContractTypeID`)
    AND (`ContractTypeCode` IS NULL OR `ContractTypeCode` = '' OR t.`ContractTypeCode` = `ContractTypeCode`)
    AND (`ContractTypeName` IS NULL OR `ContractTypeName` = '' OR t.`ContractTypeName` = `ContractTypeName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`IsSystem` IS NULL OR t.`IsSystem` = `IsSystem`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`ContractTypeID`;
END$$
DELIMITER ;

-- HRS_Employee (TalmeMex/src/HRS_Employee.cs)
DROP TABLE IF EXISTS `HRS_Employee`;
CREATE TABLE `HRS_Employee` (
  `EmployeeID` BIGINT NOT NULL AUTO_INCREMENT,
  `EmployeeCode` VARCHAR(255) NULL,
  `CardNo` VARCHAR(255) NULL,
  `FirstName` TEXT NULL,
  `LastName` TEXT NULL,
  `Fullname` TEXT NULL,
  `FullnameNotVietkey` TEXT NULL,
  `OtherName` TEXT NULL,
  `Gender` TINYINT(1) NOT NULL DEFAULT 0,
  `BirthDay` INT NULL,
  `BirthMonth` INT NULL,
  `BirthYear` INT NULL,
  `BirthDateText` TEXT NULL,
  `BirthAddress` TEXT NULL,
  `BirthWardID` VARCHAR(255) NULL,
  `BirthDistrictID` VARCHAR(255) NULL,
  `BirthProvinceID` VARCHAR(255) NULL,
  `OriginAddress` TEXT NULL,
  `OriginWardID` VARCHAR(255) NULL,
  `OriginDistrictID` VARCHAR(255) NULL,
  `OriginProvinceID` VARCHAR(255) NULL,
  `LiveAddress` TEXT NULL,
  `LiveWardID` VARCHAR(255) NULL,
  `LiveDistrictID` VARCHAR(255) NULL,
  `LiveProvinceID` VARCHAR(255) NULL,
  `ContactAddress` TEXT NULL,
  `ContactWardID` VARCHAR(255) NULL,
  `ContactDistrictID` VARCHAR(255) NULL,
  `ContactProvinceID` VARCHAR(255) NULL,
  `PersonID` VARCHAR(255) NULL,
  `PersionIDDate` DATETIME NULL,
  `PersionIDPlace` TEXT NULL,
  `Tel` TEXT NULL,
  `Mobi` TEXT NULL,
  `Email` TEXT NULL,
  `OfficeID` VARCHAR(255) NULL,
  `EmployeeTypeID` INT NULL,
  `DepartmentID` INT NULL,
  `PositionID` VARCHAR(255) NULL,
  `PositionID2` TEXT NULL,
  `PositionID3` TEXT NULL,
  `EmployeeStatusID` INT NULL,
  `EthnicityID` VARCHAR(255) NULL,
  `ReligionID` VARCHAR(255) NULL,
  `BeforeJob` TEXT NULL,
  `BeforePosition` TEXT NULL,
  `WorkingDate` DATETIME NULL,
  `WorkDesc` TEXT NULL,
  `EduLevel` INT NULL,
  `EduLevelMax` INT NULL,
  `EduTrainingFormID` INT NULL,
  `SpecialJobID` INT NULL,
  `SpecialJobLevelID` INT NULL,
  `ForeignLanguageID` INT NULL,
  `ForeignLanguageLevelID` INT NULL,
  `ComputerLevelID` INT NULL,
  `PoliticLevelID` INT NULL,
  `StateManagementLevelID` INT NULL,
  `TeachingLevelID` INT NULL,
  `JobLevelID` INT NULL,
  `IsParty` TINYINT(1) NOT NULL DEFAULT 0,
  `JoinPartyDate` DATETIME NULL,
  `PartyDate` DATETIME NULL,
  `PartyPlace` TEXT NULL,
  `JoinGroupContent` LONGTEXT NULL,
  `ArmyDateFrom` DATETIME NULL,
  `ArmyDateTo` DATETIME NULL,
  `ArmyLevel` TEXT NULL,
  `PersonTitleID` INT NULL,
  `GeniusAbout` TEXT NULL,
  `HealthNote` TEXT NULL,
  `Blood` TEXT NULL,
  `Height` INT NULL,
  `Weight` INT NULL,
  `EmployeeObjectID` INT NULL,
  `ComponentFamilyID` VARCHAR(255) NULL,
  `VeteranLevel` INT NULL,
  `BankName` TEXT NULL,
  `BankAccount` TEXT NULL,
  `BHXHNumber` VARCHAR(255) NULL,
  `BHXHDate` DATETIME NULL,
  `BHXHProvinceID` VARCHAR(255) NULL,
  `BHYTNumber` VARCHAR(255) NULL,
  `BHYTDateFrom` DATETIME NULL,
  `BHYTDateTo` DATETIME NULL,
  `BHYTHospitalID` INT NULL,
  `LenWorking` INT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `DeletedDate` DATETIME NULL,
  `DeletedUser` VARCHAR(255) NULL,
  `TryWorkingDate` DATETIME NULL,
  `SpecialTeachingID` INT NULL,
  `SpecialTeachingType` INT NULL,
  `RetirementDate` DATETIME NULL,
  `CountryID` VARCHAR(255) NULL,
  `OfficialDate` DATETIME NULL,
  PRIMARY KEY (`EmployeeID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Employee_ADD`(
  IN `EmployeeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CardNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FirstName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LastName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Fullname` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FullnameNotVietkey` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OtherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Gender` TINYINT(1),
  IN `BirthDay` INT,
  IN `BirthMonth` INT,
  IN `BirthYear` INT,
  IN `BirthDateText` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthWardID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthDistrictID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OriginAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OriginWardID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OriginDistrictID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OriginProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveWardID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveDistrictID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactWardID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactDistrictID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersonID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersionIDDate` DATETIME,
  IN `PersionIDPlace` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Tel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Mobi` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Email` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OfficeID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EmployeeTypeID` INT,
  IN `DepartmentID` INT,
  IN `PositionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PositionID2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PositionID3` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EmployeeStatusID` INT,
  IN `EthnicityID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReligionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BeforeJob` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BeforePosition` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WorkingDate` DATETIME,
  IN `WorkDesc` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EduLevel` INT,
  IN `EduLevelMax` INT,
  IN `EduTrainingFormID` INT,
  IN `SpecialJobID` INT,
  IN `SpecialJobLevelID` INT,
  IN `ForeignLanguageID` INT,
  IN `ForeignLanguageLevelID` INT,
  IN `ComputerLevelID` INT,
  IN `PoliticLevelID` INT,
  IN `StateManagementLevelID` INT,
  IN `TeachingLevelID` INT,
  IN `JobLevelID` INT,
  IN `IsParty` TINYINT(1),
  IN `JoinPartyDate` DATETIME,
  IN `PartyDate` DATETIME,
  IN `PartyPlace` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `JoinGroupContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ArmyDateFrom` DATETIME,
  IN `ArmyDateTo` DATETIME,
  IN `ArmyLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersonTitleID` INT,
  IN `GeniusAbout` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `HealthNote` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Blood` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Height` INT,
  IN `Weight` INT,
  IN `EmployeeObjectID` INT,
  IN `ComponentFamilyID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `VeteranLevel` INT,
  IN `BankName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BankAccount` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BHXHNumber` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BHXHDate` DATETIME,
  IN `BHXHProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BHYTNumber` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BHYTDateFrom` DATETIME,
  IN `BHYTDateTo` DATETIME,
  IN `BHYTHospitalID` INT,
  IN `LenWorking` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TryWorkingDate` DATETIME,
  IN `SpecialTeachingID` INT,
  IN `SpecialTeachingType` INT,
  IN `RetirementDate` DATETIME,
  IN `CountryID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OfficialDate` DATETIME
)
BEGIN
  INSERT INTO `HRS_Employee` (`EmployeeCode`, `CardNo`, `FirstName`, `LastName`, `Fullname`, `FullnameNotVietkey`, `OtherName`, `Gender`, `BirthDay`, `BirthMonth`, `BirthYear`, `BirthDateText`, `BirthAddress`, `BirthWardID`, `BirthDistrictID`, `BirthProvinceID`, `OriginAddress`, `OriginWardID`, `OriginDistrictID`, `OriginProvinceID`, `LiveAddress`, `LiveWardID`, `LiveDistrictID`, `LiveProvinceID`, `ContactAddress`, `ContactWardID`, `ContactDistrictID`, `ContactProvinceID`, `PersonID`, `PersionIDDate`, `PersionIDPlace`, `Tel`, `Mobi`, `Email`, `OfficeID`, `EmployeeTypeID`, `DepartmentID`, `PositionID`, `PositionID2`, `PositionID3`, `EmployeeStatusID`, `EthnicityID`, `ReligionID`, `BeforeJob`, `BeforePosition`, `WorkingDate`, `WorkDesc`, `EduLevel`, `EduLevelMax`, `EduTrainingFormID`, `SpecialJobID`, `SpecialJobLevelID`, `ForeignLanguageID`, `ForeignLanguageLevelID`, `ComputerLevelID`, `PoliticLevelID`, `StateManagementLevelID`, `TeachingLevelID`, `JobLevelID`, `IsParty`, `JoinPartyDate`, `PartyDate`, `PartyPlace`, `JoinGroupContent`, `ArmyDateFrom`, `ArmyDateTo`, `ArmyLevel`, `PersonTitleID`, `GeniusAbout`, `HealthNote`, `Blood`, `Height`, `Weight`, `EmployeeObjectID`, `ComponentFamilyID`, `VeteranLevel`, `BankName`, `BankAccount`, `BHXHNumber`, `BHXHDate`, `BHXHProvinceID`, `BHYTNumber`, `BHYTDateFrom`, `BHYTDateTo`, `BHYTHospitalID`, `LenWorking`, `CreatedUser`, `TryWorkingDate`, `SpecialTeachingID`, `SpecialTeachingType`, `RetirementDate`, `CountryID`, `OfficialDate`, `CreatedDate`)
  VALUES (`EmployeeCode`, `CardNo`, `FirstName`, `LastName`, `Fullname`, `FullnameNotVietkey`, `OtherName`, IFNULL(`Gender`, 0), `BirthDay`, `BirthMonth`, `BirthYear`, `BirthDateText`, `BirthAddress`, `BirthWardID`, `BirthDistrictID`, `BirthProvinceID`, `OriginAddress`, `OriginWardID`, `OriginDistrictID`, `OriginProvinceID`, `LiveAddress`, `LiveWardID`, `LiveDistrictID`, `LiveProvinceID`, `ContactAddress`, `ContactWardID`, `ContactDistrictID`, `ContactProvinceID`, `PersonID`, `PersionIDDate`, `PersionIDPlace`, `Tel`, `Mobi`, `Email`, `OfficeID`, `EmployeeTypeID`, `DepartmentID`, `PositionID`, `PositionID2`, `PositionID3`, `EmployeeStatusID`, `EthnicityID`, `ReligionID`, `BeforeJob`, `BeforePosition`, `WorkingDate`, `WorkDesc`, `EduLevel`, `EduLevelMax`, `EduTrainingFormID`, `SpecialJobID`, `SpecialJobLevelID`, `ForeignLanguageID`, `ForeignLanguageLevelID`, `ComputerLevelID`, `PoliticLevelID`, `StateManagementLevelID`, `TeachingLevelID`, `JobLevelID`, IFNULL(`IsParty`, 0), `JoinPartyDate`, `PartyDate`, `PartyPlace`, `JoinGroupContent`, `ArmyDateFrom`, `ArmyDateTo`, `ArmyLevel`, `PersonTitleID`, `GeniusAbout`, `HealthNote`, `Blood`, `Height`, `Weight`, `EmployeeObjectID`, `ComponentFamilyID`, `VeteranLevel`, `BankName`, `BankAccount`, `BHXHNumber`, `BHXHDate`, `BHXHProvinceID`, `BHYTNumber`, `BHYTDateFrom`, `BHYTDateTo`, `BHYTHospitalID`, `LenWorking`, `CreatedUser`, `TryWorkingDate`, `SpecialTeachingID`, `SpecialTeachingType`, `RetirementDate`, `CountryID`, `OfficialDate`, NOW());
  SELECT LAST_INSERT_ID() AS `EmployeeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Employee_EDIT`(
  IN `EmployeeID` BIGINT,
  IN `EmployeeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CardNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FirstName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LastName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Fullname` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FullnameNotVietkey` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OtherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Gender` TINYINT(1),
  IN `BirthDay` INT,
  IN `BirthMonth` INT,
  IN `BirthYear` INT,
  IN `BirthDateText` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthWardID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthDistrictID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OriginAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OriginWardID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OriginDistrictID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OriginProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveWardID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveDistrictID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactWardID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactDistrictID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersonID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersionIDDate` DATETIME,
  IN `PersionIDPlace` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Tel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Mobi` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Email` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OfficeID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EmployeeTypeID` INT,
  IN `DepartmentID` INT,
  IN `PositionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PositionID2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PositionID3` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EmployeeStatusID` INT,
  IN `EthnicityID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReligionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BeforeJob` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BeforePosition` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WorkingDate` DATETIME,
  IN `WorkDesc` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EduLevel` INT,
  IN `EduLevelMax` INT,
  IN `EduTrainingFormID` INT,
  IN `SpecialJobID` INT,
  IN `SpecialJobLevelID` INT,
  IN `ForeignLanguageID` INT,
  IN `ForeignLanguageLevelID` INT,
  IN `ComputerLevelID` INT,
  IN `PoliticLevelID` INT,
  IN `StateManagementLevelID` INT,
  IN `TeachingLevelID` INT,
  IN `JobLevelID` INT,
  IN `IsParty` TINYINT(1),
  IN `JoinPartyDate` DATETIME,
  IN `PartyDate` DATETIME,
  IN `PartyPlace` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `JoinGroupContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ArmyDateFrom` DATETIME,
  IN `ArmyDateTo` DATETIME,
  IN `ArmyLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersonTitleID` INT,
  IN `GeniusAbout` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `HealthNote` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Blood` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Height` INT,
  IN `Weight` INT,
  IN `EmployeeObjectID` INT,
  IN `ComponentFamilyID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `VeteranLevel` INT,
  IN `BankName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BankAccount` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BHXHNumber` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BHXHDate` DATETIME,
  IN `BHXHProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BHYTNumber` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BHYTDateFrom` DATETIME,
  IN `BHYTDateTo` DATETIME,
  IN `BHYTHospitalID` INT,
  IN `LenWorking` INT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TryWorkingDate` DATETIME,
  IN `SpecialTeachingID` INT,
  IN `SpecialTeachingType` INT,
  IN `RetirementDate` DATETIME,
  IN `CountryID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OfficialDate` DATETIME
)
BEGIN
  UPDATE `HRS_Employee` t SET
    t.`EmployeeCode` = `EmployeeCode`,
    t.`CardNo` = `CardNo`,
    t.`FirstName` = `FirstName`,
    t.`LastName` = `LastName`,
    t.`Fullname` = `Fullname`,
    t.`FullnameNotVietkey` = `FullnameNotVietkey`,
    t.`OtherName` = `OtherName`,
    t.`Gender` = IFNULL(`Gender`, t.`Gender`),
    t.`BirthDay` = `BirthDay`,
    t.`BirthMonth` = `BirthMonth`,
    t.`BirthYear` = `BirthYear`,
    t.`BirthDateText` = `BirthDateText`,
    t.`BirthAddress` = `BirthAddress`,
    t.`BirthWardID` = `BirthWardID`,
    t.`BirthDistrictID` = `BirthDistrictID`,
    t.`BirthProvinceID` = `BirthProvinceID`,
    t.`OriginAddress` = `OriginAddress`,
    t.`OriginWardID` = `OriginWardID`,
    t.`OriginDistrictID` = `OriginDistrictID`,
    t.`OriginProvinceID` = `OriginProvinceID`,
    t.`LiveAddress` = `LiveAddress`,
    t.`LiveWardID` = `LiveWardID`,
    t.`LiveDistrictID` = `LiveDistrictID`,
    t.`LiveProvinceID` = `LiveProvinceID`,
    t.`ContactAddress` = `ContactAddress`,
    t.`ContactWardID` = `ContactWardID`,
    t.`ContactDistrictID` = `ContactDistrictID`,
    t.`ContactProvinceID` = `ContactProvinceID`,
    t.`PersonID` = `PersonID`,
    t.`PersionIDDate` = `PersionIDDate`,
    t.`PersionIDPlace` = `PersionIDPlace`,
    t.`Tel` = `Tel`,
    t.`Mobi` = `Mobi`,
    t.`Email` = `Email`,
    t.`OfficeID` = `OfficeID`,
    t.`EmployeeTypeID` = `EmployeeTypeID`,
    t.`DepartmentID` = `DepartmentID`,
    t.`PositionID` = `PositionID`,
    t.`PositionID2` = `PositionID2`,
    t.`PositionID3` = `PositionID3`,
    t.`EmployeeStatusID` = `EmployeeStatusID`,
    t.`EthnicityID` = `EthnicityID`,
    t.`ReligionID` = `ReligionID`,
    t.`BeforeJob` = `BeforeJob`,
    t.`BeforePosition` = `BeforePosition`,
    t.`WorkingDate` = `WorkingDate`,
    t.`WorkDesc` = `WorkDesc`,
    t.`EduLevel` = `EduLevel`,
    t.`EduLevelMax` = `EduLevelMax`,
    t.`EduTrainingFormID` = `EduTrainingFormID`,
    t.`SpecialJobID` = `SpecialJobID`,
    t.`SpecialJobLevelID` = `SpecialJobLevelID`,
    t.`ForeignLanguageID` = `ForeignLanguageID`,
    t.`ForeignLanguageLevelID` = `ForeignLanguageLevelID`,
    t.`ComputerLevelID` = `ComputerLevelID`,
    t.`PoliticLevelID` = `PoliticLevelID`,
    t.`StateManagementLevelID` = `StateManagementLevelID`,
    t.`TeachingLevelID` = `TeachingLevelID`,
    t.`JobLevelID` = `JobLevelID`,
    t.`IsParty` = IFNULL(`IsParty`, t.`IsParty`),
    t.`JoinPartyDate` = `JoinPartyDate`,
    t.`PartyDate` = `PartyDate`,
    t.`PartyPlace` = `PartyPlace`,
    t.`JoinGroupContent` = `JoinGroupContent`,
    t.`ArmyDateFrom` = `ArmyDateFrom`,
    t.`ArmyDateTo` = `ArmyDateTo`,
    t.`ArmyLevel` = `ArmyLevel`,
    t.`PersonTitleID` = `PersonTitleID`,
    t.`GeniusAbout` = `GeniusAbout`,
    t.`HealthNote` = `HealthNote`,
    t.`Blood` = `Blood`,
    t.`Height` = `Height`,
    t.`Weight` = `Weight`,
    t.`EmployeeObjectID` = `EmployeeObjectID`,
    t.`ComponentFamilyID` = `ComponentFamilyID`,
    t.`VeteranLevel` = `VeteranLevel`,
    t.`BankName` = `BankName`,
    t.`BankAccount` = `BankAccount`,
    t.`BHXHNumber` = `BHXHNumber`,
    t.`BHXHDate` = `BHXHDate`,
    t.`BHXHProvinceID` = `BHXHProvinceID`,
    t.`BHYTNumber` = `BHYTNumber`,
    t.`BHYTDateFrom` = `BHYTDateFrom`,
    t.`BHYTDateTo` = `BHYTDateTo`,
    t.`BHYTHospitalID` = `BHYTHospitalID`,
    t.`LenWorking` = `LenWorking`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`TryWorkingDate` = `TryWorkingDate`,
    t.`SpecialTeachingID` = `SpecialTeachingID`,
    t.`SpecialTeachingType` = `SpecialTeachingType`,
    t.`RetirementDate` = `RetirementDate`,
    t.`CountryID` = `CountryID`,
    t.`OfficialDate` = `OfficialDate`,
    t.`UpdatedDate` = NOW()
  WHERE t.`EmployeeID` = `EmployeeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Employee_DELETE`(
  IN `EmployeeID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_Employee` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`EmployeeID` = `EmployeeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Employee_GET`(
  IN `EmployeeID` BIGINT
)
BEGIN
  SELECT t.* FROM `HRS_Employee` t
  WHERE t.`EmployeeID` = `EmployeeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Employee_GETALL`()
BEGIN
  SELECT t.* FROM `HRS_Employee` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`EmployeeID`;
END$$
DELIMITER ;

-- HRS_EmployeeFile (TalmeMex/src/HRS_EmployeeFile.cs)
DROP TABLE IF EXISTS `HRS_EmployeeFile`;
CREATE TABLE `HRS_EmployeeFile` (
  `FileID` BIGINT NOT NULL AUTO_INCREMENT,
  `EmployeeID` BIGINT NULL,
  `FileName` TEXT NULL,
  `FilePath` TEXT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `DeletedDate` DATETIME NULL,
  `DeletedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`FileID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeFile_ADD`(
  IN `EmployeeID` BIGINT,
  IN `FileName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FilePath` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `HRS_EmployeeFile` (`EmployeeID`, `FileName`, `FilePath`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`EmployeeID`, `FileName`, `FilePath`, `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `FileID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeFile_EDIT`(
  IN `FileID` BIGINT,
  IN `EmployeeID` BIGINT,
  IN `FileName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FilePath` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_EmployeeFile` t SET
    t.`EmployeeID` = `EmployeeID`,
    t.`FileName` = `FileName`,
    t.`FilePath` = `FilePath`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`FileID` = `FileID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeFile_DELETE`(
  IN `FileID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_EmployeeFile` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`FileID` = `FileID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeFile_GET`(
  IN `FileID` BIGINT
)
BEGIN
  SELECT t.* FROM `HRS_EmployeeFile` t
  WHERE t.`FileID` = `FileID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeFile_GETALL`()
BEGIN
  SELECT t.* FROM `HRS_EmployeeFile` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`FileID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeFile_SEARCH`(
  IN `EmployeeID` BIGINT,
  IN `FileID` BIGINT,
  IN `FileName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FilePath` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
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
  SELECT t.* FROM `HRS_EmployeeFile` t
  WHERE (`EmployeeID` IS NULL OR t.`EmployeeID` = `EmployeeID`)
    AND (`FileID` IS NULL OR t.`FileID` = `FileID`)
    AND (`FileName` IS NULL OR `FileName` = '' OR t.`FileName` = `FileName`)
    AND (`FilePath` IS NULL OR `FilePath` = '' OR t.`FilePath` = `FilePath`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
  ORDER BY t.`FileID`;
END$$
DELIMITER ;

-- HRS_EmployeeObject (TalmeMex/src/HRS_EmployeeObject.cs)
DROP TABLE IF EXISTS `HRS_EmployeeObject`;
CREATE TABLE `HRS_EmployeeObject` (
  `EmployeeObjectID` INT NOT NULL AUTO_INCREMENT,
  `EmployeeObjectCode` VARCHAR(255) NULL,
  `EmployeeObjectName` TEXT NULL,
  `EmployeeObjectGroupID` INT NULL,
  `Description` TEXT NULL,
  `SystemOrderIndex` INT NULL,
  `OrderIndex` INT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `IsSystem` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`EmployeeObjectID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeObject_ADD`(
  IN `EmployeeObjectCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EmployeeObjectName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EmployeeObjectGroupID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SystemOrderIndex` INT,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `HRS_EmployeeObject` (`EmployeeObjectCode`, `EmployeeObjectName`, `EmployeeObjectGroupID`, `Description`, `SystemOrderIndex`, `OrderIndex`, `IsDefault`, `IsActived`, `IsSystem`, `CreatedUser`, `CreatedDate`)
  VALUES (`EmployeeObjectCode`, `EmployeeObjectName`, `EmployeeObjectGroupID`, `Description`, `SystemOrderIndex`, `OrderIndex`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), IFNULL(`IsSystem`, 0), `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `EmployeeObjectID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeObject_EDIT`(
  IN `EmployeeObjectID` INT,
  IN `EmployeeObjectCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EmployeeObjectName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EmployeeObjectGroupID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SystemOrderIndex` INT,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_EmployeeObject` t SET
    t.`EmployeeObjectCode` = `EmployeeObjectCode`,
    t.`EmployeeObjectName` = `EmployeeObjectName`,
    t.`EmployeeObjectGroupID` = `EmployeeObjectGroupID`,
    t.`Description` = `Description`,
    t.`SystemOrderIndex` = `SystemOrderIndex`,
    t.`OrderIndex` = `OrderIndex`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`IsSystem` = IFNULL(`IsSystem`, t.`IsSystem`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`EmployeeObjectID` = `EmployeeObjectID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeObject_DELETE`(
  IN `EmployeeObjectID` INT
)
BEGIN
  DELETE t FROM `HRS_EmployeeObject` t
  WHERE t.`EmployeeObjectID` = `EmployeeObjectID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeObject_GET`(
  IN `EmployeeObjectID` INT
)
BEGIN
  SELECT t.* FROM `HRS_EmployeeObject` t
  WHERE t.`EmployeeObjectID` = `EmployeeObjectID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeObject_GETALL`()
BEGIN
  SELECT t.* FROM `HRS_EmployeeObject` t
  ORDER BY t.`EmployeeObjectID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeObject_SEARCH`(
  IN `EmployeeObjectID` INT,
  IN `EmployeeObjectCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EmployeeObjectName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EmployeeObjectGroupID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SystemOrderIndex` INT,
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
  SELECT t.* FROM `HRS_EmployeeObject` t
  WHERE (`EmployeeObjectID` IS NULL OR t.`EmployeeObjectID` = `EmployeeObjectID`)
    AND (`EmployeeObjectCode` IS NULL OR `EmployeeObjectCode` = '' OR t.`EmployeeObjectCode` = `EmployeeObjectCode`)
    AND (`EmployeeObjectName` IS NULL OR `EmployeeObjectName` = '' OR t.`EmployeeObjectName` = `EmployeeObjectName`)
    AND (`EmployeeObjectGroupID` IS NULL OR t.`EmployeeObjectGroupID` = `EmployeeObjectGroupID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`SystemOrderIndex` IS NULL OR t.`SystemOrderIndex` = `SystemOrderIndex`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`IsSystem` IS NULL OR t.`IsSystem` = `IsSystem`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`EmployeeObjectID`;
END$$
DELIMITER ;

-- HRS_EmployeeObjectGroup (TalmeMex/src/HRS_EmployeeObjectGroup.cs)
DROP TABLE IF EXISTS `HRS_EmployeeObjectGroup`;
CREATE TABLE `HRS_EmployeeObjectGroup` (
  `EmployeeObjectGroupID` INT NOT NULL AUTO_INCREMENT,
  `EmployeeObjectGroupCode` VARCHAR(255) NULL,
  `EmployeeObjectGroupName` TEXT NULL,
  `Description` TEXT NULL,
  `SystemOrderIndex` INT NULL,
  `OrderIndex` INT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `IsSystem` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`EmployeeObjectGroupID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeObjectGroup_ADD`(
  IN `EmployeeObjectGroupCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EmployeeObjectGroupName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SystemOrderIndex` INT,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `HRS_EmployeeObjectGroup` (`EmployeeObjectGroupCode`, `EmployeeObjectGroupName`, `Description`, `SystemOrderIndex`, `OrderIndex`, `IsDefault`, `IsActived`, `IsSystem`, `CreatedUser`, `CreatedDate`)
  VALUES (`EmployeeObjectGroupCode`, `EmployeeObjectGroupName`, `Description`, `SystemOrderIndex`, `OrderIndex`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), IFNULL(`IsSystem`, 0), `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `EmployeeObjectGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeObjectGroup_EDIT`(
  IN `EmployeeObjectGroupID` INT,
  IN `EmployeeObjectGroupCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EmployeeObjectGroupName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SystemOrderIndex` INT,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_EmployeeObjectGroup` t SET
    t.`EmployeeObjectGroupCode` = `EmployeeObjectGroupCode`,
    t.`EmployeeObjectGroupName` = `EmployeeObjectGroupName`,
    t.`Description` = `Description`,
    t.`SystemOrderIndex` = `SystemOrderIndex`,
    t.`OrderIndex` = `OrderIndex`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`IsSystem` = IFNULL(`IsSystem`, t.`IsSystem`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`EmployeeObjectGroupID` = `EmployeeObjectGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeObjectGroup_DELETE`(
  IN `EmployeeObjectGroupID` INT
)
BEGIN
  DELETE t FROM `HRS_EmployeeObjectGroup` t
  WHERE t.`EmployeeObjectGroupID` = `EmployeeObjectGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeObjectGroup_GET`(
  IN `EmployeeObjectGroupID` INT
)
BEGIN
  SELECT t.* FROM `HRS_EmployeeObjectGroup` t
  WHERE t.`EmployeeObjectGroupID` = `EmployeeObjectGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeObjectGroup_GETALL`()
BEGIN
  SELECT t.* FROM `HRS_EmployeeObjectGroup` t
  ORDER BY t.`EmployeeObjectGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeObjectGroup_SEARCH`(
  IN `EmployeeObjectGroupID` INT,
  IN `EmployeeObjectGroupCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EmployeeObjectGroupName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SystemOrderIndex` INT,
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
  SELECT t.* FROM `HRS_EmployeeObjectGroup` t
  WHERE (`EmployeeObjectGroupID` IS NULL OR t.`EmployeeObjectGroupID` = `EmployeeObjectGroupID`)
    AND (`EmployeeObjectGroupCode` IS NULL OR `EmployeeObjectGroupCode` = '' OR t.`EmployeeObjectGroupCode` = `EmployeeObjectGroupCode`)
    AND (`EmployeeObjectGroupName` IS NULL OR `EmployeeObjectGroupName` = '' OR t.`EmployeeObjectGroupName` = `EmployeeObjectGroupName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`SystemOrderIndex` IS NULL OR t.`SystemOrderIndex` = `SystemOrderIndex`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`IsSystem` IS NULL OR t.`IsSystem` = `IsSystem`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`EmployeeObjectGroupID`;
END$$
DELIMITER ;

-- HRS_EmployeeStatus (TalmeMex/src/HRS_EmployeeStatus.cs)
DROP TABLE IF EXISTS `HRS_EmployeeStatus`;
CREATE TABLE `HRS_EmployeeStatus` (
  `EmployeeStatusID` INT NOT NULL AUTO_INCREMENT,
  `EmployeeStatusCode` VARCHAR(255) NULL,
  `EmployeeStatusName` TEXT NULL,
  `Description` TEXT NULL,
  `OrderIndex` INT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `IsSystem` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`EmployeeStatusID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeStatus_ADD`(
  IN `EmployeeStatusCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EmployeeStatusName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `HRS_EmployeeStatus` (`EmployeeStatusCode`, `EmployeeStatusName`, `Description`, `OrderIndex`, `IsDefault`, `IsActived`, `IsSystem`, `CreatedUser`, `CreatedDate`)
  VALUES (`EmployeeStatusCode`, `EmployeeStatusName`, `Description`, `OrderIndex`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), IFNULL(`IsSystem`, 0), `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `EmployeeStatusID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeStatus_EDIT`(
  IN `EmployeeStatusID` INT,
  IN `EmployeeStatusCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EmployeeStatusName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_EmployeeStatus` t SET
    t.`EmployeeStatusCode` = `EmployeeStatusCode`,
    t.`EmployeeStatusName` = `EmployeeStatusName`,
    t.`Description` = `Description`,
    t.`OrderIndex` = `OrderIndex`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`IsSystem` = IFNULL(`IsSystem`, t.`IsSystem`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`EmployeeStatusID` = `EmployeeStatusID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeStatus_DELETE`(
  IN `EmployeeStatusID` INT
)
BEGIN
  DELETE t FROM `HRS_EmployeeStatus` t
  WHERE t.`EmployeeStatusID` = `EmployeeStatusID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeStatus_GET`(
  IN `EmployeeStatusID` INT
)
BEGIN
  SELECT t.* FROM `HRS_EmployeeStatus` t
  WHERE t.`EmployeeStatusID` = `EmployeeStatusID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeStatus_GETALL`()
BEGIN
  SELECT t.* FROM `HRS_EmployeeStatus` t
  ORDER BY t.`EmployeeStatusID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeStatus_SEARCH`(
  IN `EmployeeStatusID` INT,
  IN `EmployeeStatusCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EmployeeStatusName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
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
  SELECT t.* FROM `HRS_EmployeeStatus` t
  WHERE (`EmployeeStatusID` IS NULL OR t.`EmployeeStatusID` = `EmployeeStatusID`)
    AND (`EmployeeStatusCode` IS NULL OR `EmployeeStatusCode` = '' OR t.`EmployeeStatusCode` = `EmployeeStatusCode`)
    AND (`EmployeeStatusName` IS NULL OR `EmployeeStatusName` = '' OR t.`EmployeeStatusName` = `EmployeeStatusName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`IsSystem` IS NULL OR t.`IsSystem` = `IsSystem`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`EmployeeStatusID`;
END$$
DELIMITER ;

-- HRS_MonthLevel (TalmeMex/src/HRS_MonthLevel.cs)
DROP TABLE IF EXISTS `HRS_MonthLevel`;
CREATE TABLE `HRS_MonthLevel` (
  `MonthLevelID` INT NOT NULL,
  `MonthLevelName` TEXT NULL,
  `Ratio` DECIMAL(18,4) NULL,
  PRIMARY KEY (`MonthLevelID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_MonthLevel_ADD`(
  IN `MonthLevelID` INT,
  IN `MonthLevelName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Ratio` DECIMAL(18,4)
)
BEGIN
  INSERT INTO `HRS_MonthLevel` (`MonthLevelID`, `MonthLevelName`, `Ratio`)
  VALUES (`MonthLevelID`, `MonthLevelName`, `Ratio`);
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_MonthLevel_EDIT`(
  IN `MonthLevelID` INT,
  IN `MonthLevelName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Ratio` DECIMAL(18,4)
)
BEGIN
  UPDATE `HRS_MonthLevel` t SET
    t.`MonthLevelName` = `MonthLevelName`,
    t.`Ratio` = `Ratio`
  WHERE t.`MonthLevelID` = `MonthLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_MonthLevel_DELETE`(
  IN `MonthLevelID` INT
)
BEGIN
  DELETE t FROM `HRS_MonthLevel` t
  WHERE t.`MonthLevelID` = `MonthLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_MonthLevel_GET`(
  IN `MonthLevelID` INT
)
BEGIN
  SELECT t.* FROM `HRS_MonthLevel` t
  WHERE t.`MonthLevelID` = `MonthLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_MonthLevel_GETALL`()
BEGIN
  SELECT t.* FROM `HRS_MonthLevel` t
  ORDER BY t.`MonthLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_MonthLevel_SEARCH`(
  IN `MonthLevelID` INT,
  IN `MonthLevelName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Ratio` DECIMAL(18,4)
)
BEGIN
  SELECT t.* FROM `HRS_MonthLevel` t
  WHERE (`MonthLevelID` IS NULL OR t.`MonthLevelID` = `MonthLevelID`)
    AND (`MonthLevelName` IS NULL OR `MonthLevelName` = '' OR t.`MonthLevelName` = `MonthLevelName`)
    AND (`Ratio` IS NULL OR t.`Ratio` = `Ratio`)
  ORDER BY t.`MonthLevelID`;
END$$
DELIMITER ;

-- HRS_PersonalRelation (TalmeMex/src/HRS_PersonalRelation.cs)
DROP TABLE IF EXISTS `HRS_PersonalRelation`;
CREATE TABLE `HRS_PersonalRelation` (
  `PersonalRelationID` BIGINT NOT NULL AUTO_INCREMENT,
  `EmployeeID` BIGINT NULL,
  `RelationTypeID` INT NULL,
  `FullName` TEXT NULL,
  `BirthDateText` TEXT NULL,
  `PersonID` VARCHAR(255) NULL,
  `Job` TEXT NULL,
  `Address` TEXT NULL,
  `Tel` TEXT NULL,
  `DeductTax` INT NULL,
  `DeductDateFrom` DATETIME NULL,
  `DeductDateTo` DATETIME NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `DeletedDate` DATETIME NULL,
  `DeletedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`PersonalRelationID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_PersonalRelation_ADD`(
  IN `EmployeeID` BIGINT,
  IN `RelationTypeID` INT,
  IN `FullName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthDateText` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersonID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Job` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Address` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Tel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeductTax` INT,
  IN `DeductDateFrom` DATETIME,
  IN `DeductDateTo` DATETIME,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `HRS_PersonalRelation` (`EmployeeID`, `RelationTypeID`, `FullName`, `BirthDateText`, `PersonID`, `Job`, `Address`, `Tel`, `DeductTax`, `DeductDateFrom`, `DeductDateTo`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`EmployeeID`, `RelationTypeID`, `FullName`, `BirthDateText`, `PersonID`, `Job`, `Address`, `Tel`, `DeductTax`, `DeductDateFrom`, `DeductDateTo`, `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `PersonalRelationID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_PersonalRelation_EDIT`(
  IN `PersonalRelationID` BIGINT,
  IN `EmployeeID` BIGINT,
  IN `RelationTypeID` INT,
  IN `FullName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthDateText` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersonID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Job` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Address` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Tel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeductTax` INT,
  IN `DeductDateFrom` DATETIME,
  IN `DeductDateTo` DATETIME,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_PersonalRelation` t SET
    t.`EmployeeID` = `EmployeeID`,
    t.`RelationTypeID` = `RelationTypeID`,
    t.`FullName` = `FullName`,
    t.`BirthDateText` = `BirthDateText`,
    t.`PersonID` = `PersonID`,
    t.`Job` = `Job`,
    t.`Address` = `Address`,
    t.`Tel` = `Tel`,
    t.`DeductTax` = `DeductTax`,
    t.`DeductDateFrom` = `DeductDateFrom`,
    t.`DeductDateTo` = `DeductDateTo`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`PersonalRelationID` = `PersonalRelationID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_PersonalRelation_DELETE`(
  IN `PersonalRelationID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_PersonalRelation` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`PersonalRelationID` = `PersonalRelationID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_PersonalRelation_GET`(
  IN `PersonalRelationID` BIGINT
)
BEGIN
  SELECT t.* FROM `HRS_PersonalRelation` t
  WHERE t.`PersonalRelationID` = `PersonalRelationID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_PersonalRelation_GETALL`()
BEGIN
  SELECT t.* FROM `HRS_PersonalRelation` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`PersonalRelationID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_PersonalRelation_SEARCH`(
  IN `EmployeeID` BIGINT,
  IN `PersonalRelationID` BIGINT,
  IN `RelationTypeID` INT,
  IN `FullName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthDateText` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersonID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Job` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Address` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Tel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeductTax` INT,
  IN `DeductDateFrom` DATETIME,
  IN `DeductDateTo` DATETIME,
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
  SELECT t.* FROM `HRS_PersonalRelation` t
  WHERE (`EmployeeID` IS NULL OR t.`EmployeeID` = `EmployeeID`)
    AND (`PersonalRelationID` IS NULL OR t.`PersonalRelationID` = `PersonalRelationID`)
    AND (`RelationTypeID` IS NULL OR t.`RelationTypeID` = `RelationTypeID`)
    AND (`FullName` IS NULL OR `FullName` = '' OR t.`FullName` = `FullName`)
    AND (`BirthDateText` IS NULL OR `BirthDateText` = '' OR t.`BirthDateText` = `BirthDateText`)
    AND (`PersonID` IS NULL OR `PersonID` = '' OR t.`PersonID` = `PersonID`)
    AND (`Job` IS NULL OR `Job` = '' OR t.`Job` = `Job`)
    AND (`Address` IS NULL OR `Address` = '' OR t.`Address` = `Address`)
    AND (`Tel` IS NULL OR `Tel` = '' OR t.`Tel` = `Tel`)
    AND (`DeductTax` IS NULL OR t.`DeductTax` = `DeductTax`)
    AND (`DeductDateFrom` IS NULL OR t.`DeductDateFrom` = `DeductDateFrom`)
    AND (`DeductDateTo` IS NULL OR t.`DeductDateTo` = `DeductDateTo`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
  ORDER BY t.`PersonalRelationID`;
END$$
DELIMITER ;

-- HRS_Reward (TalmeMex/src/HRS_Reward.cs)
DROP TABLE IF EXISTS `HRS_Reward`;
CREATE TABLE `HRS_Reward` (
  `RewardID` BIGINT NOT NULL AUTO_INCREMENT,
  `EmployeeID` BIGINT NULL,
  `RequestUser` BIGINT NULL,
  `RequestDate` DATETIME NULL,
  `RewardFormID` VARCHAR(255) NULL,
  `RewardTitleID` INT NULL,
  `RewardMoney` INT NULL,
  `RewardContent` LONGTEXT NULL,
  `DecidedNo` VARCHAR(255) NULL,
  `DecidedDate` DATETIME NULL,
  `DecidedUser` BIGINT NULL,
  `EffectDate` DATETIME NULL,
  `IsSigned` TINYINT(1) NOT NULL DEFAULT 0,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `DeletedDate` DATETIME NULL,
  `DeletedUser` VARCHAR(255) NULL,
  `UnitRewarID` INT NULL,
  `DecidedDepartmentName` TEXT NULL,
  `DecidedFullName` TEXT NULL,
  PRIMARY KEY (`RewardID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Reward_ADD`(
  IN `EmployeeID` BIGINT,
  IN `RequestUser` BIGINT,
  IN `RequestDate` DATETIME,
  IN `RewardFormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RewardTitleID` INT,
  IN `RewardMoney` INT,
  IN `RewardContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedDate` DATETIME,
  IN `DecidedUser` BIGINT,
  IN `EffectDate` DATETIME,
  IN `IsSigned` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UnitRewarID` INT,
  IN `DecidedDepartmentName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedFullName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `HRS_Reward` (`EmployeeID`, `RequestUser`, `RequestDate`, `RewardFormID`, `RewardTitleID`, `RewardMoney`, `RewardContent`, `DecidedNo`, `DecidedDate`, `DecidedUser`, `EffectDate`, `IsSigned`, `Description`, `CreatedUser`, `UnitRewarID`, `DecidedDepartmentName`, `DecidedFullName`, `CreatedDate`)
  VALUES (`EmployeeID`, `RequestUser`, `RequestDate`, `RewardFormID`, `RewardTitleID`, `RewardMoney`, `RewardContent`, `DecidedNo`, `DecidedDate`, `DecidedUser`, `EffectDate`, IFNULL(`IsSigned`, 0), `Description`, `CreatedUser`, `UnitRewarID`, `DecidedDepartmentName`, `DecidedFullName`, NOW());
  SELECT LAST_INSERT_ID() AS `RewardID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Reward_EDIT`(
  IN `RewardID` BIGINT,
  IN `EmployeeID` BIGINT,
  IN `RequestUser` BIGINT,
  IN `RequestDate` DATETIME,
  IN `RewardFormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RewardTitleID` INT,
  IN `RewardMoney` INT,
  IN `RewardContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedDate` DATETIME,
  IN `DecidedUser` BIGINT,
  IN `EffectDate` DATETIME,
  IN `IsSigned` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UnitRewarID` INT,
  IN `DecidedDepartmentName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedFullName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_Reward` t SET
    t.`EmployeeID` = `EmployeeID`,
    t.`RequestUser` = `RequestUser`,
    t.`RequestDate` = `RequestDate`,
    t.`RewardFormID` = `RewardFormID`,
    t.`RewardTitleID` = `RewardTitleID`,
    t.`RewardMoney` = `RewardMoney`,
    t.`RewardContent` = `RewardContent`,
    t.`DecidedNo` = `DecidedNo`,
    t.`DecidedDate` = `DecidedDate`,
    t.`DecidedUser` = `DecidedUser`,
    t.`EffectDate` = `EffectDate`,
    t.`IsSigned` = IFNULL(`IsSigned`, t.`IsSigned`),
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UnitRewarID` = `UnitRewarID`,
    t.`DecidedDepartmentName` = `DecidedDepartmentName`,
    t.`DecidedFullName` = `DecidedFullName`,
    t.`UpdatedDate` = NOW()
  WHERE t.`RewardID` = `RewardID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Reward_DELETE`(
  IN `RewardID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_Reward` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`RewardID` = `RewardID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Reward_GET`(
  IN `RewardID` BIGINT
)
BEGIN
  SELECT t.* FROM `HRS_Reward` t
  WHERE t.`RewardID` = `RewardID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Reward_GETALL`()
BEGIN
  SELECT t.* FROM `HRS_Reward` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`RewardID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Reward_SEARCH`(
  IN `EmployeeID` BIGINT,
  IN `RewardID` BIGINT,
  IN `RequestUser` BIGINT,
  IN `RequestDate` DATETIME,
  IN `RewardFormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RewardTitleID` INT,
  IN `RewardMoney` INT,
  IN `RewardContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedDate` DATETIME,
  IN `DecidedUser` BIGINT,
  IN `EffectDate` DATETIME,
  IN `IsSigned` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDeleted` TINYINT(1),
  IN `DeletedDate` DATETIME,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UnitRewarID` INT,
  IN `DecidedDepartmentName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedFullName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `HRS_Reward` t
  WHERE (`EmployeeID` IS NULL OR t.`EmployeeID` = `EmployeeID`)
    AND (`RewardID` IS NULL OR t.`RewardID` = `RewardID`)
    AND (`RequestUser` IS NULL OR t.`RequestUser` = `RequestUser`)
    AND (`RequestDate` IS NULL OR t.`RequestDate` = `RequestDate`)
    AND (`RewardFormID` IS NULL OR `RewardFormID` = '' OR t.`RewardFormID` = `RewardFormID`)
    AND (`RewardTitleID` IS NULL OR t.`RewardTitleID` = `RewardTitleID`)
    AND (`RewardMoney` IS NULL OR t.`RewardMoney` = `RewardMoney`)
    AND (`RewardContent` IS NULL OR `RewardContent` = '' OR t.`RewardContent` = `RewardContent`)
    AND (`DecidedNo` IS NULL OR `DecidedNo` = '' OR t.`DecidedNo` = `DecidedNo`)
    AND (`DecidedDate` IS NULL OR t.`DecidedDate` = `DecidedDate`)
    AND (`DecidedUser` IS NULL OR t.`DecidedUser` = `DecidedUser`)
    AND (`EffectDate` IS NULL OR t.`EffectDate` = `EffectDate`)
    AND (`IsSigned` IS NULL OR t.`IsSigned` = `IsSigned`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
    AND (`UnitRewarID` IS NULL OR t.`UnitRewarID` = `UnitRewarID`)
    AND (`DecidedDepartmentName` IS NULL OR `DecidedDepartmentName` = '' OR t.`DecidedDepartmentName` = `DecidedDepartmentName`)
    AND (`DecidedFullName` IS NULL OR `DecidedFullName` = '' OR t.`DecidedFullName` = `DecidedFullName`)
  ORDER BY t.`RewardID`;
END$$
DELIMITER ;

-- HRS_SalaryQuota (TalmeMex/src/HRS_SalaryQuota.cs)
DROP TABLE IF EXISTS `HRS_SalaryQuota`;
CREATE TABLE `HRS_SalaryQuota` (
  `SalaryQuotaID` INT NOT NULL AUTO_INCREMENT,
  `SalaryQuotaCode` VARCHAR(255) NULL,
  `SalaryQuotaName` TEXT NULL,
  `SalaryQuotaGroupID` INT NULL,
  `UpLevelMonth` INT NULL,
  `LevelCount` INT NULL,
  `AllLevelCount` INT NULL,
  `B1` DECIMAL(18,4) NULL,
  `B2` DECIMAL(18,4) NULL,
  `B3` DECIMAL(18,4) NULL,
  `B4` DECIMAL(18,4) NULL,
  `B5` DECIMAL(18,4) NULL,
  `B6` DECIMAL(18,4) NULL,
  `B7` DECIMAL(18,4) NULL,
  `B8` DECIMAL(18,4) NULL,
  `B9` DECIMAL(18,4) NULL,
  `B10` DECIMAL(18,4) NULL,
  `B11` DECIMAL(18,4) NULL,
  `B12` DECIMAL(18,4) NULL,
  `B13` DECIMAL(18,4) NULL,
  `B14` DECIMAL(18,4) NULL,
  `B15` DECIMAL(18,4) NULL,
  `B16` DECIMAL(18,4) NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` INT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `DeletedDate` DATETIME NULL,
  `DeletedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`SalaryQuotaID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SalaryQuota_ADD`(
  IN `SalaryQuotaCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SalaryQuotaName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SalaryQuotaGroupID` INT,
  IN `UpLevelMonth` INT,
  IN `LevelCount` INT,
  IN `AllLevelCount` INT,
  IN `B1` DECIMAL(18,4),
  IN `B2` DECIMAL(18,4),
  IN `B3` DECIMAL(18,4),
  IN `B4` DECIMAL(18,4),
  IN `B5` DECIMAL(18,4),
  IN `B6` DECIMAL(18,4),
  IN `B7` DECIMAL(18,4),
  IN `B8` DECIMAL(18,4),
  IN `B9` DECIMAL(18,4),
  IN `B10` DECIMAL(18,4),
  IN `B11` DECIMAL(18,4),
  IN `B12` DECIMAL(18,4),
  IN `B13` DECIMAL(18,4),
  IN `B14` DECIMAL(18,4),
  IN `B15` DECIMAL(18,4),
  IN `B16` DECIMAL(18,4),
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `HRS_SalaryQuota` (`SalaryQuotaCode`, `SalaryQuotaName`, `SalaryQuotaGroupID`, `UpLevelMonth`, `LevelCount`, `AllLevelCount`, `B1`, `B2`, `B3`, `B4`, `B5`, `B6`, `B7`, `B8`, `B9`, `B10`, `B11`, `B12`, `B13`, `B14`, `B15`, `B16`, `IsDefault`, `IsActived`, `OrderIndex`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`SalaryQuotaCode`, `SalaryQuotaName`, `SalaryQuotaGroupID`, `UpLevelMonth`, `LevelCount`, `AllLevelCount`, `B1`, `B2`, `B3`, `B4`, `B5`, `B6`, `B7`, `B8`, `B9`, `B10`, `B11`, `B12`, `B13`, `B14`, `B15`, `B16`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `SalaryQuotaID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SalaryQuota_EDIT`(
  IN `SalaryQuotaID` INT,
  IN `SalaryQuotaCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SalaryQuotaName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SalaryQuotaGroupID` INT,
  IN `UpLevelMonth` INT,
  IN `LevelCount` INT,
  IN `AllLevelCount` INT,
  IN `B1` DECIMAL(18,4),
  IN `B2` DECIMAL(18,4),
  IN `B3` DECIMAL(18,4),
  IN `B4` DECIMAL(18,4),
  IN `B5` DECIMAL(18,4),
  IN `B6` DECIMAL(18,4),
  IN `B7` DECIMAL(18,4),
  IN `B8` DECIMAL(18,4),
  IN `B9` DECIMAL(18,4),
  IN `B10` DECIMAL(18,4),
  IN `B11` DECIMAL(18,4),
  IN `B12` DECIMAL(18,4),
  IN `B13` DECIMAL(18,4),
  IN `B14` DECIMAL(18,4),
  IN `B15` DECIMAL(18,4),
  IN `B16` DECIMAL(18,4),
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_SalaryQuota` t SET
    t.`SalaryQuotaCode` = `SalaryQuotaCode`,
    t.`SalaryQuotaName` = `SalaryQuotaName`,
    t.`SalaryQuotaGroupID` = `SalaryQuotaGroupID`,
    t.`UpLevelMonth` = `UpLevelMonth`,
    t.`LevelCount` = `LevelCount`,
    t.`AllLevelCount` = `AllLevelCount`,
    t.`B1` = `B1`,
    t.`B2` = `B2`,
    t.`B3` = `B3`,
    t.`B4` = `B4`,
    t.`B5` = `B5`,
    t.`B6` = `B6`,
    t.`B7` = `B7`,
    t.`B8` = `B8`,
    t.`B9` = `B9`,
    t.`B10` = `B10`,
    t.`B11` = `B11`,
    t.`B12` = `B12`,
    t.`B13` = `B13`,
    t.`B14` = `B14`,
    t.`B15` = `B15`,
    t.`B16` = `B16`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`SalaryQuotaID` = `SalaryQuotaID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SalaryQuota_DELETE`(
  IN `SalaryQuotaID` INT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_SalaryQuota` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`SalaryQuotaID` = `SalaryQuotaID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SalaryQuota_GET`(
  IN `SalaryQuotaID` INT
)
BEGIN
  SELECT t.* FROM `HRS_SalaryQuota` t
  WHERE t.`SalaryQuotaID` = `SalaryQuotaID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SalaryQuota_GETALL`()
BEGIN
  SELECT t.* FROM `HRS_SalaryQuota` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`SalaryQuotaID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SalaryQuota_SEARCH`(
  IN `SalaryQuotaID` INT,
  IN `SalaryQuotaCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SalaryQuotaName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SalaryQuotaGroupID` INT,
  IN `UpLevelMonth` INT,
  IN `LevelCount` INT,
  IN `AllLevelCount` INT,
  IN `B1` DECIMAL(18,4),
  IN `B2` DECIMAL(18,4),
  IN `B3` DECIMAL(18,4),
  IN `B4` DECIMAL(18,4),
  IN `B5` DECIMAL(18,4),
  IN `B6` DECIMAL(18,4),
  IN `B7` DECIMAL(18,4),
  IN `B8` DECIMAL(18,4),
  IN `B9` DECIMAL(18,4),
  IN `B10` DECIMAL(18,4),
  IN `B11` DECIMAL(18,4),
  IN `B12` DECIMAL(18,4),
  IN `B13` DECIMAL(18,4),
  IN `B14` DECIMAL(18,4),
  IN `B15` DECIMAL(18,4),
  IN `B16` DECIMAL(18,4),
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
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
  SELECT t.* FROM `HRS_SalaryQuota` t
  WHERE (`SalaryQuotaID` IS NULL OR t.`SalaryQuotaID` = `SalaryQuotaID`)
    AND (`SalaryQuotaCode` IS NULL OR `SalaryQuotaCode` = '' OR t.`SalaryQuotaCode` = `SalaryQuotaCode`)
    AND (`SalaryQuotaName` IS NULL OR `SalaryQuotaName` = '' OR t.`SalaryQuotaName` = `SalaryQuotaName`)
    AND (`SalaryQuotaGroupID` IS NULL OR t.`SalaryQuotaGroupID` = `SalaryQuotaGroupID`)
    AND (`UpLevelMonth` IS NULL OR t.`UpLevelMonth` = `UpLevelMonth`)
    AND (`LevelCount` IS NULL OR t.`LevelCount` = `LevelCount`)
    AND (`AllLevelCount` IS NULL OR t.`AllLevelCount` = `AllLevelCount`)
    AND (`B1` IS NULL OR t.`B1` = `B1`)
    AND (`B2` IS NULL OR t.`B2` = `B2`)
    AND (`B3` IS NULL OR t.`B3` = `B3`)
    AND (`B4` IS NULL OR t.`B4` = `B4`)
    AND (`B5` IS NULL OR t.`B5` = `B5`)
    AND (`B6` IS NULL OR t.`B6` = `B6`)
    AND (`B7` IS NULL OR t.`B7` = `B7`)
    AND (`B8` IS NULL OR t.`B8` = `B8`)
    AND (`B9` IS NULL OR t.`B9` = `B9`)
    AND (`B10` IS NULL OR t.`B10` = `B10`)
    AND (`B11` IS NULL OR t.`B11` = `B11`)
    AND (`B12` IS NULL OR t.`B12` = `B12`)
    AND (`B13` IS NULL OR t.`B13` = `B13`)
    AND (`B14` IS NULL OR t.`B14` = `B14`)
    AND (`B15` IS NULL OR t.`B15` = `B15`)
    AND (`B16` IS NULL OR t.`B16` = `B16`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
  ORDER BY t.`SalaryQuotaID`;
END$$
DELIMITER ;

-- HRS_SalaryQuotaGroup (TalmeMex/src/HRS_SalaryQuotaGroup.cs)
DROP TABLE IF EXISTS `HRS_SalaryQuotaGroup`;
CREATE TABLE `HRS_SalaryQuotaGroup` (
  `SalaryQuotaGroupID` INT NOT NULL AUTO_INCREMENT,
  `SalaryQuotaGroupCode` VARCHAR(255) NULL,
  `SalaryQuotaGroupName` TEXT NULL,
  `Description` TEXT NULL,
  `OrderIndex` INT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `IsSystem` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`SalaryQuotaGroupID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SalaryQuotaGroup_ADD`(
  IN `SalaryQuotaGroupCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SalaryQuotaGroupName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `HRS_SalaryQuotaGroup` (`SalaryQuotaGroupCode`, `SalaryQuotaGroupName`, `Description`, `OrderIndex`, `IsDefault`, `IsActived`, `IsSystem`, `CreatedUser`, `CreatedDate`)
  VALUES (`SalaryQuotaGroupCode`, `SalaryQuotaGroupName`, `Description`, `OrderIndex`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), IFNULL(`IsSystem`, 0), `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `SalaryQuotaGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SalaryQuotaGroup_EDIT`(
  IN `SalaryQuotaGroupID` INT,
  IN `SalaryQuotaGroupCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SalaryQuotaGroupName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_SalaryQuotaGroup` t SET
    t.`SalaryQuotaGroupCode` = `SalaryQuotaGroupCode`,
    t.`SalaryQuotaGroupName` = `SalaryQuotaGroupName`,
    t.`Description` = `Description`,
    t.`OrderIndex` = `OrderIndex`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`IsSystem` = IFNULL(`IsSystem`, t.`IsSystem`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`SalaryQuotaGroupID` = `SalaryQuotaGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SalaryQuotaGroup_DELETE`(
  IN `SalaryQuotaGroupID` INT
)
BEGIN
  DELETE t FROM `HRS_SalaryQuotaGroup` t
  WHERE t.`SalaryQuotaGroupID` = `SalaryQuotaGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SalaryQuotaGroup_GET`(
  IN `SalaryQuotaGroupID` INT
)
BEGIN
  SELECT t.* FROM `HRS_SalaryQuotaGroup` t
  WHERE t.`SalaryQuotaGroupID` = `SalaryQuotaGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SalaryQuotaGroup_GETALL`()
BEGIN
  SELECT t.* FROM `HRS_SalaryQuotaGroup` t
  ORDER BY t.`SalaryQuotaGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SalaryQuotaGroup_SEARCH`(
  IN `SalaryQuotaGroupID` INT,
  IN `SalaryQuotaGroupCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SalaryQuotaGroupName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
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
  SELECT t.* FROM `HRS_SalaryQuotaGroup` t
  WHERE (`SalaryQuotaGroupID` IS NULL OR t.`SalaryQuotaGroupID` = `SalaryQuotaGroupID`)
    AND (`SalaryQuotaGroupCode` IS NULL OR `SalaryQuotaGroupCode` = '' OR t.`SalaryQuotaGroupCode` = `SalaryQuotaGroupCode`)
    AND (`SalaryQuotaGroupName` IS NULL OR `SalaryQuotaGroupName` = '' OR t.`SalaryQuotaGroupName` = `SalaryQuotaGroupName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`IsSystem` IS NULL OR t.`IsSystem` = `IsSystem`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`SalaryQuotaGroupID`;
END$$
DELIMITER ;

-- HRS_Sanction (TalmeMex/src/HRS_Sanction.cs)
DROP TABLE IF EXISTS `HRS_Sanction`;
CREATE TABLE `HRS_Sanction` (
  `SanctionID` BIGINT NOT NULL AUTO_INCREMENT,
  `EmployeeID` BIGINT NULL,
  `RequestUser` BIGINT NULL,
  `RequestDate` DATETIME NULL,
  `ViolateDate` DATETIME NULL,
  `SanctionFormID` INT NULL,
  `SanctionMoney` INT NULL,
  `SanctionContent` LONGTEXT NULL,
  `ReportDate` DATETIME NULL,
  `DecidedNo` VARCHAR(255) NULL,
  `DecidedDate` DATETIME NULL,
  `DecidedUser` VARCHAR(255) NULL,
  `IsSigned` TINYINT(1) NOT NULL DEFAULT 0,
  `EffectDate` DATETIME NULL,
  `ExpiredDate` DATETIME NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `DeletedDate` DATETIME NULL,
  `DeletedUser` VARCHAR(255) NULL,
  `DecidedDepartmentName` TEXT NULL,
  `DecidedFullName` TEXT NULL,
  PRIMARY KEY (`SanctionID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Sanction_ADD`(
  IN `EmployeeID` BIGINT,
  IN `RequestUser` BIGINT,
  IN `RequestDate` DATETIME,
  IN `ViolateDate` DATETIME,
  IN `SanctionFormID` INT,
  IN `SanctionMoney` INT,
  IN `SanctionContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReportDate` DATETIME,
  IN `DecidedNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedDate` DATETIME,
  IN `DecidedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsSigned` TINYINT(1),
  IN `EffectDate` DATETIME,
  IN `ExpiredDate` DATETIME,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedDepartmentName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedFullName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `HRS_Sanction` (`EmployeeID`, `RequestUser`, `RequestDate`, `ViolateDate`, `SanctionFormID`, `SanctionMoney`, `SanctionContent`, `ReportDate`, `DecidedNo`, `DecidedDate`, `DecidedUser`, `IsSigned`, `EffectDate`, `ExpiredDate`, `Description`, `CreatedUser`, `DecidedDepartmentName`, `DecidedFullName`, `CreatedDate`)
  VALUES (`EmployeeID`, `RequestUser`, `RequestDate`, `ViolateDate`, `SanctionFormID`, `SanctionMoney`, `SanctionContent`, `ReportDate`, `DecidedNo`, `DecidedDate`, `DecidedUser`, IFNULL(`IsSigned`, 0), `EffectDate`, `ExpiredDate`, `Description`, `CreatedUser`, `DecidedDepartmentName`, `DecidedFullName`, NOW());
  SELECT LAST_INSERT_ID() AS `SanctionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Sanction_EDIT`(
  IN `SanctionID` BIGINT,
  IN `EmployeeID` BIGINT,
  IN `RequestUser` BIGINT,
  IN `RequestDate` DATETIME,
  IN `ViolateDate` DATETIME,
  IN `SanctionFormID` INT,
  IN `SanctionMoney` INT,
  IN `SanctionContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReportDate` DATETIME,
  IN `DecidedNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedDate` DATETIME,
  IN `DecidedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsSigned` TINYINT(1),
  IN `EffectDate` DATETIME,
  IN `ExpiredDate` DATETIME,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedDepartmentName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedFullName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_Sanction` t SET
    t.`EmployeeID` = `EmployeeID`,
    t.`RequestUser` = `RequestUser`,
    t.`RequestDate` = `RequestDate`,
    t.`ViolateDate` = `ViolateDate`,
    t.`SanctionFormID` = `SanctionFormID`,
    t.`SanctionMoney` = `SanctionMoney`,
    t.`SanctionContent` = `SanctionContent`,
    t.`ReportDate` = `ReportDate`,
    t.`DecidedNo` = `DecidedNo`,
    t.`DecidedDate` = `DecidedDate`,
    t.`DecidedUser` = `DecidedUser`,
    t.`IsSigned` = IFNULL(`IsSigned`, t.`IsSigned`),
    t.`EffectDate` = `EffectDate`,
    t.`ExpiredDate` = `ExpiredDate`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`DecidedDepartmentName` = `DecidedDepartmentName`,
    t.`DecidedFullName` = `DecidedFullName`,
    t.`UpdatedDate` = NOW()
  WHERE t.`SanctionID` = `SanctionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Sanction_DELETE`(
  IN `SanctionID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_Sanction` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`SanctionID` = `SanctionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Sanction_GET`(
  IN `SanctionID` BIGINT
)
BEGIN
  SELECT t.* FROM `HRS_Sanction` t
  WHERE t.`SanctionID` = `SanctionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Sanction_GETALL`()
BEGIN
  SELECT t.* FROM `HRS_Sanction` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`SanctionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Sanction_SEARCH`(
  IN `EmployeeID` BIGINT,
  IN `SanctionID` BIGINT,
  IN `RequestUser` BIGINT,
  IN `RequestDate` DATETIME,
  IN `ViolateDate` DATETIME,
  IN `SanctionFormID` INT,
  IN `SanctionMoney` INT,
  IN `SanctionContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReportDate` DATETIME,
  IN `DecidedNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedDate` DATETIME,
  IN `DecidedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsSigned` TINYINT(1),
  IN `EffectDate` DATETIME,
  IN `ExpiredDate` DATETIME,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDeleted` TINYINT(1),
  IN `DeletedDate` DATETIME,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedDepartmentName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedFullName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `HRS_Sanction` t
  WHERE (`EmployeeID` IS NULL OR t.`EmployeeID` = `EmployeeID`)
    AND (`SanctionID` IS NULL OR t.`SanctionID` = `SanctionID`)
    AND (`RequestUser` IS NULL OR t.`RequestUser` = `RequestUser`)
    AND (`RequestDate` IS NULL OR t.`RequestDate` = `RequestDate`)
    AND (`ViolateDate` IS NULL OR t.`ViolateDate` = `ViolateDate`)
    AND (`SanctionFormID` IS NULL OR t.`SanctionFormID` = `SanctionFormID`)
    AND (`SanctionMoney` IS NULL OR t.`SanctionMoney` = `SanctionMoney`)
    AND (`SanctionContent` IS NULL OR `SanctionContent` = '' OR t.`SanctionContent` = `SanctionContent`)
    AND (`ReportDate` IS NULL OR t.`ReportDate` = `ReportDate`)
    AND (`DecidedNo` IS NULL OR `DecidedNo` = '' OR t.`DecidedNo` = `DecidedNo`)
    AND (`DecidedDate` IS NULL OR t.`DecidedDate` = `DecidedDate`)
    AND (`DecidedUser` IS NULL OR `DecidedUser` = '' OR t.`DecidedUser` = `DecidedUser`)
    AND (`IsSigned` IS NULL OR t.`IsSigned` = `IsSigned`)
    AND (`EffectDate` IS NULL OR t.`EffectDate` = `EffectDate`)
    AND (`ExpiredDate` IS NULL OR t.`ExpiredDate` = `ExpiredDate`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
    AND (`DecidedDepartmentName` IS NULL OR `DecidedDepartmentName` = '' OR t.`DecidedDepartmentName` = `DecidedDepartmentName`)
    AND (`DecidedFullName` IS NULL OR `DecidedFullName` = '' OR t.`DecidedFullName` = `DecidedFullName`)
  ORDER BY t.`SanctionID`;
END$$
DELIMITER ;

-- HRS_SanctionForm (TalmeMex/src/HRS_SanctionForm.cs)
DROP TABLE IF EXISTS `HRS_SanctionForm`;
CREATE TABLE `HRS_SanctionForm` (
  `SanctionFormID` INT NOT NULL AUTO_INCREMENT,
  `SanctionFormCode` VARCHAR(255) NULL,
  `SanctionFormName` TEXT NULL,
  `Description` TEXT NULL,
  `OrderIndex` INT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `IsSystem` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`SanctionFormID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SanctionForm_ADD`(
  IN `SanctionFormCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SanctionFormName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `HRS_SanctionForm` (`SanctionFormCode`, `SanctionFormName`, `Description`, `OrderIndex`, `IsDefault`, `IsActived`, `IsSystem`, `CreatedUser`, `CreatedDate`)
  VALUES (`SanctionFormCode`, `SanctionFormName`, `Description`, `OrderIndex`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), IFNULL(`IsSystem`, 0), `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `SanctionFormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SanctionForm_EDIT`(
  IN `SanctionFormID` INT,
  IN `SanctionFormCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SanctionFormName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_SanctionForm` t SET
    t.`SanctionFormCode` = `SanctionFormCode`,
    t.`SanctionFormName` = `SanctionFormName`,
    t.`Description` = `Description`,
    t.`OrderIndex` = `OrderIndex`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`IsSystem` = IFNULL(`IsSystem`, t.`IsSystem`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`SanctionFormID` = `SanctionFormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SanctionForm_DELETE`(
  IN `SanctionFormID` INT
)
BEGIN
  DELETE t FROM `HRS_SanctionForm` t
  WHERE t.`SanctionFormID` = `SanctionFormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SanctionForm_GET`(
  IN `SanctionFormID` INT
)
BEGIN
  SELECT t.* FROM `HRS_SanctionForm` t
  WHERE t.`SanctionFormID` = `SanctionFormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SanctionForm_GETALL`()
BEGIN
  SELECT t.* FROM `HRS_SanctionForm` t
  ORDER BY t.`SanctionFormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SanctionForm_SEARCH`(
  IN `SanctionFormID` INT,
  IN `SanctionFormCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SanctionFormName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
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
  SELECT t.* FROM `HRS_SanctionForm` t
  WHERE (`SanctionFormID` IS NULL OR t.`SanctionFormID` = `SanctionFormID`)
    AND (`SanctionFormCode` IS NULL OR `SanctionFormCode` = '' OR t.`SanctionFormCode` = `SanctionFormCode`)
    AND (`SanctionFormName` IS NULL OR `SanctionFormName` = '' OR t.`SanctionFormName` = `SanctionFormName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`IsSystem` IS NULL OR t.`IsSystem` = `IsSystem`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`SanctionFormID`;
END$$
DELIMITER ;

-- HRS_SmallSalarySubType (TalmeMex/src/HRS_SmallSalarySubType.cs)
DROP TABLE IF EXISTS `HRS_SmallSalarySubType`;
CREATE TABLE `HRS_SmallSalarySubType` (
  `SmallSalarySubTypeID` INT NOT NULL AUTO_INCREMENT,
  `SmallSalarySubTypeName` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`SmallSalarySubTypeID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SmallSalarySubType_ADD`(
  IN `SmallSalarySubTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `HRS_SmallSalarySubType` (`SmallSalarySubTypeName`, `Description`, `IsDefault`, `IsActived`, `CreatedUser`, `CreatedDate`)
  VALUES (`SmallSalarySubTypeName`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `SmallSalarySubTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SmallSalarySubType_EDIT`(
  IN `SmallSalarySubTypeID` INT,
  IN `SmallSalarySubTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_SmallSalarySubType` t SET
    t.`SmallSalarySubTypeName` = `SmallSalarySubTypeName`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`SmallSalarySubTypeID` = `SmallSalarySubTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SmallSalarySubType_DELETE`(
  IN `SmallSalarySubTypeID` INT
)
BEGIN
  DELETE t FROM `HRS_SmallSalarySubType` t
  WHERE t.`SmallSalarySubTypeID` = `SmallSalarySubTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SmallSalarySubType_GET`(
  IN `SmallSalarySubTypeID` INT
)
BEGIN
  SELECT t.* FROM `HRS_SmallSalarySubType` t
  WHERE t.`SmallSalarySubTypeID` = `SmallSalarySubTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SmallSalarySubType_GETALL`()
BEGIN
  SELECT t.* FROM `HRS_SmallSalarySubType` t
  ORDER BY t.`SmallSalarySubTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SmallSalarySubType_SEARCH`(
  IN `SmallSalarySubTypeID` INT,
  IN `SmallSalarySubTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `HRS_SmallSalarySubType` t
  WHERE (`SmallSalarySubTypeID` IS NULL OR t.`SmallSalarySubTypeID` = `SmallSalarySubTypeID`)
    AND (`SmallSalarySubTypeName` IS NULL OR `SmallSalarySubTypeName` = '' OR t.`SmallSalarySubTypeName` = `SmallSalarySubTypeName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`SmallSalarySubTypeID`;
END$$
DELIMITER ;

-- HRS_SpecialTeaching (TalmeMex/src/HRS_SpecialTeaching.cs)
DROP TABLE IF EXISTS `HRS_SpecialTeaching`;
CREATE TABLE `HRS_SpecialTeaching` (
  `SpecialTeachingID` INT NOT NULL AUTO_INCREMENT,
  `SpecialTeachingName` TEXT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `OrderIndex` INT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`SpecialTeachingID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SpecialTeaching_ADD`(
  IN `SpecialTeachingName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1)
)
BEGIN
  INSERT INTO `HRS_SpecialTeaching` (`SpecialTeachingName`, `Description`, `CreatedUser`, `OrderIndex`, `IsDefault`, `IsActived`, `CreatedDate`)
  VALUES (`SpecialTeachingName`, `Description`, `CreatedUser`, `OrderIndex`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), NOW());
  SELECT LAST_INSERT_ID() AS `SpecialTeachingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SpecialTeaching_EDIT`(
  IN `SpecialTeachingID` INT,
  IN `SpecialTeachingName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1)
)
BEGIN
  UPDATE `HRS_SpecialTeaching` t SET
    t.`SpecialTeachingName` = `SpecialTeachingName`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`OrderIndex` = `OrderIndex`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`UpdatedDate` = NOW()
  WHERE t.`SpecialTeachingID` = `SpecialTeachingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SpecialTeaching_DELETE`(
  IN `SpecialTeachingID` INT
)
BEGIN
  DELETE t FROM `HRS_SpecialTeaching` t
  WHERE t.`SpecialTeachingID` = `SpecialTeachingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SpecialTeaching_GET`(
  IN `SpecialTeachingID` INT
)
BEGIN
  SELECT t.* FROM `HRS_SpecialTeaching` t
  WHERE t.`SpecialTeachingID` = `SpecialTeachingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SpecialTeaching_GETALL`()
BEGIN
  SELECT t.* FROM `HRS_SpecialTeaching` t
  ORDER BY t.`SpecialTeachingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SpecialTeaching_SEARCH`(
  IN `SpecialTeachingID` INT,
  IN `SpecialTeachingName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1)
)
BEGIN
  SELECT t.* FROM `HRS_SpecialTeaching` t
  WHERE (`SpecialTeachingID` IS NULL OR t.`SpecialTeachingID` = `SpecialTeachingID`)
    AND (`SpecialTeachingName` IS NULL OR `SpecialTeachingName` = '' OR t.`SpecialTeachingName` = `SpecialTeachingName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
  ORDER BY t.`SpecialTeachingID`;
END$$
DELIMITER ;

-- HRS_SummarySalary (TalmeMex/src/HRS_SummarySalary.cs)
DROP TABLE IF EXISTS `HRS_SummarySalary`;
CREATE TABLE `HRS_SummarySalary` (
  `SummarySalaryID` BIGINT NOT NULL AUTO_INCREMENT,
  `EmployeeID` BIGINT NULL,
  `Month` DATETIME NULL,
  `TeacherSub` DECIMAL(18,4) NULL,
  `IsTeacherSub` TINYINT(1) NOT NULL DEFAULT 0,
  `Salary` DECIMAL(18,4) NULL,
  `SalaryInSchool` DECIMAL(18,4) NULL,
  `SubSalary` DECIMAL(18,4) NULL,
  `TongHS` DECIMAL(18,4) NULL,
  `TotalSalary` DECIMAL(18,4) NULL,
  `RealTotalSalary` DECIMAL(18,4) NULL,
  `HSPhuCapThamNien` DECIMAL(18,4) NULL,
  `TaskSub` DECIMAL(18,4) NULL,
  `MonthLevelID` INT NULL,
  `MonthLevelSub` DECIMAL(18,4) NULL,
  `CenterTaskSub` DECIMAL(18,4) NULL,
  `PartyTaskSub` DECIMAL(18,4) NULL,
  `SmallSalarySubTypeID` INT NULL,
  `SmallSalarySub` DECIMAL(18,4) NULL,
  `SchoolSiteCouncilSub` DECIMAL(18,4) NULL,
  `Len` DECIMAL(18,4) NULL,
  `PersonalIncomeTax` DECIMAL(18,4) NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`SummarySalaryID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SummarySalary_ADD`(
  IN `EmployeeID` BIGINT,
  IN `Month` DATETIME,
  IN `TeacherSub` DECIMAL(18,4),
  IN `IsTeacherSub` TINYINT(1),
  IN `Salary` DECIMAL(18,4),
  IN `SalaryInSchool` DECIMAL(18,4),
  IN `SubSalary` DECIMAL(18,4),
  IN `TongHS` DECIMAL(18,4),
  IN `TotalSalary` DECIMAL(18,4),
  IN `RealTotalSalary` DECIMAL(18,4),
  IN `HSPhuCapThamNien` DECIMAL(18,4),
  IN `TaskSub` DECIMAL(18,4),
  IN `MonthLevelID` INT,
  IN `MonthLevelSub` DECIMAL(18,4),
  IN `CenterTaskSub` DECIMAL(18,4),
  IN `PartyTaskSub` DECIMAL(18,4),
  IN `SmallSalarySubTypeID` INT,
  IN `SmallSalarySub` DECIMAL(18,4),
  IN `SchoolSiteCouncilSub` DECIMAL(18,4),
  IN `Len` DECIMAL(18,4),
  IN `PersonalIncomeTax` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `HRS_SummarySalary` (`EmployeeID`, `Month`, `TeacherSub`, `IsTeacherSub`, `Salary`, `SalaryInSchool`, `SubSalary`, `TongHS`, `TotalSalary`, `RealTotalSalary`, `HSPhuCapThamNien`, `TaskSub`, `MonthLevelID`, `MonthLevelSub`, `CenterTaskSub`, `PartyTaskSub`, `SmallSalarySubTypeID`, `SmallSalarySub`, `SchoolSiteCouncilSub`, `Len`, `PersonalIncomeTax`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`EmployeeID`, `Month`, `TeacherSub`, IFNULL(`IsTeacherSub`, 0), `Salary`, `SalaryInSchool`, `SubSalary`, `TongHS`, `TotalSalary`, `RealTotalSalary`, `HSPhuCapThamNien`, `TaskSub`, `MonthLevelID`, `MonthLevelSub`, `CenterTaskSub`, `PartyTaskSub`, `SmallSalarySubTypeID`, `SmallSalarySub`, `SchoolSiteCouncilSub`, `Len`, `PersonalIncomeTax`, `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `SummarySalaryID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SummarySalary_EDIT`(
  IN `SummarySalaryID` BIGINT,
  IN `EmployeeID` BIGINT,
  IN `Month` DATETIME,
  IN `TeacherSub` DECIMAL(18,4),
  IN `IsTeacherSub` TINYINT(1),
  IN `Salary` DECIMAL(18,4),
  IN `SalaryInSchool` DECIMAL(18,4),
  IN `SubSalary` DECIMAL(18,4),
  IN `TongHS` DECIMAL(18,4),
  IN `TotalSalary` DECIMAL(18,4),
  IN `RealTotalSalary` DECIMAL(18,4),
  IN `HSPhuCapThamNien` DECIMAL(18,4),
  IN `TaskSub` DECIMAL(18,4),
  IN `MonthLevelID` INT,
  IN `MonthLevelSub` DECIMAL(18,4),
  IN `CenterTaskSub` DECIMAL(18,4),
  IN `PartyTaskSub` DECIMAL(18,4),
  IN `SmallSalarySubTypeID` INT,
  IN `SmallSalarySub` DECIMAL(18,4),
  IN `SchoolSiteCouncilSub` DECIMAL(18,4),
  IN `Len` DECIMAL(18,4),
  IN `PersonalIncomeTax` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_SummarySalary` t SET
    t.`EmployeeID` = `EmployeeID`,
    t.`Month` = `Month`,
    t.`TeacherSub` = `TeacherSub`,
    t.`IsTeacherSub` = IFNULL(`IsTeacherSub`, t.`IsTeacherSub`),
    t.`Salary` = `Salary`,
    t.`SalaryInSchool` = `SalaryInSchool`,
    t.`SubSalary` = `SubSalary`,
    t.`TongHS` = `TongHS`,
    t.`TotalSalary` = `TotalSalary`,
    t.`RealTotalSalary` = `RealTotalSalary`,
    t.`HSPhuCapThamNien` = `HSPhuCapThamNien`,
    t.`TaskSub` = `TaskSub`,
    t.`MonthLevelID` = `MonthLevelID`,
    t.`MonthLevelSub` = `MonthLevelSub`,
    t.`CenterTaskSub` = `CenterTaskSub`,
    t.`PartyTaskSub` = `PartyTaskSub`,
    t.`SmallSalarySubTypeID` = `SmallSalarySubTypeID`,
    t.`SmallSalarySub` = `SmallSalarySub`,
    t.`SchoolSiteCouncilSub` = `SchoolSiteCouncilSub`,
    t.`Len` = `Len`,
    t.`PersonalIncomeTax` = `PersonalIncomeTax`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`SummarySalaryID` = `SummarySalaryID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SummarySalary_DELETE`(
  IN `SummarySalaryID` BIGINT
)
BEGIN
  DELETE t FROM `HRS_SummarySalary` t
  WHERE t.`SummarySalaryID` = `SummarySalaryID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SummarySalary_GET`(
  IN `SummarySalaryID` BIGINT
)
BEGIN
  SELECT t.* FROM `HRS_SummarySalary` t
  WHERE t.`SummarySalaryID` = `SummarySalaryID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SummarySalary_GETALL`()
BEGIN
  SELECT t.* FROM `HRS_SummarySalary` t
  ORDER BY t.`SummarySalaryID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_SummarySalary_SEARCH`(
  IN `SummarySalaryID` BIGINT,
  IN `EmployeeID` BIGINT,
  IN `Month` DATETIME,
  IN `TeacherSub` DECIMAL(18,4),
  IN `IsTeacherSub` TINYINT(1),
  IN `Salary` DECIMAL(18,4),
  IN `SalaryInSchool` DECIMAL(18,4),
  IN `SubSalary` DECIMAL(18,4),
  IN `TongHS` DECIMAL(18,4),
  IN `TotalSalary` DECIMAL(18,4),
  IN `RealTotalSalary` DECIMAL(18,4),
  IN `HSPhuCapThamNien` DECIMAL(18,4),
  IN `TaskSub` DECIMAL(18,4),
  IN `MonthLevelID` INT,
  IN `MonthLevelSub` DECIMAL(18,4),
  IN `CenterTaskSub` DECIMAL(18,4),
  IN `PartyTaskSub` DECIMAL(18,4),
  IN `SmallSalarySubTypeID` INT,
  IN `SmallSalarySub` DECIMAL(18,4),
  IN `SchoolSiteCouncilSub` DECIMAL(18,4),
  IN `Len` DECIMAL(18,4),
  IN `PersonalIncomeTax` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `HRS_SummarySalary` t
  WHERE (`SummarySalaryID` IS NULL OR t.`SummarySalaryID` = `SummarySalaryID`)
    AND (`EmployeeID` IS NULL OR t.`EmployeeID` = `EmployeeID`)
    AND (`Month` IS NULL OR t.`Month` = `Month`)
    AND (`TeacherSub` IS NULL OR t.`TeacherSub` = `TeacherSub`)
    AND (`IsTeacherSub` IS NULL OR t.`IsTeacherSub` = `IsTeacherSub`)
    AND (`Salary` IS NULL OR t.`Salary` = `Salary`)
    AND (`SalaryInSchool` IS NULL OR t.`SalaryInSchool` = `SalaryInSchool`)
    AND (`SubSalary` IS NULL OR t.`SubSalary` = `SubSalary`)
    AND (`TongHS` IS NULL OR t.`TongHS` = `TongHS`)
    AND (`TotalSalary` IS NULL OR t.`TotalSalary` = `TotalSalary`)
    AND (`RealTotalSalary` IS NULL OR t.`RealTotalSalary` = `RealTotalSalary`)
    AND (`HSPhuCapThamNien` IS NULL OR t.`HSPhuCapThamNien` = `HSPhuCapThamNien`)
    AND (`TaskSub` IS NULL OR t.`TaskSub` = `TaskSub`)
    AND (`MonthLevelID` IS NULL OR t.`MonthLevelID` = `MonthLevelID`)
    AND (`MonthLevelSub` IS NULL OR t.`MonthLevelSub` = `MonthLevelSub`)
    AND (`CenterTaskSub` IS NULL OR t.`CenterTaskSub` = `CenterTaskSub`)
    AND (`PartyTaskSub` IS NULL OR t.`PartyTaskSub` = `PartyTaskSub`)
    AND (`SmallSalarySubTypeID` IS NULL OR t.`SmallSalarySubTypeID` = `SmallSalarySubTypeID`)
    AND (`SmallSalarySub` IS NULL OR t.`SmallSalarySub` = `SmallSalarySub`)
    AND (`SchoolSiteCouncilSub` IS NULL OR t.`SchoolSiteCouncilSub` = `SchoolSiteCouncilSub`)
    AND (`Len` IS NULL OR t.`Len` = `Len`)
    AND (`PersonalIncomeTax` IS NULL OR t.`PersonalIncomeTax` = `PersonalIncomeTax`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`SummarySalaryID`;
END$$
DELIMITER ;

-- HRS_Task (TalmeMex/src/HRS_Task.cs)
DROP TABLE IF EXISTS `HRS_Task`;
CREATE TABLE `HRS_Task` (
  `TaskID` BIGINT NOT NULL AUTO_INCREMENT,
  `EmployeeID` BIGINT NULL,
  `TaskFrom` DATETIME NULL,
  `TaskTo` DATETIME NULL,
  `RequestUser` BIGINT NULL,
  `OtherDepartmentID` INT NULL,
  `OtherPositionID` VARCHAR(255) NULL,
  `PositionID` VARCHAR(255) NULL,
  `Work` TEXT NULL,
  `DecidedNo` VARCHAR(255) NULL,
  `DecidedDate` DATETIME NULL,
  `DecidedUser` BIGINT NULL,
  `IsSigned` TINYINT(1) NOT NULL DEFAULT 0,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `DeletedDate` DATETIME NULL,
  `DeletedUser` VARCHAR(255) NULL,
  `FromDepartmentID` INT NULL,
  `ToDepartmentID` INT NULL,
  `DecidedDepartmentName` TEXT NULL,
  `DecidedFullName` TEXT NULL,
  `ToOfficeName` TEXT NULL,
  `ToDepartmentName` TEXT NULL,
  PRIMARY KEY (`TaskID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Task_ADD`(
  IN `EmployeeID` BIGINT,
  IN `TaskFrom` DATETIME,
  IN `TaskTo` DATETIME,
  IN `RequestUser` BIGINT,
  IN `OtherDepartmentID` INT,
  IN `OtherPositionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PositionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Work` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedDate` DATETIME,
  IN `DecidedUser` BIGINT,
  IN `IsSigned` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FromDepartmentID` INT,
  IN `ToDepartmentID` INT,
  IN `DecidedDepartmentName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedFullName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ToOfficeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ToDepartmentName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `HRS_Task` (`EmployeeID`, `TaskFrom`, `TaskTo`, `RequestUser`, `OtherDepartmentID`, `OtherPositionID`, `PositionID`, `Work`, `DecidedNo`, `DecidedDate`, `DecidedUser`, `IsSigned`, `Description`, `CreatedUser`, `FromDepartmentID`, `ToDepartmentID`, `DecidedDepartmentName`, `DecidedFullName`, `ToOfficeName`, `ToDepartmentName`, `CreatedDate`)
  VALUES (`EmployeeID`, `TaskFrom`, `TaskTo`, `RequestUser`, `OtherDepartmentID`, `OtherPositionID`, `PositionID`, `Work`, `DecidedNo`, `DecidedDate`, `DecidedUser`, IFNULL(`IsSigned`, 0), `Description`, `CreatedUser`, `FromDepartmentID`, `ToDepartmentID`, `DecidedDepartmentName`, `DecidedFullName`, `ToOfficeName`, `ToDepartmentName`, NOW());
  SELECT LAST_INSERT_ID() AS `TaskID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Task_EDIT`(
  IN `TaskID` BIGINT,
  IN `EmployeeID` BIGINT,
  IN `TaskFrom` DATETIME,
  IN `TaskTo` DATETIME,
  IN `RequestUser` BIGINT,
  IN `OtherDepartmentID` INT,
  IN `OtherPositionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PositionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Work` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedDate` DATETIME,
  IN `DecidedUser` BIGINT,
  IN `IsSigned` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FromDepartmentID` INT,
  IN `ToDepartmentID` INT,
  IN `DecidedDepartmentName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedFullName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ToOfficeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ToDepartmentName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_Task` t SET
    t.`EmployeeID` = `EmployeeID`,
    t.`TaskFrom` = `TaskFrom`,
    t.`TaskTo` = `TaskTo`,
    t.`RequestUser` = `RequestUser`,
    t.`OtherDepartmentID` = `OtherDepartmentID`,
    t.`OtherPositionID` = `OtherPositionID`,
    t.`PositionID` = `PositionID`,
    t.`Work` = `Work`,
    t.`DecidedNo` = `DecidedNo`,
    t.`DecidedDate` = `DecidedDate`,
    t.`DecidedUser` = `DecidedUser`,
    t.`IsSigned` = IFNULL(`IsSigned`, t.`IsSigned`),
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`FromDepartmentID` = `FromDepartmentID`,
    t.`ToDepartmentID` = `ToDepartmentID`,
    t.`DecidedDepartmentName` = `DecidedDepartmentName`,
    t.`DecidedFullName` = `DecidedFullName`,
    t.`ToOfficeName` = `ToOfficeName`,
    t.`ToDepartmentName` = `ToDepartmentName`,
    t.`UpdatedDate` = NOW()
  WHERE t.`TaskID` = `TaskID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Task_DELETE`(
  IN `TaskID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_Task` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`TaskID` = `TaskID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Task_GET`(
  IN `TaskID` BIGINT
)
BEGIN
  SELECT t.* FROM `HRS_Task` t
  WHERE t.`TaskID` = `TaskID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Task_GETALL`()
BEGIN
  SELECT t.* FROM `HRS_Task` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`TaskID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Task_SEARCH`(
  IN `EmployeeID` BIGINT,
  IN `TaskID` BIGINT,
  IN `TaskFrom` DATETIME,
  IN `TaskTo` DATETIME,
  IN `RequestUser` BIGINT,
  IN `OtherDepartmentID` INT,
  IN `OtherPositionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PositionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Work` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedDate` DATETIME,
  IN `DecidedUser` BIGINT,
  IN `IsSigned` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDeleted` TINYINT(1),
  IN `DeletedDate` DATETIME,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FromDepartmentID` INT,
  IN `ToDepartmentID` INT,
  IN `DecidedDepartmentName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedFullName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ToOfficeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ToDepartmentName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `HRS_Task` t
  WHERE (`EmployeeID` IS NULL OR t.`EmployeeID` = `EmployeeID`)
    AND (`TaskID` IS NULL OR t.`TaskID` = `TaskID`)
    AND (`TaskFrom` IS NULL OR t.`TaskFrom` = `TaskFrom`)
    AND (`TaskTo` IS NULL OR t.`TaskTo` = `TaskTo`)
    AND (`RequestUser` IS NULL OR t.`RequestUser` = `RequestUser`)
    AND (`OtherDepartmentID` IS NULL OR t.`OtherDepartmentID` = `OtherDepartmentID`)
    AND (`OtherPositionID` IS NULL OR `OtherPositionID` = '' OR t.`OtherPositionID` = `OtherPositionID`)
    AND (`PositionID` IS NULL OR `PositionID` = '' OR t.`PositionID` = `PositionID`)
    AND (`Work` IS NULL OR `Work` = '' OR t.`Work` = `Work`)
    AND (`DecidedNo` IS NULL OR `DecidedNo` = '' OR t.`DecidedNo` = `DecidedNo`)
    AND (`DecidedDate` IS NULL OR t.`DecidedDate` = `DecidedDate`)
    AND (`DecidedUser` IS NULL OR t.`DecidedUser` = `DecidedUser`)
    AND (`IsSigned` IS NULL OR t.`IsSigned` = `IsSigned`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
    AND (`FromDepartmentID` IS NULL OR t.`FromDepartmentID` = `FromDepartmentID`)
    AND (`ToDepartmentID` IS NULL OR t.`ToDepartmentID` = `ToDepartmentID`)
    AND (`DecidedDepartmentName` IS NULL OR `DecidedDepartmentName` = '' OR t.`DecidedDepartmentName` = `DecidedDepartmentName`)
    AND (`DecidedFullName` IS NULL OR `DecidedFullName` = '' OR t.`DecidedFullName` = `DecidedFullName`)
    AND (`ToOfficeName` IS NULL OR `ToOfficeName` = '' OR t.`ToOfficeName` = `ToOfficeName`)
    AND (`ToDepartmentName` IS NULL OR `ToDepartmentName` = '' OR t.`ToDepartmentName` = `ToDepartmentName`)
  ORDER BY t.`TaskID`;
END$$
DELIMITER ;

-- HRS_Training (TalmeMex/src/HRS_Training.cs)
DROP TABLE IF EXISTS `HRS_Training`;
CREATE TABLE `HRS_Training` (
  `TrainingID` BIGINT NOT NULL AUTO_INCREMENT,
  `EmployeeID` BIGINT NULL,
  `TrainingFrom` DATETIME NULL,
  `TrainingTo` DATETIME NULL,
  `TrainingFromYear` INT NULL,
  `TrainingToYear` INT NULL,
  `TrainingLevelID` INT NULL,
  `TrainingFormID` INT NULL,
  `TrainingSchool` TEXT NULL,
  `TrainingCountryID` VARCHAR(255) NULL,
  `FeeTypeID` INT NULL,
  `Fee` INT NULL,
  `TrainingContent` LONGTEXT NULL,
  `TrainingLen` TEXT NULL,
  `DecidedNo` VARCHAR(255) NULL,
  `DecidedDate` DATETIME NULL,
  `DecidedUser` BIGINT NULL,
  `IsSigned` TINYINT(1) NOT NULL DEFAULT 0,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `DeletedDate` DATETIME NULL,
  `DeletedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`TrainingID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Training_ADD`(
  IN `EmployeeID` BIGINT,
  IN `TrainingFrom` DATETIME,
  IN `TrainingTo` DATETIME,
  IN `TrainingFromYear` INT,
  IN `TrainingToYear` INT,
  IN `TrainingLevelID` INT,
  IN `TrainingFormID` INT,
  IN `TrainingSchool` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingCountryID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FeeTypeID` INT,
  IN `Fee` INT,
  IN `TrainingContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLen` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedDate` DATETIME,
  IN `DecidedUser` BIGINT,
  IN `IsSigned` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `HRS_Training` (`EmployeeID`, `TrainingFrom`, `TrainingTo`, `TrainingFromYear`, `TrainingToYear`, `TrainingLevelID`, `TrainingFormID`, `TrainingSchool`, `TrainingCountryID`, `FeeTypeID`, `Fee`, `TrainingContent`, `TrainingLen`, `DecidedNo`, `DecidedDate`, `DecidedUser`, `IsSigned`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`EmployeeID`, `TrainingFrom`, `TrainingTo`, `TrainingFromYear`, `TrainingToYear`, `TrainingLevelID`, `TrainingFormID`, `TrainingSchool`, `TrainingCountryID`, `FeeTypeID`, `Fee`, `TrainingContent`, `TrainingLen`, `DecidedNo`, `DecidedDate`, `DecidedUser`, IFNULL(`IsSigned`, 0), `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `TrainingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Training_EDIT`(
  IN `TrainingID` BIGINT,
  IN `EmployeeID` BIGINT,
  IN `TrainingFrom` DATETIME,
  IN `TrainingTo` DATETIME,
  IN `TrainingFromYear` INT,
  IN `TrainingToYear` INT,
  IN `TrainingLevelID` INT,
  IN `TrainingFormID` INT,
  IN `TrainingSchool` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingCountryID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FeeTypeID` INT,
  IN `Fee` INT,
  IN `TrainingContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLen` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedDate` DATETIME,
  IN `DecidedUser` BIGINT,
  IN `IsSigned` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_Training` t SET
    t.`EmployeeID` = `EmployeeID`,
    t.`TrainingFrom` = `TrainingFrom`,
    t.`TrainingTo` = `TrainingTo`,
    t.`TrainingFromYear` = `TrainingFromYear`,
    t.`TrainingToYear` = `TrainingToYear`,
    t.`TrainingLevelID` = `TrainingLevelID`,
    t.`TrainingFormID` = `TrainingFormID`,
    t.`TrainingSchool` = `TrainingSchool`,
    t.`TrainingCountryID` = `TrainingCountryID`,
    t.`FeeTypeID` = `FeeTypeID`,
    t.`Fee` = `Fee`,
    t.`TrainingContent` = `TrainingContent`,
    t.`TrainingLen` = `TrainingLen`,
    t.`DecidedNo` = `DecidedNo`,
    t.`DecidedDate` = `DecidedDate`,
    t.`DecidedUser` = `DecidedUser`,
    t.`IsSigned` = IFNULL(`IsSigned`, t.`IsSigned`),
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`TrainingID` = `TrainingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Training_DELETE`(
  IN `TrainingID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_Training` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`TrainingID` = `TrainingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Training_GET`(
  IN `TrainingID` BIGINT
)
BEGIN
  SELECT t.* FROM `HRS_Training` t
  WHERE t.`TrainingID` = `TrainingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Training_GETALL`()
BEGIN
  SELECT t.* FROM `HRS_Training` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`TrainingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Training_SEARCH`(
  IN `EmployeeID` BIGINT,
  IN `TrainingID` BIGINT,
  IN `TrainingFrom` DATETIME,
  IN `TrainingTo` DATETIME,
  IN `TrainingFromYear` INT,
  IN `TrainingToYear` INT,
  IN `TrainingLevelID` INT,
  IN `TrainingFormID` INT,
  IN `TrainingSchool` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingCountryID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FeeTypeID` INT,
  IN `Fee` INT,
  IN `TrainingContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLen` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecidedDate` DATETIME,
  IN `DecidedUser` BIGINT,
  IN `IsSigned` TINYINT(1),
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
  SELECT t.* FROM `HRS_Training` t
  WHERE (`EmployeeID` IS NULL OR t.`EmployeeID` = `EmployeeID`)
    AND (`TrainingID` IS NULL OR t.`TrainingID` = `TrainingID`)
    AND (`TrainingFrom` IS NULL OR t.`TrainingFrom` = `TrainingFrom`)
    AND (`TrainingTo` IS NULL OR t.`TrainingTo` = `TrainingTo`)
    AND (`TrainingFromYear` IS NULL OR t.`TrainingFromYear` = `TrainingFromYear`)
    AND (`TrainingToYear` IS NULL OR t.`TrainingToYear` = `TrainingToYear`)
    AND (`TrainingLevelID` IS NULL OR t.`TrainingLevelID` = `TrainingLevelID`)
    AND (`TrainingFormID` IS NULL OR t.`TrainingFormID` = `TrainingFormID`)
    AND (`TrainingSchool` IS NULL OR `TrainingSchool` = '' OR t.`TrainingSchool` = `TrainingSchool`)
    AND (`TrainingCountryID` IS NULL OR `TrainingCountryID` = '' OR t.`TrainingCountryID` = `TrainingCountryID`)
    AND (`FeeTypeID` IS NULL OR t.`FeeTypeID` = `FeeTypeID`)
    AND (`Fee` IS NULL OR t.`Fee` = `Fee`)
    AND (`TrainingContent` IS NULL OR `TrainingContent` = '' OR t.`TrainingContent` = `TrainingContent`)
    AND (`TrainingLen` IS NULL OR `TrainingLen` = '' OR t.`TrainingLen` = `TrainingLen`)
    AND (`DecidedNo` IS NULL OR `DecidedNo` = '' OR t.`DecidedNo` = `DecidedNo`)
    AND (`DecidedDate` IS NULL OR t.`DecidedDate` = `DecidedDate`)
    AND (`DecidedUser` IS NULL OR t.`DecidedUser` = `DecidedUser`)
    AND (`IsSigned` IS NULL OR t.`IsSigned` = `IsSigned`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
  ORDER BY t.`TrainingID`;
END$$
DELIMITER ;

-- HRS_TrainingLevel (TalmeMex/src/HRS_TrainingLevel.cs)
DROP TABLE IF EXISTS `HRS_TrainingLevel`;
CREATE TABLE `HRS_TrainingLevel` (
  `TrainingLevelID` INT NOT NULL,
  `TrainingLevelCode` VARCHAR(255) NULL,
  `TrainingLevelName` TEXT NULL,
  `TrainingProgramID` INT NULL,
  `Description` TEXT NULL,
  `SystemOrderIndex` INT NULL,
  `OrderIndex` INT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `IsSystem` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`TrainingLevelID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_TrainingLevel_ADD`(
  IN `TrainingLevelID` INT,
  IN `TrainingLevelCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingProgramID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SystemOrderIndex` INT,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `HRS_TrainingLevel` (`TrainingLevelID`, `TrainingLevelCode`, `TrainingLevelName`, `TrainingProgramID`, `Description`, `SystemOrderIndex`, `OrderIndex`, `IsDefault`, `IsActived`, `IsSystem`, `CreatedUser`, `CreatedDate`)
  VALUES (`TrainingLevelID`, `TrainingLevelCode`, `TrainingLevelName`, `TrainingProgramID`, `Description`, `SystemOrderIndex`, `OrderIndex`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), IFNULL(`IsSystem`, 0), `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_TrainingLevel_EDIT`(
  IN `TrainingLevelID` INT,
  IN `TrainingLevelCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingProgramID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SystemOrderIndex` INT,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_TrainingLevel` t SET
    t.`TrainingLevelCode` = `TrainingLevelCode`,
    t.`TrainingLevelName` = `TrainingLevelName`,
    t.`TrainingProgramID` = `TrainingProgramID`,
    t.`Description` = `Description`,
    t.`SystemOrderIndex` = `SystemOrderIndex`,
    t.`OrderIndex` = `OrderIndex`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`IsSystem` = IFNULL(`IsSystem`, t.`IsSystem`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`TrainingLevelID` = `TrainingLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_TrainingLevel_DELETE`(
  IN `TrainingLevelID` INT
)
BEGIN
  DELETE t FROM `HRS_TrainingLevel` t
  WHERE t.`TrainingLevelID` = `TrainingLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_TrainingLevel_GET`(
  IN `TrainingLevelID` INT
)
BEGIN
  SELECT t.* FROM `HRS_TrainingLevel` t
  WHERE t.`TrainingLevelID` = `TrainingLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_TrainingLevel_GETALL`()
BEGIN
  SELECT t.* FROM `HRS_TrainingLevel` t
  ORDER BY t.`TrainingLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_TrainingLevel_SEARCH`(
  IN `TrainingLevelID` INT,
  IN `TrainingLevelCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingProgramID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SystemOrderIndex` INT,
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
  SELECT t.* FROM `HRS_TrainingLevel` t
  WHERE (`TrainingLevelID` IS NULL OR t.`TrainingLevelID` = `TrainingLevelID`)
    AND (`TrainingLevelCode` IS NULL OR `TrainingLevelCode` = '' OR t.`TrainingLevelCode` = `TrainingLevelCode`)
    AND (`TrainingLevelName` IS NULL OR `TrainingLevelName` = '' OR t.`TrainingLevelName` = `TrainingLevelName`)
    AND (`TrainingProgramID` IS NULL OR t.`TrainingProgramID` = `TrainingProgramID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`SystemOrderIndex` IS NULL OR t.`SystemOrderIndex` = `SystemOrderIndex`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`IsSystem` IS NULL OR t.`IsSystem` = `IsSystem`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`TrainingLevelID`;
END$$
DELIMITER ;

-- HRS_TrainingProgram (TalmeMex/src/HRS_TrainingProgram.cs)
DROP TABLE IF EXISTS `HRS_TrainingProgram`;
CREATE TABLE `HRS_TrainingProgram` (
  `TrainingProgramID` INT NOT NULL AUTO_INCREMENT,
  `TrainingProgramCode` VARCHAR(255) NULL,
  `TrainingProgramName` TEXT NULL,
  `Description` TEXT NULL,
  `SystemOrderIndex` INT NULL,
  `OrderIndex` INT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `IsSystem` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`TrainingProgramID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_TrainingProgram_ADD`(
  IN `TrainingProgramCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingProgramName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SystemOrderIndex` INT,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `HRS_TrainingProgram` (`TrainingProgramCode`, `TrainingProgramName`, `Description`, `SystemOrderIndex`, `OrderIndex`, `IsDefault`, `IsActived`, `IsSystem`, `CreatedUser`, `CreatedDate`)
  VALUES (`TrainingProgramCode`, `TrainingProgramName`, `Description`, `SystemOrderIndex`, `OrderIndex`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), IFNULL(`IsSystem`, 0), `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `TrainingProgramID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_TrainingProgram_EDIT`(
  IN `TrainingProgramID` INT,
  IN `TrainingProgramCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingProgramName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SystemOrderIndex` INT,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_TrainingProgram` t SET
    t.`TrainingProgramCode` = `TrainingProgramCode`,
    t.`TrainingProgramName` = `TrainingProgramName`,
    t.`Description` = `Description`,
    t.`SystemOrderIndex` = `SystemOrderIndex`,
    t.`OrderIndex` = `OrderIndex`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`IsSystem` = IFNULL(`IsSystem`, t.`IsSystem`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`TrainingProgramID` = `TrainingProgramID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_TrainingProgram_DELETE`(
  IN `TrainingProgramID` INT
)
BEGIN
  DELETE t FROM `HRS_TrainingProgram` t
  WHERE t.`TrainingProgramID` = `TrainingProgramID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_TrainingProgram_GET`(
  IN `TrainingProgramID` INT
)
BEGIN
  SELECT t.* FROM `HRS_TrainingProgram` t
  WHERE t.`TrainingProgramID` = `TrainingProgramID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_TrainingProgram_GETALL`()
BEGIN
  SELECT t.* FROM `HRS_TrainingProgram` t
  ORDER BY t.`TrainingProgramID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_TrainingProgram_SEARCH`(
  IN `TrainingProgramID` INT,
  IN `TrainingProgramCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingProgramName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SystemOrderIndex` INT,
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
  SELECT t.* FROM `HRS_TrainingProgram` t
  WHERE (`TrainingProgramID` IS NULL OR t.`TrainingProgramID` = `TrainingProgramID`)
    AND (`TrainingProgramCode` IS NULL OR `TrainingProgramCode` = '' OR t.`TrainingProgramCode` = `TrainingProgramCode`)
    AND (`TrainingProgramName` IS NULL OR `TrainingProgramName` = '' OR t.`TrainingProgramName` = `TrainingProgramName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`SystemOrderIndex` IS NULL OR t.`SystemOrderIndex` = `SystemOrderIndex`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`IsSystem` IS NULL OR t.`IsSystem` = `IsSystem`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`TrainingProgramID`;
END$$
DELIMITER ;

-- HRS_EmployeeType (TalmeMex/src/HRS_EmployeeType.cs)
DROP TABLE IF EXISTS `HRS_EmployeeType`;
CREATE TABLE `HRS_EmployeeType` (
  `EmployeeTypeID` INT NOT NULL AUTO_INCREMENT,
  `EmployeeTypeCode` VARCHAR(255) NULL,
  `EmployeeTypeName` TEXT NULL,
  `Description` TEXT NULL,
  `SystemOrderIndex` INT NULL,
  `OrderIndex` INT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `IsSystem` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`EmployeeTypeID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeType_ADD`(
  IN `EmployeeTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EmployeeTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SystemOrderIndex` INT,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `HRS_EmployeeType` (`EmployeeTypeCode`, `EmployeeTypeName`, `Description`, `SystemOrderIndex`, `OrderIndex`, `IsDefault`, `IsActived`, `IsSystem`, `CreatedUser`, `CreatedDate`)
  VALUES (`EmployeeTypeCode`, `EmployeeTypeName`, `Description`, `SystemOrderIndex`, `OrderIndex`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), IFNULL(`IsSystem`, 0), `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `EmployeeTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeType_EDIT`(
  IN `EmployeeTypeID` INT,
  IN `EmployeeTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EmployeeTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SystemOrderIndex` INT,
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `HRS_EmployeeType` t SET
    t.`EmployeeTypeCode` = `EmployeeTypeCode`,
    t.`EmployeeTypeName` = `EmployeeTypeName`,
    t.`Description` = `Description`,
    t.`SystemOrderIndex` = `SystemOrderIndex`,
    t.`OrderIndex` = `OrderIndex`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`IsSystem` = IFNULL(`IsSystem`, t.`IsSystem`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`EmployeeTypeID` = `EmployeeTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeType_DELETE`(
  IN `EmployeeTypeID` INT
)
BEGIN
  DELETE t FROM `HRS_EmployeeType` t
  WHERE t.`EmployeeTypeID` = `EmployeeTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeType_GET`(
  IN `EmployeeTypeID` INT
)
BEGIN
  SELECT t.* FROM `HRS_EmployeeType` t
  WHERE t.`EmployeeTypeID` = `EmployeeTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeType_GETALL`()
BEGIN
  SELECT t.* FROM `HRS_EmployeeType` t
  ORDER BY t.`EmployeeTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_EmployeeType_SEARCH`(
  IN `EmployeeTypeID` INT,
  IN `EmployeeTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EmployeeTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SystemOrderIndex` INT,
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
  SELECT t.* FROM `HRS_EmployeeType` t
  WHERE (`EmployeeTypeID` IS NULL OR t.`EmployeeTypeID` = `EmployeeTypeID`)
    AND (`EmployeeTypeCode` IS NULL OR `EmployeeTypeCode` = '' OR t.`EmployeeTypeCode` = `EmployeeTypeCode`)
    AND (`EmployeeTypeName` IS NULL OR `EmployeeTypeName` = '' OR t.`EmployeeTypeName` = `EmployeeTypeName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`SystemOrderIndex` IS NULL OR t.`SystemOrderIndex` = `SystemOrderIndex`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`IsSystem` IS NULL OR t.`IsSystem` = `IsSystem`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`EmployeeTypeID`;
END$$
DELIMITER ;

-- written for TelmeNix: the lists behind the HRS_EmployeeService and HRS_SanctionFormService pickers (no parameters)
DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Employee_SearchForCBX`()
BEGIN
  SELECT e.`EmployeeID`, e.`EmployeeCode`, e.`Fullname`, e.`FirstName`, e.`LastName`, e.`DepartmentID`,
         e.`OfficeID`, e.`EmployeeTypeID`, e.`EmployeeStatusID`, e.`PositionID`
  FROM `HRS_Employee` e
  WHERE IFNULL(e.`IsDeleted`, 0) = 0
  ORDER BY e.`EmployeeCode`;
END$$

CREATE OR REPLACE PROCEDURE `HRS_SanctionForm_SearchCbx`()
BEGIN
  SELECT s.* FROM `HRS_SanctionForm` s
  ORDER BY s.`OrderIndex`, s.`SanctionFormCode`;
END$$
DELIMITER ;

-- written for ValneFen (frmContractDetail): saving an active contract deactivates the employee's other contracts
DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Contract_SetInactiveForOther`(
  IN `ContractID` BIGINT,
  IN `EmployeeID` BIGINT
)
BEGIN
  UPDATE `HRS_Contract` t SET t.`IsActived` = 0
  WHERE t.`EmployeeID` = `EmployeeID` AND t.`ContractID` <> `ContractID`;
END$$
DELIMITER ;

-- ValneFen HR screens
-- Written from what ValneFen's screens send and read back.
-- frmEmployeeDetail tells a second employee of the same code by the key uq_EmployeeCode.
ALTER TABLE `HRS_Employee` ADD UNIQUE KEY IF NOT EXISTS `uq_EmployeeCode` (`EmployeeCode`);
DELIMITER $$
-- frmEmployeeDetail / frmEmployeeSimple: the code offered to a new employee (NewID), one more
-- than the greatest numeric code.
CREATE OR REPLACE PROCEDURE `HRS_Employee_GetForAdd`()
BEGIN
  SELECT CAST(IFNULL(MAX(CAST(e.`EmployeeCode` AS UNSIGNED)), 0) + 1 AS CHAR) AS `NewID`
  FROM `HRS_Employee` e
  WHERE e.`EmployeeCode` REGEXP '^[0-9]+$';
END$$

-- UEmployee: the employees matching a typed name (with or without accents), code or key.
CREATE OR REPLACE PROCEDURE `HRS_Employee_SearchForSelect`(
  IN `FullName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FullnameNotVietkey` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EmployeeCode` VARCHAR(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EmployeeID` BIGINT
)
BEGIN
  SELECT e.`EmployeeID`, e.`EmployeeCode`, e.`Fullname`, e.`BirthDateText`, e.`Gender`, e.`DepartmentID`
  FROM `HRS_Employee` e
  WHERE IFNULL(e.`IsDeleted`, 0) = 0
    AND (`EmployeeID` IS NULL OR e.`EmployeeID` = `EmployeeID`)
    AND (`EmployeeCode` IS NULL OR `EmployeeCode` = '' OR e.`EmployeeCode` = `EmployeeCode`)
    AND (`FullName` IS NULL OR `FullName` = '' OR e.`Fullname` LIKE CONCAT('%', `FullName`, '%')
         OR e.`FullnameNotVietkey` LIKE CONCAT('%', `FullnameNotVietkey`, '%'))
  ORDER BY e.`EmployeeCode`;
END$$

-- frmContractDetail: the employee's contract in force before this one (the active one first,
-- then the latest), with its quota's name.
CREATE OR REPLACE PROCEDURE `HRS_Contract_GET_OLD`(
  IN `EmployeeID` BIGINT
)
BEGIN
  SELECT c.*, q.`SalaryQuotaCode`, q.`SalaryQuotaName`
  FROM `HRS_Contract` c
  LEFT JOIN `HRS_SalaryQuota` q ON q.`SalaryQuotaID` = c.`SalaryQuotaID`
  WHERE c.`EmployeeID` = `EmployeeID` AND IFNULL(c.`IsDeleted`, 0) = 0
  ORDER BY c.`IsActived` DESC, c.`ContractDate` DESC, c.`ContractID` DESC
  LIMIT 1;
END$$

-- frmTheSalary: the years in which contracts were signed, in order (one column set each).
CREATE OR REPLACE PROCEDURE `HRS_Contract_SEARCH2`()
BEGIN
  SELECT DISTINCT YEAR(c.`ContractDate`) AS `YearID`
  FROM `HRS_Contract` c
  WHERE IFNULL(c.`IsDeleted`, 0) = 0 AND c.`ContractDate` IS NOT NULL
  ORDER BY `YearID`;
END$$

-- frmTheSalary: every contract with its year and month, in date order, so that the last one
-- of a year is the one the year's columns show.
CREATE OR REPLACE PROCEDURE `HRS_Contract_SEARCH3`()
BEGIN
  SELECT c.`ContractID`, c.`EmployeeID`, YEAR(c.`ContractDate`) AS `YearID`, MONTH(c.`ContractDate`) AS `MonthID`,
         c.`SalaryRatio`, c.`SalaryLevel`, c.`SalaryQuotaID`
  FROM `HRS_Contract` c
  WHERE IFNULL(c.`IsDeleted`, 0) = 0 AND c.`ContractDate` IS NOT NULL
  ORDER BY c.`EmployeeID`, c.`ContractDate`, c.`ContractID`;
END$$
DELIMITER ;

-- frmTheSalary and UEmployeeList send only these four filters; the salary history reads back the
-- row number (Order), the birth date under Nam or Nữ (GenderText1/GenderText2), and the quota of
-- the employee's contract in force (SalaryQuotaCode, LevelCount) beside the employee's columns.
DELIMITER $$
CREATE OR REPLACE PROCEDURE `HRS_Employee_SEARCH`(
  IN `Keyword` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DepartmentID` INT,
  IN `EmployeeTypeID` INT,
  IN `EmployeeStatusID` INT
)
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY t.`EmployeeCode`, t.`EmployeeID`) AS `Order`, t.*,
         CASE WHEN t.`Gender` = 1 THEN t.`BirthDateText` END AS `GenderText1`,
         CASE WHEN t.`Gender` = 0 THEN t.`BirthDateText` END AS `GenderText2`,
         q.`SalaryQuotaCode`, q.`LevelCount`
  FROM `HRS_Employee` t
  LEFT JOIN `HRS_Contract` c ON c.`ContractID` = (
      SELECT c2.`ContractID` FROM `HRS_Contract` c2
      WHERE c2.`EmployeeID` = t.`EmployeeID` AND IFNULL(c2.`IsDeleted`, 0) = 0
      ORDER BY c2.`IsActived` DESC, c2.`ContractDate` DESC, c2.`ContractID` DESC LIMIT 1)
  LEFT JOIN `HRS_SalaryQuota` q ON q.`SalaryQuotaID` = c.`SalaryQuotaID`
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
    AND (`Keyword` IS NULL OR `Keyword` = '' OR t.`EmployeeCode` LIKE CONCAT('%', `Keyword`, '%')
         OR t.`Fullname` LIKE CONCAT('%', `Keyword`, '%') OR t.`FullnameNotVietkey` LIKE CONCAT('%', `Keyword`, '%'))
    AND (`DepartmentID` IS NULL OR t.`DepartmentID` = `DepartmentID`)
    AND (`EmployeeTypeID` IS NULL OR t.`EmployeeTypeID` = `EmployeeTypeID`)
    AND (`EmployeeStatusID` IS NULL OR t.`EmployeeStatusID` = `EmployeeStatusID`)
  ORDER BY t.`EmployeeCode`, t.`EmployeeID`;
END$$
DELIMITER ;
