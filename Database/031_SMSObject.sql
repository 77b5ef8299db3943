-- Tables and CRUD procedures for the object classes of SMSObject.
-- Generated from the classes (C_ columns, member field types, procedure calls).

-- SMS_Area (SMSObject/src/SMS_Area.cs)
DROP TABLE IF EXISTS `SMS_Area`;
CREATE TABLE `SMS_Area` (
  `AreaID` INT NOT NULL AUTO_INCREMENT,
  `AreaCode` VARCHAR(255) NULL,
  `AreaName` TEXT NULL,
  `AreaNameEn` TEXT NULL,
  `StoreID` INT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`AreaID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Area_ADD`(
  IN `AreaCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AreaName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AreaNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StoreID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SMS_Area` (`AreaCode`, `AreaName`, `AreaNameEn`, `StoreID`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`AreaCode`, `AreaName`, `AreaNameEn`, `StoreID`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `AreaID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Area_EDIT`(
  IN `AreaID` INT,
  IN `AreaCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AreaName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AreaNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StoreID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_Area` t SET
    t.`AreaCode` = `AreaCode`,
    t.`AreaName` = `AreaName`,
    t.`AreaNameEn` = `AreaNameEn`,
    t.`StoreID` = `StoreID`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`AreaID` = `AreaID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Area_DELETE`(
  IN `AreaID` INT
)
BEGIN
  DELETE t FROM `SMS_Area` t
  WHERE t.`AreaID` = `AreaID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Area_GET`(
  IN `AreaID` INT
)
BEGIN
  SELECT t.* FROM `SMS_Area` t
  WHERE t.`AreaID` = `AreaID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Area_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_Area` t
  ORDER BY t.`AreaID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Area_SEARCH`(
  IN `AreaID` INT,
  IN `AreaCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AreaName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AreaNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StoreID` INT,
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
  SELECT t.* FROM `SMS_Area` t
  WHERE (`AreaID` IS NULL OR t.`AreaID` = `AreaID`)
    AND (`AreaCode` IS NULL OR `AreaCode` = '' OR t.`AreaCode` = `AreaCode`)
    AND (`AreaName` IS NULL OR `AreaName` = '' OR t.`AreaName` = `AreaName`)
    AND (`AreaNameEn` IS NULL OR `AreaNameEn` = '' OR t.`AreaNameEn` = `AreaNameEn`)
    AND (`StoreID` IS NULL OR t.`StoreID` = `StoreID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`AreaID`;
END$$
DELIMITER ;

-- SMS_BarcodeTemp (SMSObject/src/SMS_BarcodeTemp.cs)
DROP TABLE IF EXISTS `SMS_BarcodeTemp`;
CREATE TABLE `SMS_BarcodeTemp` (
  `Barcode` VARCHAR(255) NOT NULL,
  `ItemGroupID` INT NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `CreatedDate` DATETIME NULL,
  PRIMARY KEY (`Barcode`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_BarcodeTemp_ADD`(
  IN `Barcode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemGroupID` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SMS_BarcodeTemp` (`Barcode`, `ItemGroupID`, `CreatedUser`, `CreatedDate`)
  VALUES (`Barcode`, `ItemGroupID`, `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_BarcodeTemp_EDIT`(
  IN `Barcode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemGroupID` INT
)
BEGIN
  UPDATE `SMS_BarcodeTemp` t SET
    t.`ItemGroupID` = `ItemGroupID`
  WHERE t.`Barcode` = `Barcode`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_BarcodeTemp_DELETE`(
  IN `Barcode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `SMS_BarcodeTemp` t
  WHERE t.`Barcode` = `Barcode`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_BarcodeTemp_GET`(
  IN `Barcode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SMS_BarcodeTemp` t
  WHERE t.`Barcode` = `Barcode`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_BarcodeTemp_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_BarcodeTemp` t
  ORDER BY t.`Barcode`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_BarcodeTemp_SEARCH`(
  IN `Barcode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemGroupID` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME
)
BEGIN
  SELECT t.* FROM `SMS_BarcodeTemp` t
  WHERE (`Barcode` IS NULL OR `Barcode` = '' OR t.`Barcode` = `Barcode`)
    AND (`ItemGroupID` IS NULL OR t.`ItemGroupID` = `ItemGroupID`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
  ORDER BY t.`Barcode`;
END$$
DELIMITER ;

-- SMS_InputOrder (SMSObject/src/SMS_InputOrder.cs)
DROP TABLE IF EXISTS `SMS_InputOrder`;
CREATE TABLE `SMS_InputOrder` (
  `InputOrderID` BIGINT NOT NULL AUTO_INCREMENT,
  `InputOrderCode` VARCHAR(255) NULL,
  `InputTypeID` INT NULL,
  `InputOrderDate` DATETIME NULL,
  `InputOrderUser` BIGINT NULL,
  `InputOrderStoreID` INT NULL,
  `DeliverUser` BIGINT NULL,
  `PartnerID` BIGINT NULL,
  `ClassSubjectID` BIGINT NULL,
  `TotalQuantity` DECIMAL(18,4) NULL,
  `TotalGoodMoney` DECIMAL(18,4) NULL,
  `TotalVATMoney` DECIMAL(18,4) NULL,
  `TotalGSTMoney` DECIMAL(18,4) NULL,
  `TotalPSTMoney` DECIMAL(18,4) NULL,
  `TotalTaxMoney` DECIMAL(18,4) NULL,
  `TotalDiscountMoney` DECIMAL(18,4) NULL,
  `TotalPaymentMoney` DECIMAL(18,4) NULL,
  `Description` TEXT NULL,
  `IsCanceled` TINYINT(1) NOT NULL DEFAULT 0,
  `CancelReason` TEXT NULL,
  `IsReviewed` TINYINT(1) NOT NULL DEFAULT 0,
  `ReviewComment` TEXT NULL,
  `ReviewUser` VARCHAR(255) NULL,
  `ReviewDate` DATETIME NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `DeletedUser` VARCHAR(255) NULL,
  `DeletedDate` DATETIME NULL,
  `VehicleID` INT NULL,
  `PlanInputDate` DATETIME NULL,
  `Working` TEXT NULL,
  `PayExpiredID` INT NULL,
  `PayExpiredDate` DATETIME NULL,
  `IsDone` TINYINT(1) NOT NULL DEFAULT 0,
  `IsFinished` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`InputOrderID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputOrder_ADD`(
  IN `InputOrderCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InputTypeID` INT,
  IN `InputOrderDate` DATETIME,
  IN `InputOrderUser` BIGINT,
  IN `InputOrderStoreID` INT,
  IN `DeliverUser` BIGINT,
  IN `PartnerID` BIGINT,
  IN `ClassSubjectID` BIGINT,
  IN `TotalQuantity` DECIMAL(18,4),
  IN `TotalGoodMoney` DECIMAL(18,4),
  IN `TotalVATMoney` DECIMAL(18,4),
  IN `TotalGSTMoney` DECIMAL(18,4),
  IN `TotalPSTMoney` DECIMAL(18,4),
  IN `TotalTaxMoney` DECIMAL(18,4),
  IN `TotalDiscountMoney` DECIMAL(18,4),
  IN `TotalPaymentMoney` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsCanceled` TINYINT(1),
  IN `CancelReason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `VehicleID` INT,
  IN `PlanInputDate` DATETIME,
  IN `Working` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PayExpiredID` INT,
  IN `PayExpiredDate` DATETIME,
  IN `IsDone` TINYINT(1),
  IN `IsFinished` TINYINT(1)
)
BEGIN
  INSERT INTO `SMS_InputOrder` (`InputOrderCode`, `InputTypeID`, `InputOrderDate`, `InputOrderUser`, `InputOrderStoreID`, `DeliverUser`, `PartnerID`, `ClassSubjectID`, `TotalQuantity`, `TotalGoodMoney`, `TotalVATMoney`, `TotalGSTMoney`, `TotalPSTMoney`, `TotalTaxMoney`, `TotalDiscountMoney`, `TotalPaymentMoney`, `Description`, `IsCanceled`, `CancelReason`, `IsReviewed`, `ReviewComment`, `ReviewUser`, `ReviewDate`, `CreatedUser`, `VehicleID`, `PlanInputDate`, `Working`, `PayExpiredID`, `PayExpiredDate`, `IsDone`, `IsFinished`, `CreatedDate`)
  VALUES (`InputOrderCode`, `InputTypeID`, `InputOrderDate`, `InputOrderUser`, `InputOrderStoreID`, `DeliverUser`, `PartnerID`, `ClassSubjectID`, `TotalQuantity`, `TotalGoodMoney`, `TotalVATMoney`, `TotalGSTMoney`, `TotalPSTMoney`, `TotalTaxMoney`, `TotalDiscountMoney`, `TotalPaymentMoney`, `Description`, IFNULL(`IsCanceled`, 0), `CancelReason`, IFNULL(`IsReviewed`, 0), `ReviewComment`, `ReviewUser`, `ReviewDate`, `CreatedUser`, `VehicleID`, `PlanInputDate`, `Working`, `PayExpiredID`, `PayExpiredDate`, IFNULL(`IsDone`, 0), IFNULL(`IsFinished`, 0), NOW());
  SELECT LAST_INSERT_ID() AS `InputOrderID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputOrder_EDIT`(
  IN `InputOrderID` BIGINT,
  IN `InputOrderCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InputTypeID` INT,
  IN `InputOrderDate` DATETIME,
  IN `InputOrderUser` BIGINT,
  IN `InputOrderStoreID` INT,
  IN `DeliverUser` BIGINT,
  IN `PartnerID` BIGINT,
  IN `ClassSubjectID` BIGINT,
  IN `TotalQuantity` DECIMAL(18,4),
  IN `TotalGoodMoney` DECIMAL(18,4),
  IN `TotalVATMoney` DECIMAL(18,4),
  IN `TotalGSTMoney` DECIMAL(18,4),
  IN `TotalPSTMoney` DECIMAL(18,4),
  IN `TotalTaxMoney` DECIMAL(18,4),
  IN `TotalDiscountMoney` DECIMAL(18,4),
  IN `TotalPaymentMoney` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsCanceled` TINYINT(1),
  IN `CancelReason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `VehicleID` INT,
  IN `PlanInputDate` DATETIME,
  IN `Working` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PayExpiredID` INT,
  IN `PayExpiredDate` DATETIME,
  IN `IsDone` TINYINT(1),
  IN `IsFinished` TINYINT(1)
)
BEGIN
  UPDATE `SMS_InputOrder` t SET
    t.`InputOrderCode` = `InputOrderCode`,
    t.`InputTypeID` = `InputTypeID`,
    t.`InputOrderDate` = `InputOrderDate`,
    t.`InputOrderUser` = `InputOrderUser`,
    t.`InputOrderStoreID` = `InputOrderStoreID`,
    t.`DeliverUser` = `DeliverUser`,
    t.`PartnerID` = `PartnerID`,
    t.`ClassSubjectID` = `ClassSubjectID`,
    t.`TotalQuantity` = `TotalQuantity`,
    t.`TotalGoodMoney` = `TotalGoodMoney`,
    t.`TotalVATMoney` = `TotalVATMoney`,
    t.`TotalGSTMoney` = `TotalGSTMoney`,
    t.`TotalPSTMoney` = `TotalPSTMoney`,
    t.`TotalTaxMoney` = `TotalTaxMoney`,
    t.`TotalDiscountMoney` = `TotalDiscountMoney`,
    t.`TotalPaymentMoney` = `TotalPaymentMoney`,
    t.`Description` = `Description`,
    t.`IsCanceled` = IFNULL(`IsCanceled`, t.`IsCanceled`),
    t.`CancelReason` = `CancelReason`,
    t.`IsReviewed` = IFNULL(`IsReviewed`, t.`IsReviewed`),
    t.`ReviewComment` = `ReviewComment`,
    t.`ReviewUser` = `ReviewUser`,
    t.`ReviewDate` = `ReviewDate`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`VehicleID` = `VehicleID`,
    t.`PlanInputDate` = `PlanInputDate`,
    t.`Working` = `Working`,
    t.`PayExpiredID` = `PayExpiredID`,
    t.`PayExpiredDate` = `PayExpiredDate`,
    t.`IsDone` = IFNULL(`IsDone`, t.`IsDone`),
    t.`IsFinished` = IFNULL(`IsFinished`, t.`IsFinished`),
    t.`UpdatedDate` = NOW()
  WHERE t.`InputOrderID` = `InputOrderID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputOrder_DELETE`(
  IN `InputOrderID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_InputOrder` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`InputOrderID` = `InputOrderID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputOrder_GET`(
  IN `InputOrderID` BIGINT
)
BEGIN
  SELECT t.* FROM `SMS_InputOrder` t
  WHERE t.`InputOrderID` = `InputOrderID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputOrder_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_InputOrder` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`InputOrderID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputOrder_SEARCH`(
  IN `InputOrderID` BIGINT,
  IN `InputOrderCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InputTypeID` INT,
  IN `InputOrderDate` DATETIME,
  IN `InputOrderUser` BIGINT,
  IN `InputOrderStoreID` INT,
  IN `DeliverUser` BIGINT,
  IN `PartnerID` BIGINT,
  IN `ClassSubjectID` BIGINT,
  IN `TotalQuantity` DECIMAL(18,4),
  IN `TotalGoodMoney` DECIMAL(18,4),
  IN `TotalVATMoney` DECIMAL(18,4),
  IN `TotalGSTMoney` DECIMAL(18,4),
  IN `TotalPSTMoney` DECIMAL(18,4),
  IN `TotalTaxMoney` DECIMAL(18,4),
  IN `TotalDiscountMoney` DECIMAL(18,4),
  IN `TotalPaymentMoney` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsCanceled` TINYINT(1),
  IN `CancelReason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewDate` DATETIME,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDeleted` TINYINT(1),
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeletedDate` DATETIME,
  IN `VehicleID` INT,
  IN `PlanInputDate` DATETIME,
  IN `Working` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PayExpiredID` INT,
  IN `PayExpiredDate` DATETIME,
  IN `IsDone` TINYINT(1),
  IN `IsFinished` TINYINT(1)
)
BEGIN
  SELECT t.* FROM `SMS_InputOrder` t
  WHERE (`InputOrderID` IS NULL OR t.`InputOrderID` = `InputOrderID`)
    AND (`InputOrderCode` IS NULL OR `InputOrderCode` = '' OR t.`InputOrderCode` = `InputOrderCode`)
    AND (`InputTypeID` IS NULL OR t.`InputTypeID` = `InputTypeID`)
    AND (`InputOrderDate` IS NULL OR t.`InputOrderDate` = `InputOrderDate`)
    AND (`InputOrderUser` IS NULL OR t.`InputOrderUser` = `InputOrderUser`)
    AND (`InputOrderStoreID` IS NULL OR t.`InputOrderStoreID` = `InputOrderStoreID`)
    AND (`DeliverUser` IS NULL OR t.`DeliverUser` = `DeliverUser`)
    AND (`PartnerID` IS NULL OR t.`PartnerID` = `PartnerID`)
    AND (`ClassSubjectID` IS NULL OR t.`ClassSubjectID` = `ClassSubjectID`)
    AND (`TotalQuantity` IS NULL OR t.`TotalQuantity` = `TotalQuantity`)
    AND (`TotalGoodMoney` IS NULL OR t.`TotalGoodMoney` = `TotalGoodMoney`)
    AND (`TotalVATMoney` IS NULL OR t.`TotalVATMoney` = `TotalVATMoney`)
    AND (`TotalGSTMoney` IS NULL OR t.`TotalGSTMoney` = `TotalGSTMoney`)
    AND (`TotalPSTMoney` IS NULL OR t.`TotalPSTMoney` = `TotalPSTMoney`)
    AND (`TotalTaxMoney` IS NULL OR t.`TotalTaxMoney` = `TotalTaxMoney`)
    AND (`TotalDiscountMoney` IS NULL OR t.`TotalDiscountMoney` = `TotalDiscountMoney`)
    AND (`TotalPaymentMoney` IS NULL OR t.`TotalPaymentMoney` = `TotalPaymentMoney`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsCanceled` IS NULL OR t.`IsCanceled` = `IsCanceled`)
    AND (`CancelReason` IS NULL OR `CancelReason` = '' OR t.`CancelReason` = `CancelReason`)
    AND (`IsReviewed` IS NULL OR t.`IsReviewed` = `IsReviewed`)
    AND (`ReviewComment` IS NULL OR `ReviewComment` = '' OR t.`ReviewComment` = `ReviewComment`)
    AND (`ReviewUser` IS NULL OR `ReviewUser` = '' OR t.`ReviewUser` = `ReviewUser`)
    AND (`ReviewDate` IS NULL OR t.`ReviewDate` = `ReviewDate`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`VehicleID` IS NULL OR t.`VehicleID` = `VehicleID`)
    AND (`PlanInputDate` IS NULL OR t.`PlanInputDate` = `PlanInputDate`)
    AND (`Working` IS NULL OR `Working` = '' OR t.`Working` = `Working`)
    AND (`PayExpiredID` IS NULL OR t.`PayExpiredID` = `PayExpiredID`)
    AND (`PayExpiredDate` IS NULL OR t.`PayExpiredDate` = `PayExpiredDate`)
    AND (`IsDone` IS NULL OR t.`IsDone` = `IsDone`)
    AND (`IsFinished` IS NULL OR t.`IsFinished` = `IsFinished`)
  ORDER BY t.`InputOrderID`;
END$$
DELIMITER ;

-- SMS_InputOrderDetail (SMSObject/src/SMS_InputOrderDetail.cs)
DROP TABLE IF EXISTS `SMS_InputOrderDetail`;
CREATE TABLE `SMS_InputOrderDetail` (
  `InputOrderDetailID` BIGINT NOT NULL AUTO_INCREMENT,
  `InputOrderID` BIGINT NULL,
  `ItemID` BIGINT NULL,
  `CostPrice` DECIMAL(18,4) NULL,
  `InputPrice` DECIMAL(18,4) NULL,
  `Discount` DECIMAL(18,4) NULL,
  `VAT` INT NULL,
  `GST` INT NULL,
  `PST` INT NULL,
  `Quantity` DECIMAL(18,4) NULL,
  `GoodMoney` DECIMAL(18,4) NULL,
  `VATMoney` DECIMAL(18,4) NULL,
  `GSTMoney` DECIMAL(18,4) NULL,
  `PSTMoney` DECIMAL(18,4) NULL,
  `TaxMoney` DECIMAL(18,4) NULL,
  `Money` DECIMAL(18,4) NULL,
  `PackedNo` VARCHAR(255) NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`InputOrderDetailID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputOrderDetail_ADD`(
  IN `InputOrderID` BIGINT,
  IN `ItemID` BIGINT,
  IN `CostPrice` DECIMAL(18,4),
  IN `InputPrice` DECIMAL(18,4),
  IN `Discount` DECIMAL(18,4),
  IN `VAT` INT,
  IN `GST` INT,
  IN `PST` INT,
  IN `Quantity` DECIMAL(18,4),
  IN `GoodMoney` DECIMAL(18,4),
  IN `VATMoney` DECIMAL(18,4),
  IN `GSTMoney` DECIMAL(18,4),
  IN `PSTMoney` DECIMAL(18,4),
  IN `TaxMoney` DECIMAL(18,4),
  IN `Money` DECIMAL(18,4),
  IN `PackedNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SMS_InputOrderDetail` (`InputOrderID`, `ItemID`, `CostPrice`, `InputPrice`, `Discount`, `VAT`, `GST`, `PST`, `Quantity`, `GoodMoney`, `VATMoney`, `GSTMoney`, `PSTMoney`, `TaxMoney`, `Money`, `PackedNo`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`InputOrderID`, `ItemID`, `CostPrice`, `InputPrice`, `Discount`, `VAT`, `GST`, `PST`, `Quantity`, `GoodMoney`, `VATMoney`, `GSTMoney`, `PSTMoney`, `TaxMoney`, `Money`, `PackedNo`, `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `InputOrderDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputOrderDetail_EDIT`(
  IN `InputOrderDetailID` BIGINT,
  IN `InputOrderID` BIGINT,
  IN `ItemID` BIGINT,
  IN `CostPrice` DECIMAL(18,4),
  IN `InputPrice` DECIMAL(18,4),
  IN `Discount` DECIMAL(18,4),
  IN `VAT` INT,
  IN `GST` INT,
  IN `PST` INT,
  IN `Quantity` DECIMAL(18,4),
  IN `GoodMoney` DECIMAL(18,4),
  IN `VATMoney` DECIMAL(18,4),
  IN `GSTMoney` DECIMAL(18,4),
  IN `PSTMoney` DECIMAL(18,4),
  IN `TaxMoney` DECIMAL(18,4),
  IN `Money` DECIMAL(18,4),
  IN `PackedNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_InputOrderDetail` t SET
    t.`InputOrderID` = `InputOrderID`,
    t.`ItemID` = `ItemID`,
    t.`CostPrice` = `CostPrice`,
    t.`InputPrice` = `InputPrice`,
    t.`Discount` = `Discount`,
    t.`VAT` = `VAT`,
    t.`GST` = `GST`,
    t.`PST` = `PST`,
    t.`Quantity` = `Quantity`,
    t.`GoodMoney` = `GoodMoney`,
    t.`VATMoney` = `VATMoney`,
    t.`GSTMoney` = `GSTMoney`,
    t.`PSTMoney` = `PSTMoney`,
    t.`TaxMoney` = `TaxMoney`,
    t.`Money` = `Money`,
    t.`PackedNo` = `PackedNo`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`InputOrderDetailID` = `InputOrderDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputOrderDetail_DELETE`(
  IN `InputOrderDetailID` BIGINT
)
BEGIN
  DELETE t FROM `SMS_InputOrderDetail` t
  WHERE t.`InputOrderDetailID` = `InputOrderDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputOrderDetail_GET`(
  IN `InputOrderDetailID` BIGINT
)
BEGIN
  SELECT t.* FROM `SMS_InputOrderDetail` t
  WHERE t.`InputOrderDetailID` = `InputOrderDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputOrderDetail_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_InputOrderDetail` t
  ORDER BY t.`InputOrderDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputOrderDetail_SEARCH`(
  IN `InputOrderDetailID` BIGINT,
  IN `InputOrderID` BIGINT,
  IN `ItemID` BIGINT,
  IN `CostPrice` DECIMAL(18,4),
  IN `InputPrice` DECIMAL(18,4),
  IN `Discount` DECIMAL(18,4),
  IN `VAT` INT,
  IN `GST` INT,
  IN `PST` INT,
  IN `Quantity` DECIMAL(18,4),
  IN `GoodMoney` DECIMAL(18,4),
  IN `VATMoney` DECIMAL(18,4),
  IN `GSTMoney` DECIMAL(18,4),
  IN `PSTMoney` DECIMAL(18,4),
  IN `TaxMoney` DECIMAL(18,4),
  IN `Money` DECIMAL(18,4),
  IN `PackedNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SMS_InputOrderDetail` t
  WHERE (`InputOrderDetailID` IS NULL OR t.`InputOrderDetailID` = `InputOrderDetailID`)
    AND (`InputOrderID` IS NULL OR t.`InputOrderID` = `InputOrderID`)
    AND (`ItemID` IS NULL OR t.`ItemID` = `ItemID`)
    AND (`CostPrice` IS NULL OR t.`CostPrice` = `CostPrice`)
    AND (`InputPrice` IS NULL OR t.`InputPrice` = `InputPrice`)
    AND (`Discount` IS NULL OR t.`Discount` = `Discount`)
    AND (`VAT` IS NULL OR t.`VAT` = `VAT`)
    AND (`GST` IS NULL OR t.`GST` = `GST`)
    AND (`PST` IS NULL OR t.`PST` = `PST`)
    AND (`Quantity` IS NULL OR t.`Quantity` = `Quantity`)
    AND (`GoodMoney` IS NULL OR t.`GoodMoney` = `GoodMoney`)
    AND (`VATMoney` IS NULL OR t.`VATMoney` = `VATMoney`)
    AND (`GSTMoney` IS NULL OR t.`GSTMoney` = `GSTMoney`)
    AND (`PSTMoney` IS NULL OR t.`PSTMoney` = `PSTMoney`)
    AND (`TaxMoney` IS NULL OR t.`TaxMoney` = `TaxMoney`)
    AND (`Money` IS NULL OR t.`Money` = `Money`)
    AND (`PackedNo` IS NULL OR `PackedNo` = '' OR t.`PackedNo` = `PackedNo`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`InputOrderDetailID`;
END$$
DELIMITER ;

-- SMS_InputType (SMSObject/src/SMS_InputType.cs)
DROP TABLE IF EXISTS `SMS_InputType`;
CREATE TABLE `SMS_InputType` (
  `InputTypeID` INT NOT NULL AUTO_INCREMENT,
  `InputTypeCode` VARCHAR(255) NULL,
  `InputTypeName` TEXT NULL,
  `InputTypeNameEn` TEXT NULL,
  `IsReturnInput` TINYINT(1) NOT NULL DEFAULT 0,
  `IsFollowOrder` TINYINT(1) NOT NULL DEFAULT 0,
  `IsPrivateInput` TINYINT(1) NOT NULL DEFAULT 0,
  `IsForClass` TINYINT(1) NOT NULL DEFAULT 0,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `ReportTemplate` TEXT NULL,
  PRIMARY KEY (`InputTypeID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputType_ADD`(
  IN `InputTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InputTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InputTypeNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReturnInput` TINYINT(1),
  IN `IsFollowOrder` TINYINT(1),
  IN `IsPrivateInput` TINYINT(1),
  IN `IsForClass` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReportTemplate` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SMS_InputType` (`InputTypeCode`, `InputTypeName`, `InputTypeNameEn`, `IsReturnInput`, `IsFollowOrder`, `IsPrivateInput`, `IsForClass`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `ReportTemplate`, `CreatedDate`)
  VALUES (`InputTypeCode`, `InputTypeName`, `InputTypeNameEn`, IFNULL(`IsReturnInput`, 0), IFNULL(`IsFollowOrder`, 0), IFNULL(`IsPrivateInput`, 0), IFNULL(`IsForClass`, 0), `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, `ReportTemplate`, NOW());
  SELECT LAST_INSERT_ID() AS `InputTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputType_EDIT`(
  IN `InputTypeID` INT,
  IN `InputTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InputTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InputTypeNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReturnInput` TINYINT(1),
  IN `IsFollowOrder` TINYINT(1),
  IN `IsPrivateInput` TINYINT(1),
  IN `IsForClass` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReportTemplate` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_InputType` t SET
    t.`InputTypeCode` = `InputTypeCode`,
    t.`InputTypeName` = `InputTypeName`,
    t.`InputTypeNameEn` = `InputTypeNameEn`,
    t.`IsReturnInput` = IFNULL(`IsReturnInput`, t.`IsReturnInput`),
    t.`IsFollowOrder` = IFNULL(`IsFollowOrder`, t.`IsFollowOrder`),
    t.`IsPrivateInput` = IFNULL(`IsPrivateInput`, t.`IsPrivateInput`),
    t.`IsForClass` = IFNULL(`IsForClass`, t.`IsForClass`),
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`ReportTemplate` = `ReportTemplate`,
    t.`UpdatedDate` = NOW()
  WHERE t.`InputTypeID` = `InputTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputType_DELETE`(
  IN `InputTypeID` INT
)
BEGIN
  DELETE t FROM `SMS_InputType` t
  WHERE t.`InputTypeID` = `InputTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputType_GET`(
  IN `InputTypeID` INT
)
BEGIN
  SELECT t.* FROM `SMS_InputType` t
  WHERE t.`InputTypeID` = `InputTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputType_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_InputType` t
  ORDER BY t.`InputTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputType_SEARCH`(
  IN `InputTypeID` INT,
  IN `InputTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InputTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InputTypeNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReturnInput` TINYINT(1),
  IN `IsFollowOrder` TINYINT(1),
  IN `IsPrivateInput` TINYINT(1),
  IN `IsForClass` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReportTemplate` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SMS_InputType` t
  WHERE (`InputTypeID` IS NULL OR t.`InputTypeID` = `InputTypeID`)
    AND (`InputTypeCode` IS NULL OR `InputTypeCode` = '' OR t.`InputTypeCode` = `InputTypeCode`)
    AND (`InputTypeName` IS NULL OR `InputTypeName` = '' OR t.`InputTypeName` = `InputTypeName`)
    AND (`InputTypeNameEn` IS NULL OR `InputTypeNameEn` = '' OR t.`InputTypeNameEn` = `InputTypeNameEn`)
    AND (`IsReturnInput` IS NULL OR t.`IsReturnInput` = `IsReturnInput`)
    AND (`IsFollowOrder` IS NULL OR t.`IsFollowOrder` = `IsFollowOrder`)
    AND (`IsPrivateInput` IS NULL OR t.`IsPrivateInput` = `IsPrivateInput`)
    AND (`IsForClass` IS NULL OR t.`IsForClass` = `IsForClass`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`ReportTemplate` IS NULL OR `ReportTemplate` = '' OR t.`ReportTemplate` = `ReportTemplate`)
  ORDER BY t.`InputTypeID`;
END$$
DELIMITER ;

-- SMS_InputVoucher (SMSObject/src/SMS_InputVoucher.cs)
DROP TABLE IF EXISTS `SMS_InputVoucher`;
CREATE TABLE `SMS_InputVoucher` (
  `InputVoucherID` BIGINT NOT NULL AUTO_INCREMENT,
  `InputVoucherCode` VARCHAR(255) NULL,
  `InputTypeID` INT NULL,
  `InputOrderID` BIGINT NULL,
  `OutputVoucherID` BIGINT NULL,
  `InputDate` DATETIME NULL,
  `InputUser` BIGINT NULL,
  `InputStoreID` INT NULL,
  `DeliverUser` BIGINT NULL,
  `PartnerID` BIGINT NULL,
  `ClassSubjectID` BIGINT NULL,
  `InvoiceNo` VARCHAR(255) NULL,
  `InvoiceDate` DATETIME NULL,
  `TotalQuantity` DECIMAL(18,4) NULL,
  `TotalGoodMoney` DECIMAL(18,4) NULL,
  `TotalVATMoney` DECIMAL(18,4) NULL,
  `TotalGSTMoney` DECIMAL(18,4) NULL,
  `TotalPSTMoney` DECIMAL(18,4) NULL,
  `TotalTaxMoney` DECIMAL(18,4) NULL,
  `TotalDiscountMoney` DECIMAL(18,4) NULL,
  `TotalPaymentMoney` DECIMAL(18,4) NULL,
  `IsRealInput` TINYINT(1) NOT NULL DEFAULT 0,
  `PayExpiredDate` DATETIME NULL,
  `Description` TEXT NULL,
  `IsCanceled` TINYINT(1) NOT NULL DEFAULT 0,
  `CancelReason` TEXT NULL,
  `IsReviewed` TINYINT(1) NOT NULL DEFAULT 0,
  `ReviewComment` TEXT NULL,
  `ReviewUser` VARCHAR(255) NULL,
  `ReviewDate` DATETIME NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `DeletedUser` VARCHAR(255) NULL,
  `DeletedDate` DATETIME NULL,
  `VehicleID` INT NULL,
  `PlanInputDate` DATETIME NULL,
  `Working` TEXT NULL,
  `MakeVoucherDate` DATETIME NULL,
  `FromAccountID` INT NULL,
  `ToAccountID` INT NULL,
  `IsTestQuanlity` TINYINT(1) NOT NULL DEFAULT 0,
  `PayExpiredID` INT NULL,
  `TotalPackedCount` INT NULL,
  PRIMARY KEY (`InputVoucherID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputVoucher_ADD`(
  IN `InputVoucherCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InputTypeID` INT,
  IN `InputOrderID` BIGINT,
  IN `OutputVoucherID` BIGINT,
  IN `InputDate` DATETIME,
  IN `InputUser` BIGINT,
  IN `InputStoreID` INT,
  IN `DeliverUser` BIGINT,
  IN `PartnerID` BIGINT,
  IN `ClassSubjectID` BIGINT,
  IN `InvoiceNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InvoiceDate` DATETIME,
  IN `TotalQuantity` DECIMAL(18,4),
  IN `TotalGoodMoney` DECIMAL(18,4),
  IN `TotalVATMoney` DECIMAL(18,4),
  IN `TotalGSTMoney` DECIMAL(18,4),
  IN `TotalPSTMoney` DECIMAL(18,4),
  IN `TotalTaxMoney` DECIMAL(18,4),
  IN `TotalDiscountMoney` DECIMAL(18,4),
  IN `TotalPaymentMoney` DECIMAL(18,4),
  IN `IsRealInput` TINYINT(1),
  IN `PayExpiredDate` DATETIME,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsCanceled` TINYINT(1),
  IN `CancelReason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `VehicleID` INT,
  IN `PlanInputDate` DATETIME,
  IN `Working` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MakeVoucherDate` DATETIME,
  IN `FromAccountID` INT,
  IN `ToAccountID` INT,
  IN `IsTestQuanlity` TINYINT(1),
  IN `PayExpiredID` INT,
  IN `TotalPackedCount` INT
)
BEGIN
  INSERT INTO `SMS_InputVoucher` (`InputVoucherCode`, `InputTypeID`, `InputOrderID`, `OutputVoucherID`, `InputDate`, `InputUser`, `InputStoreID`, `DeliverUser`, `PartnerID`, `ClassSubjectID`, `InvoiceNo`, `InvoiceDate`, `TotalQuantity`, `TotalGoodMoney`, `TotalVATMoney`, `TotalGSTMoney`, `TotalPSTMoney`, `TotalTaxMoney`, `TotalDiscountMoney`, `TotalPaymentMoney`, `IsRealInput`, `PayExpiredDate`, `Description`, `IsCanceled`, `CancelReason`, `IsReviewed`, `ReviewComment`, `ReviewUser`, `ReviewDate`, `CreatedUser`, `VehicleID`, `PlanInputDate`, `Working`, `MakeVoucherDate`, `FromAccountID`, `ToAccountID`, `IsTestQuanlity`, `PayExpiredID`, `TotalPackedCount`, `CreatedDate`)
  VALUES (`InputVoucherCode`, `InputTypeID`, `InputOrderID`, `OutputVoucherID`, `InputDate`, `InputUser`, `InputStoreID`, `DeliverUser`, `PartnerID`, `ClassSubjectID`, `InvoiceNo`, `InvoiceDate`, `TotalQuantity`, `TotalGoodMoney`, `TotalVATMoney`, `TotalGSTMoney`, `TotalPSTMoney`, `TotalTaxMoney`, `TotalDiscountMoney`, `TotalPaymentMoney`, IFNULL(`IsRealInput`, 0), `PayExpiredDate`, `Description`, IFNULL(`IsCanceled`, 0), `CancelReason`, IFNULL(`IsReviewed`, 0), `ReviewComment`, `ReviewUser`, `ReviewDate`, `CreatedUser`, `VehicleID`, `PlanInputDate`, `Working`, `MakeVoucherDate`, `FromAccountID`, `ToAccountID`, IFNULL(`IsTestQuanlity`, 0), `PayExpiredID`, `TotalPackedCount`, NOW());
  SELECT LAST_INSERT_ID() AS `InputVoucherID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputVoucher_EDIT`(
  IN `InputVoucherID` BIGINT,
  IN `InputVoucherCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InputTypeID` INT,
  IN `InputOrderID` BIGINT,
  IN `OutputVoucherID` BIGINT,
  IN `InputDate` DATETIME,
  IN `InputUser` BIGINT,
  IN `InputStoreID` INT,
  IN `DeliverUser` BIGINT,
  IN `PartnerID` BIGINT,
  IN `ClassSubjectID` BIGINT,
  IN `InvoiceNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InvoiceDate` DATETIME,
  IN `TotalQuantity` DECIMAL(18,4),
  IN `TotalGoodMoney` DECIMAL(18,4),
  IN `TotalVATMoney` DECIMAL(18,4),
  IN `TotalGSTMoney` DECIMAL(18,4),
  IN `TotalPSTMoney` DECIMAL(18,4),
  IN `TotalTaxMoney` DECIMAL(18,4),
  IN `TotalDiscountMoney` DECIMAL(18,4),
  IN `TotalPaymentMoney` DECIMAL(18,4),
  IN `IsRealInput` TINYINT(1),
  IN `PayExpiredDate` DATETIME,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsCanceled` TINYINT(1),
  IN `CancelReason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `VehicleID` INT,
  IN `PlanInputDate` DATETIME,
  IN `Working` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MakeVoucherDate` DATETIME,
  IN `FromAccountID` INT,
  IN `ToAccountID` INT,
  IN `IsTestQuanlity` TINYINT(1),
  IN `PayExpiredID` INT,
  IN `TotalPackedCount` INT
)
BEGIN
  UPDATE `SMS_InputVoucher` t SET
    t.`InputVoucherCode` = `InputVoucherCode`,
    t.`InputTypeID` = `InputTypeID`,
    t.`InputOrderID` = `InputOrderID`,
    t.`OutputVoucherID` = `OutputVoucherID`,
    t.`InputDate` = `InputDate`,
    t.`InputUser` = `InputUser`,
    t.`InputStoreID` = `InputStoreID`,
    t.`DeliverUser` = `DeliverUser`,
    t.`PartnerID` = `PartnerID`,
    t.`ClassSubjectID` = `ClassSubjectID`,
    t.`InvoiceNo` = `InvoiceNo`,
    t.`InvoiceDate` = `InvoiceDate`,
    t.`TotalQuantity` = `TotalQuantity`,
    t.`TotalGoodMoney` = `TotalGoodMoney`,
    t.`TotalVATMoney` = `TotalVATMoney`,
    t.`TotalGSTMoney` = `TotalGSTMoney`,
    t.`TotalPSTMoney` = `TotalPSTMoney`,
    t.`TotalTaxMoney` = `TotalTaxMoney`,
    t.`TotalDiscountMoney` = `TotalDiscountMoney`,
    t.`TotalPaymentMoney` = `TotalPaymentMoney`,
    t.`IsRealInput` = IFNULL(`IsRealInput`, t.`IsRealInput`),
    t.`PayExpiredDate` = `PayExpiredDate`,
    t.`Description` = `Description`,
    t.`IsCanceled` = IFNULL(`IsCanceled`, t.`IsCanceled`),
    t.`CancelReason` = `CancelReason`,
    t.`IsReviewed` = IFNULL(`IsReviewed`, t.`IsReviewed`),
    t.`ReviewComment` = `ReviewComment`,
    t.`ReviewUser` = `ReviewUser`,
    t.`ReviewDate` = `ReviewDate`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`VehicleID` = `VehicleID`,
    t.`PlanInputDate` = `PlanInputDate`,
    t.`Working` = `Working`,
    t.`MakeVoucherDate` = `MakeVoucherDate`,
    t.`FromAccountID` = `FromAccountID`,
    t.`ToAccountID` = `ToAccountID`,
    t.`IsTestQuanlity` = IFNULL(`IsTestQuanlity`, t.`IsTestQuanlity`),
    t.`PayExpiredID` = `PayExpiredID`,
    t.`TotalPackedCount` = `TotalPackedCount`,
    t.`UpdatedDate` = NOW()
  WHERE t.`InputVoucherID` = `InputVoucherID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputVoucher_DELETE`(
  IN `InputVoucherID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_InputVoucher` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`InputVoucherID` = `InputVoucherID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputVoucher_GET`(
  IN `InputVoucherID` BIGINT
)
BEGIN
  SELECT t.* FROM `SMS_InputVoucher` t
  WHERE t.`InputVoucherID` = `InputVoucherID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputVoucher_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_InputVoucher` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`InputVoucherID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputVoucher_SEARCH`(
  IN `InputVoucherID` BIGINT,
  IN `InputVoucherCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InputTypeID` INT,
  IN `InputOrderID` BIGINT,
  IN `OutputVoucherID` BIGINT,
  IN `InputDate` DATETIME,
  IN `InputUser` BIGINT,
  IN `InputStoreID` INT,
  IN `DeliverUser` BIGINT,
  IN `PartnerID` BIGINT,
  IN `ClassSubjectID` BIGINT,
  IN `InvoiceNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InvoiceDate` DATETIME,
  IN `TotalQuantity` DECIMAL(18,4),
  IN `TotalGoodMoney` DECIMAL(18,4),
  IN `TotalVATMoney` DECIMAL(18,4),
  IN `TotalGSTMoney` DECIMAL(18,4),
  IN `TotalPSTMoney` DECIMAL(18,4),
  IN `TotalTaxMoney` DECIMAL(18,4),
  IN `TotalDiscountMoney` DECIMAL(18,4),
  IN `TotalPaymentMoney` DECIMAL(18,4),
  IN `IsRealInput` TINYINT(1),
  IN `PayExpiredDate` DATETIME,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsCanceled` TINYINT(1),
  IN `CancelReason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewDate` DATETIME,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDeleted` TINYINT(1),
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeletedDate` DATETIME,
  IN `VehicleID` INT,
  IN `PlanInputDate` DATETIME,
  IN `Working` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MakeVoucherDate` DATETIME,
  IN `FromAccountID` INT,
  IN `ToAccountID` INT,
  IN `IsTestQuanlity` TINYINT(1),
  IN `PayExpiredID` INT,
  IN `TotalPackedCount` INT
)
BEGIN
  SELECT t.* FROM `SMS_InputVoucher` t
  WHERE (`InputVoucherID` IS NULL OR t.`InputVoucherID` = `InputVoucherID`)
    AND (`InputVoucherCode` IS NULL OR `InputVoucherCode` = '' OR t.`InputVoucherCode` = `InputVoucherCode`)
    AND (`InputTypeID` IS NULL OR t.`InputTypeID` = `InputTypeID`)
    AND (`InputOrderID` IS NULL OR t.`InputOrderID` = `InputOrderID`)
    AND (`OutputVoucherID` IS NULL OR t.`OutputVoucherID` = `OutputVoucherID`)
    AND (`InputDate` IS NULL OR t.`InputDate` = `InputDate`)
    AND (`InputUser` IS NULL OR t.`InputUser` = `InputUser`)
    AND (`InputStoreID` IS NULL OR t.`InputStoreID` = `InputStoreID`)
    AND (`DeliverUser` IS NULL OR t.`DeliverUser` = `DeliverUser`)
    AND (`PartnerID` IS NULL OR t.`PartnerID` = `PartnerID`)
    AND (`ClassSubjectID` IS NULL OR t.`ClassSubjectID` = `ClassSubjectID`)
    AND (`InvoiceNo` IS NULL OR `InvoiceNo` = '' OR t.`InvoiceNo` = `InvoiceNo`)
    AND (`InvoiceDate` IS NULL OR t.`InvoiceDate` = `InvoiceDate`)
    AND (`TotalQuantity` IS NULL OR t.`TotalQuantity` = `TotalQuantity`)
    AND (`TotalGoodMoney` IS NULL OR t.`TotalGoodMoney` = `TotalGoodMoney`)
    AND (`TotalVATMoney` IS NULL OR t.`TotalVATMoney` = `TotalVATMoney`)
    AND (`TotalGSTMoney` IS NULL OR t.`TotalGSTMoney` = `TotalGSTMoney`)
    AND (`TotalPSTMoney` IS NULL OR t.`TotalPSTMoney` = `TotalPSTMoney`)
    AND (`TotalTaxMoney` IS NULL OR t.`TotalTaxMoney` = `TotalTaxMoney`)
    AND (`TotalDiscountMoney` IS NULL OR t.`TotalDiscountMoney` = `TotalDiscountMoney`)
    AND (`TotalPaymentMoney` IS NULL OR t.`TotalPaymentMoney` = `TotalPaymentMoney`)
    AND (`IsRealInput` IS NULL OR t.`IsRealInput` = `IsRealInput`)
    AND (`PayExpiredDate` IS NULL OR t.`PayExpiredDate` = `PayExpiredDate`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsCanceled` IS NULL OR t.`IsCanceled` = `IsCanceled`)
    AND (`CancelReason` IS NULL OR `CancelReason` = '' OR t.`CancelReason` = `CancelReason`)
    AND (`IsReviewed` IS NULL OR t.`IsReviewed` = `IsReviewed`)
    AND (`ReviewComment` IS NULL OR `ReviewComment` = '' OR t.`ReviewComment` = `ReviewComment`)
    AND (`ReviewUser` IS NULL OR `ReviewUser` = '' OR t.`ReviewUser` = `ReviewUser`)
    AND (`ReviewDate` IS NULL OR t.`ReviewDate` = `ReviewDate`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`VehicleID` IS NULL OR t.`VehicleID` = `VehicleID`)
    AND (`PlanInputDate` IS NULL OR t.`PlanInputDate` = `PlanInputDate`)
    AND (`Working` IS NULL OR `Working` = '' OR t.`Working` = `Working`)
    AND (`MakeVoucherDate` IS NULL OR t.`MakeVoucherDate` = `MakeVoucherDate`)
    AND (`FromAccountID` IS NULL OR t.`FromAccountID` = `FromAccountID`)
    AND (`ToAccountID` IS NULL OR t.`ToAccountID` = `ToAccountID`)
    AND (`IsTestQuanlity` IS NULL OR t.`IsTestQuanlity` = `IsTestQuanlity`)
    AND (`PayExpiredID` IS NULL OR t.`PayExpiredID` = `PayExpiredID`)
    AND (`TotalPackedCount` IS NULL OR t.`TotalPackedCount` = `TotalPackedCount`)
  ORDER BY t.`InputVoucherID`;
END$$
DELIMITER ;

-- SMS_InputVoucherDetail (SMSObject/src/SMS_InputVoucherDetail.cs)
DROP TABLE IF EXISTS `SMS_InputVoucherDetail`;
CREATE TABLE `SMS_InputVoucherDetail` (
  `InputVoucherDetailID` BIGINT NOT NULL AUTO_INCREMENT,
  `InputVoucherID` BIGINT NULL,
  `ItemID` BIGINT NULL,
  `CostPrice` DECIMAL(18,4) NULL,
  `InputPrice` DECIMAL(18,4) NULL,
  `Discount` DECIMAL(18,4) NULL,
  `VAT` INT NULL,
  `GST` INT NULL,
  `PST` INT NULL,
  `Quantity` DECIMAL(18,4) NULL,
  `GoodMoney` DECIMAL(18,4) NULL,
  `VATMoney` DECIMAL(18,4) NULL,
  `GSTMoney` DECIMAL(18,4) NULL,
  `PSTMoney` DECIMAL(18,4) NULL,
  `TaxMoney` DECIMAL(18,4) NULL,
  `Money` DECIMAL(18,4) NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `PlanQuantity` DECIMAL(18,4) NULL,
  `PackedCount` INT NULL,
  PRIMARY KEY (`InputVoucherDetailID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputVoucherDetail_ADD`(
  IN `InputVoucherID` BIGINT,
  IN `ItemID` BIGINT,
  IN `CostPrice` DECIMAL(18,4),
  IN `InputPrice` DECIMAL(18,4),
  IN `Discount` DECIMAL(18,4),
  IN `VAT` INT,
  IN `GST` INT,
  IN `PST` INT,
  IN `Quantity` DECIMAL(18,4),
  IN `GoodMoney` DECIMAL(18,4),
  IN `VATMoney` DECIMAL(18,4),
  IN `GSTMoney` DECIMAL(18,4),
  IN `PSTMoney` DECIMAL(18,4),
  IN `TaxMoney` DECIMAL(18,4),
  IN `Money` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PlanQuantity` DECIMAL(18,4),
  IN `PackedCount` INT
)
BEGIN
  INSERT INTO `SMS_InputVoucherDetail` (`InputVoucherID`, `ItemID`, `CostPrice`, `InputPrice`, `Discount`, `VAT`, `GST`, `PST`, `Quantity`, `GoodMoney`, `VATMoney`, `GSTMoney`, `PSTMoney`, `TaxMoney`, `Money`, `Description`, `CreatedUser`, `PlanQuantity`, `PackedCount`, `CreatedDate`)
  VALUES (`InputVoucherID`, `ItemID`, `CostPrice`, `InputPrice`, `Discount`, `VAT`, `GST`, `PST`, `Quantity`, `GoodMoney`, `VATMoney`, `GSTMoney`, `PSTMoney`, `TaxMoney`, `Money`, `Description`, `CreatedUser`, `PlanQuantity`, `PackedCount`, NOW());
  SELECT LAST_INSERT_ID() AS `InputVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputVoucherDetail_EDIT`(
  IN `InputVoucherDetailID` BIGINT,
  IN `InputVoucherID` BIGINT,
  IN `ItemID` BIGINT,
  IN `CostPrice` DECIMAL(18,4),
  IN `InputPrice` DECIMAL(18,4),
  IN `Discount` DECIMAL(18,4),
  IN `VAT` INT,
  IN `GST` INT,
  IN `PST` INT,
  IN `Quantity` DECIMAL(18,4),
  IN `GoodMoney` DECIMAL(18,4),
  IN `VATMoney` DECIMAL(18,4),
  IN `GSTMoney` DECIMAL(18,4),
  IN `PSTMoney` DECIMAL(18,4),
  IN `TaxMoney` DECIMAL(18,4),
  IN `Money` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PlanQuantity` DECIMAL(18,4),
  IN `PackedCount` INT
)
BEGIN
  UPDATE `SMS_InputVoucherDetail` t SET
    t.`InputVoucherID` = `InputVoucherID`,
    t.`ItemID` = `ItemID`,
    t.`CostPrice` = `CostPrice`,
    t.`InputPrice` = `InputPrice`,
    t.`Discount` = `Discount`,
    t.`VAT` = `VAT`,
    t.`GST` = `GST`,
    t.`PST` = `PST`,
    t.`Quantity` = `Quantity`,
    t.`GoodMoney` = `GoodMoney`,
    t.`VATMoney` = `VATMoney`,
    t.`GSTMoney` = `GSTMoney`,
    t.`PSTMoney` = `PSTMoney`,
    t.`TaxMoney` = `TaxMoney`,
    t.`Money` = `Money`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`PlanQuantity` = `PlanQuantity`,
    t.`PackedCount` = `PackedCount`,
    t.`UpdatedDate` = NOW()
  WHERE t.`InputVoucherDetailID` = `InputVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputVoucherDetail_DELETE`(
  IN `InputVoucherDetailID` BIGINT
)
BEGIN
  DELETE t FROM `SMS_InputVoucherDetail` t
  WHERE t.`InputVoucherDetailID` = `InputVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputVoucherDetail_GET`(
  IN `InputVoucherDetailID` BIGINT
)
BEGIN
  SELECT t.* FROM `SMS_InputVoucherDetail` t
  WHERE t.`InputVoucherDetailID` = `InputVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputVoucherDetail_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_InputVoucherDetail` t
  ORDER BY t.`InputVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_InputVoucherDetail_SEARCH`(
  IN `InputVoucherDetailID` BIGINT,
  IN `InputVoucherID` BIGINT,
  IN `ItemID` BIGINT,
  IN `CostPrice` DECIMAL(18,4),
  IN `InputPrice` DECIMAL(18,4),
  IN `Discount` DECIMAL(18,4),
  IN `VAT` INT,
  IN `GST` INT,
  IN `PST` INT,
  IN `Quantity` DECIMAL(18,4),
  IN `GoodMoney` DECIMAL(18,4),
  IN `VATMoney` DECIMAL(18,4),
  IN `GSTMoney` DECIMAL(18,4),
  IN `PSTMoney` DECIMAL(18,4),
  IN `TaxMoney` DECIMAL(18,4),
  IN `Money` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PlanQuantity` DECIMAL(18,4),
  IN `PackedCount` INT
)
BEGIN
  SELECT t.* FROM `SMS_InputVoucherDetail` t
  WHERE (`InputVoucherDetailID` IS NULL OR t.`InputVoucherDetailID` = `InputVoucherDetailID`)
    AND (`InputVoucherID` IS NULL OR t.`InputVoucherID` = `InputVoucherID`)
    AND (`ItemID` IS NULL OR t.`ItemID` = `ItemID`)
    AND (`CostPrice` IS NULL OR t.`CostPrice` = `CostPrice`)
    AND (`InputPrice` IS NULL OR t.`InputPrice` = `InputPrice`)
    AND (`Discount` IS NULL OR t.`Discount` = `Discount`)
    AND (`VAT` IS NULL OR t.`VAT` = `VAT`)
    AND (`GST` IS NULL OR t.`GST` = `GST`)
    AND (`PST` IS NULL OR t.`PST` = `PST`)
    AND (`Quantity` IS NULL OR t.`Quantity` = `Quantity`)
    AND (`GoodMoney` IS NULL OR t.`GoodMoney` = `GoodMoney`)
    AND (`VATMoney` IS NULL OR t.`VATMoney` = `VATMoney`)
    AND (`GSTMoney` IS NULL OR t.`GSTMoney` = `GSTMoney`)
    AND (`PSTMoney` IS NULL OR t.`PSTMoney` = `PSTMoney`)
    AND (`TaxMoney` IS NULL OR t.`TaxMoney` = `TaxMoney`)
    AND (`Money` IS NULL OR t.`Money` = `Money`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`PlanQuantity` IS NULL OR t.`PlanQuantity` = `PlanQuantity`)
    AND (`PackedCount` IS NULL OR t.`PackedCount` = `PackedCount`)
  ORDER BY t.`InputVoucherDetailID`;
END$$
DELIMITER ;

-- SMS_InputVoucherDetailSeri (SMSObject/src/SMS_InputVoucherDetailSeri.cs)
DROP TABLE IF EXISTS `SMS_InputVoucherDetailSeri`;
CREATE TABLE `SMS_InputVoucherDetailSeri` (
  `IVDSeriID` BIGINT NOT NULL AUTO_INCREMENT,
  `InputVoucherID` BIGINT NULL,
  `ItemID` BIGINT NULL,
  `Quantity` DECIMAL(18,4) NULL,
  `Seri` VARCHAR(255) NULL,
  `Plot` VARCHAR(255) NULL,
  `ExpiredDate` DATETIME NULL,
  `ColorID` INT NULL,
  `SizeID` INT NULL,
  `MaterialID` INT NULL,
  `ShelfID` INT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`IVDSeriID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- SMS_Item (SMSObject/src/SMS_Item.cs)
DROP TABLE IF EXISTS `SMS_Item`;
CREATE TABLE `SMS_Item` (
  `ItemID` BIGINT NOT NULL AUTO_INCREMENT,
  `ItemCode` VARCHAR(255) NULL,
  `Barcode` VARCHAR(255) NULL,
  `ItemName` TEXT NULL,
  `ItemNameEn` TEXT NULL,
  `ItemGroupID` INT NULL,
  `UnitID` INT NULL,
  `UnitID2` INT NULL,
  `UnitRatio2` DECIMAL(18,4) NULL,
  `CostPrice` DECIMAL(18,4) NULL,
  `InputPrice` DECIMAL(18,4) NULL,
  `WholePrice` DECIMAL(18,4) NULL,
  `RetailPrice` DECIMAL(18,4) NULL,
  `MaterialPrice` BIGINT NULL,
  `StyleID` INT NULL,
  `Description` TEXT NULL,
  `ExpiredDate` DATETIME NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `DeletedUser` VARCHAR(255) NULL,
  `DeletedDate` DATETIME NULL,
  `ItemVAT` INT NULL,
  `ItemGST` INT NULL,
  `ItemPST` INT NULL,
  `MinInStock` INT NULL,
  `MaxInStock` INT NULL,
  `VendorID` BIGINT NULL,
  `Qty` INT NULL,
  `ItemShortName` TEXT NULL,
  `IsReName` TINYINT(1) NOT NULL DEFAULT 0,
  `AttachFile` TEXT NULL,
  `IsForPartnerOffice` TINYINT(1) NOT NULL DEFAULT 0,
  `IsDiscountForSaler` TINYINT(1) NOT NULL DEFAULT 0,
  `AllowEditPrice` TINYINT(1) NOT NULL DEFAULT 0,
  `IsServiceItem` TINYINT(1) NOT NULL DEFAULT 0,
  `IsAccessoryItem` TINYINT(1) NOT NULL DEFAULT 0,
  `IsWarning` TINYINT(1) NOT NULL DEFAULT 0,
  `Long` DECIMAL(18,4) NULL,
  `Width` DECIMAL(18,4) NULL,
  `Height` DECIMAL(18,4) NULL,
  `Weight` INT NULL,
  `Capacity` DECIMAL(18,4) NULL,
  `QuantityPerPacked` INT NULL,
  `MadeIn` TEXT NULL,
  `MadeYear` INT NULL,
  `MadeName` TEXT NULL,
  PRIMARY KEY (`ItemID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
-- The stock limits of an item added without them (Thêm hàng mới) are 0: the voucher screens copy
-- them into their lines, which take no null.
CREATE OR REPLACE PROCEDURE `SMS_Item_ADD`(
  IN `ItemCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Barcode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemGroupID` INT,
  IN `UnitID` INT,
  IN `UnitID2` INT,
  IN `UnitRatio2` DECIMAL(18,4),
  IN `CostPrice` DECIMAL(18,4),
  IN `InputPrice` DECIMAL(18,4),
  IN `WholePrice` DECIMAL(18,4),
  IN `RetailPrice` DECIMAL(18,4),
  IN `MaterialPrice` BIGINT,
  IN `StyleID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExpiredDate` DATETIME,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemVAT` INT,
  IN `ItemGST` INT,
  IN `ItemPST` INT,
  IN `MinInStock` INT,
  IN `MaxInStock` INT,
  IN `VendorID` BIGINT,
  IN `Qty` INT,
  IN `ItemShortName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReName` TINYINT(1),
  IN `AttachFile` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsForPartnerOffice` TINYINT(1),
  IN `IsDiscountForSaler` TINYINT(1),
  IN `AllowEditPrice` TINYINT(1),
  IN `IsServiceItem` TINYINT(1),
  IN `IsAccessoryItem` TINYINT(1),
  IN `IsWarning` TINYINT(1),
  IN `Long` DECIMAL(18,4),
  IN `Width` DECIMAL(18,4),
  IN `Height` DECIMAL(18,4),
  IN `Weight` INT,
  IN `Capacity` DECIMAL(18,4),
  IN `QuantityPerPacked` INT,
  IN `MadeIn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MadeYear` INT,
  IN `MadeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SMS_Item` (`ItemCode`, `Barcode`, `ItemName`, `ItemNameEn`, `ItemGroupID`, `UnitID`, `UnitID2`, `UnitRatio2`, `CostPrice`, `InputPrice`, `WholePrice`, `RetailPrice`, `MaterialPrice`, `StyleID`, `Description`, `ExpiredDate`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `ItemVAT`, `ItemGST`, `ItemPST`, `MinInStock`, `MaxInStock`, `VendorID`, `Qty`, `ItemShortName`, `IsReName`, `AttachFile`, `IsForPartnerOffice`, `IsDiscountForSaler`, `AllowEditPrice`, `IsServiceItem`, `IsAccessoryItem`, `IsWarning`, `Long`, `Width`, `Height`, `Weight`, `Capacity`, `QuantityPerPacked`, `MadeIn`, `MadeYear`, `MadeName`, `CreatedDate`)
  VALUES (`ItemCode`, `Barcode`, `ItemName`, `ItemNameEn`, `ItemGroupID`, `UnitID`, `UnitID2`, `UnitRatio2`, `CostPrice`, `InputPrice`, `WholePrice`, `RetailPrice`, `MaterialPrice`, `StyleID`, `Description`, `ExpiredDate`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, `ItemVAT`, `ItemGST`, `ItemPST`, IFNULL(`MinInStock`, 0), IFNULL(`MaxInStock`, 0), `VendorID`, `Qty`, `ItemShortName`, IFNULL(`IsReName`, 0), `AttachFile`, IFNULL(`IsForPartnerOffice`, 0), IFNULL(`IsDiscountForSaler`, 0), IFNULL(`AllowEditPrice`, 0), IFNULL(`IsServiceItem`, 0), IFNULL(`IsAccessoryItem`, 0), IFNULL(`IsWarning`, 0), `Long`, `Width`, `Height`, `Weight`, `Capacity`, `QuantityPerPacked`, `MadeIn`, `MadeYear`, `MadeName`, NOW());
  SELECT LAST_INSERT_ID() AS `ItemID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Item_EDIT`(
  IN `ItemID` BIGINT,
  IN `ItemCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Barcode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemGroupID` INT,
  IN `UnitID` INT,
  IN `UnitID2` INT,
  IN `UnitRatio2` DECIMAL(18,4),
  IN `CostPrice` DECIMAL(18,4),
  IN `InputPrice` DECIMAL(18,4),
  IN `WholePrice` DECIMAL(18,4),
  IN `RetailPrice` DECIMAL(18,4),
  IN `MaterialPrice` BIGINT,
  IN `StyleID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExpiredDate` DATETIME,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemVAT` INT,
  IN `ItemGST` INT,
  IN `ItemPST` INT,
  IN `MinInStock` INT,
  IN `MaxInStock` INT,
  IN `VendorID` BIGINT,
  IN `Qty` INT,
  IN `ItemShortName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReName` TINYINT(1),
  IN `AttachFile` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsForPartnerOffice` TINYINT(1),
  IN `IsDiscountForSaler` TINYINT(1),
  IN `AllowEditPrice` TINYINT(1),
  IN `IsServiceItem` TINYINT(1),
  IN `IsAccessoryItem` TINYINT(1),
  IN `IsWarning` TINYINT(1),
  IN `Long` DECIMAL(18,4),
  IN `Width` DECIMAL(18,4),
  IN `Height` DECIMAL(18,4),
  IN `Weight` INT,
  IN `Capacity` DECIMAL(18,4),
  IN `QuantityPerPacked` INT,
  IN `MadeIn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MadeYear` INT,
  IN `MadeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_Item` t SET
    t.`ItemCode` = `ItemCode`,
    t.`Barcode` = `Barcode`,
    t.`ItemName` = `ItemName`,
    t.`ItemNameEn` = `ItemNameEn`,
    t.`ItemGroupID` = `ItemGroupID`,
    t.`UnitID` = `UnitID`,
    t.`UnitID2` = `UnitID2`,
    t.`UnitRatio2` = `UnitRatio2`,
    t.`CostPrice` = `CostPrice`,
    t.`InputPrice` = `InputPrice`,
    t.`WholePrice` = `WholePrice`,
    t.`RetailPrice` = `RetailPrice`,
    t.`MaterialPrice` = `MaterialPrice`,
    t.`StyleID` = `StyleID`,
    t.`Description` = `Description`,
    t.`ExpiredDate` = `ExpiredDate`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`ItemVAT` = `ItemVAT`,
    t.`ItemGST` = `ItemGST`,
    t.`ItemPST` = `ItemPST`,
    t.`MinInStock` = `MinInStock`,
    t.`MaxInStock` = `MaxInStock`,
    t.`VendorID` = `VendorID`,
    t.`Qty` = `Qty`,
    t.`ItemShortName` = `ItemShortName`,
    t.`IsReName` = IFNULL(`IsReName`, t.`IsReName`),
    t.`AttachFile` = `AttachFile`,
    t.`IsForPartnerOffice` = IFNULL(`IsForPartnerOffice`, t.`IsForPartnerOffice`),
    t.`IsDiscountForSaler` = IFNULL(`IsDiscountForSaler`, t.`IsDiscountForSaler`),
    t.`AllowEditPrice` = IFNULL(`AllowEditPrice`, t.`AllowEditPrice`),
    t.`IsServiceItem` = IFNULL(`IsServiceItem`, t.`IsServiceItem`),
    t.`IsAccessoryItem` = IFNULL(`IsAccessoryItem`, t.`IsAccessoryItem`),
    t.`IsWarning` = IFNULL(`IsWarning`, t.`IsWarning`),
    t.`Long` = `Long`,
    t.`Width` = `Width`,
    t.`Height` = `Height`,
    t.`Weight` = `Weight`,
    t.`Capacity` = `Capacity`,
    t.`QuantityPerPacked` = `QuantityPerPacked`,
    t.`MadeIn` = `MadeIn`,
    t.`MadeYear` = `MadeYear`,
    t.`MadeName` = `MadeName`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ItemID` = `ItemID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Item_DELETE`(
  IN `ItemID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_Item` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`ItemID` = `ItemID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Item_GET`(
  IN `ItemID` BIGINT
)
BEGIN
  SELECT t.* FROM `SMS_Item` t
  WHERE t.`ItemID` = `ItemID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Item_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_Item` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`ItemID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Item_SEARCH`(
  IN `ItemID` BIGINT,
  IN `ItemCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Barcode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemGroupID` INT,
  IN `UnitID` INT,
  IN `UnitID2` INT,
  IN `UnitRatio2` DECIMAL(18,4),
  IN `CostPrice` DECIMAL(18,4),
  IN `InputPrice` DECIMAL(18,4),
  IN `WholePrice` DECIMAL(18,4),
  IN `RetailPrice` DECIMAL(18,4),
  IN `MaterialPrice` BIGINT,
  IN `StyleID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExpiredDate` DATETIME,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDeleted` TINYINT(1),
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeletedDate` DATETIME,
  IN `ItemVAT` INT,
  IN `ItemGST` INT,
  IN `ItemPST` INT,
  IN `MinInStock` INT,
  IN `MaxInStock` INT,
  IN `VendorID` BIGINT,
  IN `Qty` INT,
  IN `ItemShortName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReName` TINYINT(1),
  IN `AttachFile` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsForPartnerOffice` TINYINT(1),
  IN `IsDiscountForSaler` TINYINT(1),
  IN `AllowEditPrice` TINYINT(1),
  IN `IsServiceItem` TINYINT(1),
  IN `IsAccessoryItem` TINYINT(1),
  IN `IsWarning` TINYINT(1),
  IN `Long` DECIMAL(18,4),
  IN `Width` DECIMAL(18,4),
  IN `Height` DECIMAL(18,4),
  IN `Weight` INT,
  IN `Capacity` DECIMAL(18,4),
  IN `QuantityPerPacked` INT,
  IN `MadeIn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MadeYear` INT,
  IN `MadeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SMS_Item` t
  WHERE (`ItemID` IS NULL OR t.`ItemID` = `ItemID`)
    AND (`ItemCode` IS NULL OR `ItemCode` = '' OR t.`ItemCode` = `ItemCode`)
    AND (`Barcode` IS NULL OR `Barcode` = '' OR t.`Barcode` = `Barcode`)
    AND (`ItemName` IS NULL OR `ItemName` = '' OR t.`ItemName` = `ItemName`)
    AND (`ItemNameEn` IS NULL OR `ItemNameEn` = '' OR t.`ItemNameEn` = `ItemNameEn`)
    AND (`ItemGroupID` IS NULL OR t.`ItemGroupID` = `ItemGroupID`)
    AND (`UnitID` IS NULL OR t.`UnitID` = `UnitID`)
    AND (`UnitID2` IS NULL OR t.`UnitID2` = `UnitID2`)
    AND (`UnitRatio2` IS NULL OR t.`UnitRatio2` = `UnitRatio2`)
    AND (`CostPrice` IS NULL OR t.`CostPrice` = `CostPrice`)
    AND (`InputPrice` IS NULL OR t.`InputPrice` = `InputPrice`)
    AND (`WholePrice` IS NULL OR t.`WholePrice` = `WholePrice`)
    AND (`RetailPrice` IS NULL OR t.`RetailPrice` = `RetailPrice`)
    AND (`MaterialPrice` IS NULL OR t.`MaterialPrice` = `MaterialPrice`)
    AND (`StyleID` IS NULL OR t.`StyleID` = `StyleID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`ExpiredDate` IS NULL OR t.`ExpiredDate` = `ExpiredDate`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`ItemVAT` IS NULL OR t.`ItemVAT` = `ItemVAT`)
    AND (`ItemGST` IS NULL OR t.`ItemGST` = `ItemGST`)
    AND (`ItemPST` IS NULL OR t.`ItemPST` = `ItemPST`)
    AND (`MinInStock` IS NULL OR t.`MinInStock` = `MinInStock`)
    AND (`MaxInStock` IS NULL OR t.`MaxInStock` = `MaxInStock`)
    AND (`VendorID` IS NULL OR t.`VendorID` = `VendorID`)
    AND (`Qty` IS NULL OR t.`Qty` = `Qty`)
    AND (`ItemShortName` IS NULL OR `ItemShortName` = '' OR t.`ItemShortName` = `ItemShortName`)
    AND (`IsReName` IS NULL OR t.`IsReName` = `IsReName`)
    AND (`AttachFile` IS NULL OR `AttachFile` = '' OR t.`AttachFile` = `AttachFile`)
    AND (`IsForPartnerOffice` IS NULL OR t.`IsForPartnerOffice` = `IsForPartnerOffice`)
    AND (`IsDiscountForSaler` IS NULL OR t.`IsDiscountForSaler` = `IsDiscountForSaler`)
    AND (`AllowEditPrice` IS NULL OR t.`AllowEditPrice` = `AllowEditPrice`)
    AND (`IsServiceItem` IS NULL OR t.`IsServiceItem` = `IsServiceItem`)
    AND (`IsAccessoryItem` IS NULL OR t.`IsAccessoryItem` = `IsAccessoryItem`)
    AND (`IsWarning` IS NULL OR t.`IsWarning` = `IsWarning`)
    AND (`Long` IS NULL OR t.`Long` = `Long`)
    AND (`Width` IS NULL OR t.`Width` = `Width`)
    AND (`Height` IS NULL OR t.`Height` = `Height`)
    AND (`Weight` IS NULL OR t.`Weight` = `Weight`)
    AND (`Capacity` IS NULL OR t.`Capacity` = `Capacity`)
    AND (`QuantityPerPacked` IS NULL OR t.`QuantityPerPacked` = `QuantityPerPacked`)
    AND (`MadeIn` IS NULL OR `MadeIn` = '' OR t.`MadeIn` = `MadeIn`)
    AND (`MadeYear` IS NULL OR t.`MadeYear` = `MadeYear`)
    AND (`MadeName` IS NULL OR `MadeName` = '' OR t.`MadeName` = `MadeName`)
  ORDER BY t.`ItemID`;
END$$
DELIMITER ;

-- SMS_ItemGroup (SMSObject/src/SMS_ItemGroup.cs)
DROP TABLE IF EXISTS `SMS_ItemGroup`;
CREATE TABLE `SMS_ItemGroup` (
  `ItemGroupID` INT NOT NULL AUTO_INCREMENT,
  `ItemGroupCode` VARCHAR(255) NULL,
  `ItemGroupName` TEXT NULL,
  `ItemGroupNameEn` TEXT NULL,
  `ItemCategoryID` INT NULL,
  `Description` TEXT NULL,
  `IsEAN8` TINYINT(1) NOT NULL DEFAULT 0,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`ItemGroupID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_ItemGroup_ADD`(
  IN `ItemGroupCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemGroupName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemGroupNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemCategoryID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsEAN8` TINYINT(1),
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SMS_ItemGroup` (`ItemGroupCode`, `ItemGroupName`, `ItemGroupNameEn`, `ItemCategoryID`, `Description`, `IsEAN8`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`ItemGroupCode`, `ItemGroupName`, `ItemGroupNameEn`, `ItemCategoryID`, `Description`, IFNULL(`IsEAN8`, 0), IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `ItemGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_ItemGroup_EDIT`(
  IN `ItemGroupID` INT,
  IN `ItemGroupCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemGroupName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemGroupNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemCategoryID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsEAN8` TINYINT(1),
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_ItemGroup` t SET
    t.`ItemGroupCode` = `ItemGroupCode`,
    t.`ItemGroupName` = `ItemGroupName`,
    t.`ItemGroupNameEn` = `ItemGroupNameEn`,
    t.`ItemCategoryID` = `ItemCategoryID`,
    t.`Description` = `Description`,
    t.`IsEAN8` = IFNULL(`IsEAN8`, t.`IsEAN8`),
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ItemGroupID` = `ItemGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_ItemGroup_DELETE`(
  IN `ItemGroupID` INT
)
BEGIN
  DELETE t FROM `SMS_ItemGroup` t
  WHERE t.`ItemGroupID` = `ItemGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_ItemGroup_GET`(
  IN `ItemGroupID` INT
)
BEGIN
  SELECT t.* FROM `SMS_ItemGroup` t
  WHERE t.`ItemGroupID` = `ItemGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_ItemGroup_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_ItemGroup` t
  ORDER BY t.`ItemGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_ItemGroup_SEARCH`(
  IN `ItemGroupID` INT,
  IN `ItemGroupCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemGroupName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemGroupNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemCategoryID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsEAN8` TINYINT(1),
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SMS_ItemGroup` t
  WHERE (`ItemGroupID` IS NULL OR t.`ItemGroupID` = `ItemGroupID`)
    AND (`ItemGroupCode` IS NULL OR `ItemGroupCode` = '' OR t.`ItemGroupCode` = `ItemGroupCode`)
    AND (`ItemGroupName` IS NULL OR `ItemGroupName` = '' OR t.`ItemGroupName` = `ItemGroupName`)
    AND (`ItemGroupNameEn` IS NULL OR `ItemGroupNameEn` = '' OR t.`ItemGroupNameEn` = `ItemGroupNameEn`)
    AND (`ItemCategoryID` IS NULL OR t.`ItemCategoryID` = `ItemCategoryID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsEAN8` IS NULL OR t.`IsEAN8` = `IsEAN8`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`ItemGroupID`;
END$$
DELIMITER ;

-- SMS_ItemVendor (SMSObject/src/SMS_ItemVendor.cs)
DROP TABLE IF EXISTS `SMS_ItemVendor`;
CREATE TABLE `SMS_ItemVendor` (
  `ItemVendorID` BIGINT NOT NULL AUTO_INCREMENT,
  `PartnerID` BIGINT NULL,
  `ItemID` BIGINT NULL,
  `ItemVendorCode` VARCHAR(255) NULL,
  `ItemVendorPrice` DECIMAL(18,4) NULL,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`ItemVendorID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_ItemVendor_ADD`(
  IN `PartnerID` BIGINT,
  IN `ItemID` BIGINT,
  IN `ItemVendorCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemVendorPrice` DECIMAL(18,4),
  IN `IsActived` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SMS_ItemVendor` (`PartnerID`, `ItemID`, `ItemVendorCode`, `ItemVendorPrice`, `IsActived`, `CreatedUser`, `CreatedDate`)
  VALUES (`PartnerID`, `ItemID`, `ItemVendorCode`, `ItemVendorPrice`, IFNULL(`IsActived`, 0), `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `ItemVendorID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_ItemVendor_EDIT`(
  IN `ItemVendorID` BIGINT,
  IN `PartnerID` BIGINT,
  IN `ItemID` BIGINT,
  IN `ItemVendorCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemVendorPrice` DECIMAL(18,4),
  IN `IsActived` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_ItemVendor` t SET
    t.`PartnerID` = `PartnerID`,
    t.`ItemID` = `ItemID`,
    t.`ItemVendorCode` = `ItemVendorCode`,
    t.`ItemVendorPrice` = `ItemVendorPrice`,
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ItemVendorID` = `ItemVendorID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_ItemVendor_DELETE`(
  IN `ItemVendorID` BIGINT
)
BEGIN
  DELETE t FROM `SMS_ItemVendor` t
  WHERE t.`ItemVendorID` = `ItemVendorID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_ItemVendor_GET`(
  IN `ItemVendorID` BIGINT
)
BEGIN
  SELECT t.* FROM `SMS_ItemVendor` t
  WHERE t.`ItemVendorID` = `ItemVendorID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_ItemVendor_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_ItemVendor` t
  ORDER BY t.`ItemVendorID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_ItemVendor_SEARCH`(
  IN `ItemVendorID` BIGINT,
  IN `PartnerID` BIGINT,
  IN `ItemID` BIGINT,
  IN `ItemVendorCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemVendorPrice` DECIMAL(18,4),
  IN `IsActived` TINYINT(1),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SMS_ItemVendor` t
  WHERE (`ItemVendorID` IS NULL OR t.`ItemVendorID` = `ItemVendorID`)
    AND (`PartnerID` IS NULL OR t.`PartnerID` = `PartnerID`)
    AND (`ItemID` IS NULL OR t.`ItemID` = `ItemID`)
    AND (`ItemVendorCode` IS NULL OR `ItemVendorCode` = '' OR t.`ItemVendorCode` = `ItemVendorCode`)
    AND (`ItemVendorPrice` IS NULL OR t.`ItemVendorPrice` = `ItemVendorPrice`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`ItemVendorID`;
END$$
DELIMITER ;

-- SMS_Item_Shelf (SMSObject/src/SMS_Item_Shelf.cs)
DROP TABLE IF EXISTS `SMS_Item_Shelf`;
CREATE TABLE `SMS_Item_Shelf` (
  `ItemAreaID` BIGINT NOT NULL AUTO_INCREMENT,
  `ItemID` BIGINT NULL,
  `ShelfID` INT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`ItemAreaID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Item_Shelf_ADD`(
  IN `ItemID` BIGINT,
  IN `ShelfID` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SMS_Item_Shelf` (`ItemID`, `ShelfID`, `CreatedUser`, `CreatedDate`)
  VALUES (`ItemID`, `ShelfID`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `ItemAreaID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Item_Shelf_EDIT`(
  IN `ItemAreaID` BIGINT,
  IN `ItemID` BIGINT,
  IN `ShelfID` INT
)
BEGIN
  UPDATE `SMS_Item_Shelf` t SET
    t.`ItemID` = `ItemID`,
    t.`ShelfID` = `ShelfID`
  WHERE t.`ItemAreaID` = `ItemAreaID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Item_Shelf_DELETE`(
  IN `ItemAreaID` BIGINT
)
BEGIN
  DELETE t FROM `SMS_Item_Shelf` t
  WHERE t.`ItemAreaID` = `ItemAreaID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Item_Shelf_GET`(
  IN `ItemAreaID` BIGINT
)
BEGIN
  SELECT t.* FROM `SMS_Item_Shelf` t
  WHERE t.`ItemAreaID` = `ItemAreaID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Item_Shelf_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_Item_Shelf` t
  ORDER BY t.`ItemAreaID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Item_Shelf_SEARCH`(
  IN `ItemAreaID` BIGINT,
  IN `ItemID` BIGINT,
  IN `ShelfID` INT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SMS_Item_Shelf` t
  WHERE (`ItemAreaID` IS NULL OR t.`ItemAreaID` = `ItemAreaID`)
    AND (`ItemID` IS NULL OR t.`ItemID` = `ItemID`)
    AND (`ShelfID` IS NULL OR t.`ShelfID` = `ShelfID`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
  ORDER BY t.`ItemAreaID`;
END$$
DELIMITER ;

-- SMS_Line (SMSObject/src/SMS_Line.cs)
DROP TABLE IF EXISTS `SMS_Line`;
CREATE TABLE `SMS_Line` (
  `LineID` INT NOT NULL AUTO_INCREMENT,
  `LineCode` VARCHAR(255) NULL,
  `LineName` TEXT NULL,
  `LineNameEn` TEXT NULL,
  `AreaID` INT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`LineID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Line_ADD`(
  IN `LineCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LineName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LineNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AreaID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SMS_Line` (`LineCode`, `LineName`, `LineNameEn`, `AreaID`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`LineCode`, `LineName`, `LineNameEn`, `AreaID`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `LineID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Line_EDIT`(
  IN `LineID` INT,
  IN `LineCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LineName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LineNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AreaID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_Line` t SET
    t.`LineCode` = `LineCode`,
    t.`LineName` = `LineName`,
    t.`LineNameEn` = `LineNameEn`,
    t.`AreaID` = `AreaID`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`LineID` = `LineID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Line_DELETE`(
  IN `LineID` INT
)
BEGIN
  DELETE t FROM `SMS_Line` t
  WHERE t.`LineID` = `LineID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Line_GET`(
  IN `LineID` INT
)
BEGIN
  SELECT t.* FROM `SMS_Line` t
  WHERE t.`LineID` = `LineID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Line_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_Line` t
  ORDER BY t.`LineID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Line_SEARCH`(
  IN `LineID` INT,
  IN `LineCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LineName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LineNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AreaID` INT,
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
  SELECT t.* FROM `SMS_Line` t
  WHERE (`LineID` IS NULL OR t.`LineID` = `LineID`)
    AND (`LineCode` IS NULL OR `LineCode` = '' OR t.`LineCode` = `LineCode`)
    AND (`LineName` IS NULL OR `LineName` = '' OR t.`LineName` = `LineName`)
    AND (`LineNameEn` IS NULL OR `LineNameEn` = '' OR t.`LineNameEn` = `LineNameEn`)
    AND (`AreaID` IS NULL OR t.`AreaID` = `AreaID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`LineID`;
END$$
DELIMITER ;

-- SMS_MaterialItem (SMSObject/src/SMS_MaterialItem.cs)
DROP TABLE IF EXISTS `SMS_MaterialItem`;
CREATE TABLE `SMS_MaterialItem` (
  `MaterialItemID` BIGINT NOT NULL AUTO_INCREMENT,
  `ItemID` BIGINT NULL,
  `MaterialID` BIGINT NULL,
  `Quantity` DECIMAL(18,4) NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`MaterialItemID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_MaterialItem_ADD`(
  IN `ItemID` BIGINT,
  IN `MaterialID` BIGINT,
  IN `Quantity` DECIMAL(18,4),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SMS_MaterialItem` (`ItemID`, `MaterialID`, `Quantity`, `CreatedUser`, `CreatedDate`)
  VALUES (`ItemID`, `MaterialID`, `Quantity`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `MaterialItemID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_MaterialItem_EDIT`(
  IN `MaterialItemID` BIGINT,
  IN `ItemID` BIGINT,
  IN `MaterialID` BIGINT,
  IN `Quantity` DECIMAL(18,4),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_MaterialItem` t SET
    t.`ItemID` = `ItemID`,
    t.`MaterialID` = `MaterialID`,
    t.`Quantity` = `Quantity`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`MaterialItemID` = `MaterialItemID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_MaterialItem_DELETE`(
  IN `MaterialItemID` BIGINT
)
BEGIN
  DELETE t FROM `SMS_MaterialItem` t
  WHERE t.`MaterialItemID` = `MaterialItemID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_MaterialItem_GET`(
  IN `MaterialItemID` BIGINT
)
BEGIN
  SELECT t.* FROM `SMS_MaterialItem` t
  WHERE t.`MaterialItemID` = `MaterialItemID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_MaterialItem_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_MaterialItem` t
  ORDER BY t.`MaterialItemID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_MaterialItem_SEARCH`(
  IN `MaterialItemID` BIGINT,
  IN `ItemID` BIGINT,
  IN `MaterialID` BIGINT,
  IN `Quantity` DECIMAL(18,4),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SMS_MaterialItem` t
  WHERE (`MaterialItemID` IS NULL OR t.`MaterialItemID` = `MaterialItemID`)
    AND (`ItemID` IS NULL OR t.`ItemID` = `ItemID`)
    AND (`MaterialID` IS NULL OR t.`MaterialID` = `MaterialID`)
    AND (`Quantity` IS NULL OR t.`Quantity` = `Quantity`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`MaterialItemID`;
END$$
DELIMITER ;

-- SMS_OutputOrder (SMSObject/src/SMS_OutputOrder.cs)
DROP TABLE IF EXISTS `SMS_OutputOrder`;
CREATE TABLE `SMS_OutputOrder` (
  `OutputOrderID` BIGINT NOT NULL AUTO_INCREMENT,
  `OutputOrderCode` VARCHAR(255) NULL,
  `OutputTypeID` INT NULL,
  `OutputOrderDate` DATETIME NULL,
  `OutputOrderUser` BIGINT NULL,
  `OutputOrderStoreID` INT NULL,
  `Working` TEXT NULL,
  `ReceivedUser` BIGINT NULL,
  `PartnerID` BIGINT NULL,
  `ClassSubjectID` BIGINT NULL,
  `TotalQuantity` DECIMAL(18,4) NULL,
  `TotalGoodMoney` DECIMAL(18,4) NULL,
  `TotalVATMoney` DECIMAL(18,4) NULL,
  `TotalGSTMoney` DECIMAL(18,4) NULL,
  `TotalPSTMoney` DECIMAL(18,4) NULL,
  `TotalTaxMoney` DECIMAL(18,4) NULL,
  `TotalDiscountMoney` DECIMAL(18,4) NULL,
  `TotalPaymentMoney` DECIMAL(18,4) NULL,
  `TotalCostMoney` DECIMAL(18,4) NULL,
  `TotalMaterialMoney` DECIMAL(18,4) NULL,
  `Description` TEXT NULL,
  `IsCanceled` TINYINT(1) NOT NULL DEFAULT 0,
  `CancelReason` TEXT NULL,
  `IsReviewed` TINYINT(1) NOT NULL DEFAULT 0,
  `ReviewComment` TEXT NULL,
  `ReviewUser` VARCHAR(255) NULL,
  `ReviewDate` DATETIME NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `DeletedUser` VARCHAR(255) NULL,
  `DeletedDate` DATETIME NULL,
  `ContactID` INT NULL,
  `DeliveryAddress` TEXT NULL,
  `VehicleID` INT NULL,
  `PlanOutputDate` DATETIME NULL,
  `PayExpiredID` INT NULL,
  `PayExpiredDate` DATETIME NULL,
  `PaymentMethodID` INT NULL,
  `Saler` BIGINT NULL,
  `IsDone` TINYINT(1) NOT NULL DEFAULT 0,
  `IsFinished` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`OutputOrderID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputOrder_ADD`(
  IN `OutputOrderCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OutputTypeID` INT,
  IN `OutputOrderDate` DATETIME,
  IN `OutputOrderUser` BIGINT,
  IN `OutputOrderStoreID` INT,
  IN `Working` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceivedUser` BIGINT,
  IN `PartnerID` BIGINT,
  IN `ClassSubjectID` BIGINT,
  IN `TotalQuantity` DECIMAL(18,4),
  IN `TotalGoodMoney` DECIMAL(18,4),
  IN `TotalVATMoney` DECIMAL(18,4),
  IN `TotalGSTMoney` DECIMAL(18,4),
  IN `TotalPSTMoney` DECIMAL(18,4),
  IN `TotalTaxMoney` DECIMAL(18,4),
  IN `TotalDiscountMoney` DECIMAL(18,4),
  IN `TotalPaymentMoney` DECIMAL(18,4),
  IN `TotalCostMoney` DECIMAL(18,4),
  IN `TotalMaterialMoney` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsCanceled` TINYINT(1),
  IN `CancelReason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactID` INT,
  IN `DeliveryAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `VehicleID` INT,
  IN `PlanOutputDate` DATETIME,
  IN `PayExpiredID` INT,
  IN `PayExpiredDate` DATETIME,
  IN `PaymentMethodID` INT,
  IN `Saler` BIGINT,
  IN `IsDone` TINYINT(1),
  IN `IsFinished` TINYINT(1)
)
BEGIN
  INSERT INTO `SMS_OutputOrder` (`OutputOrderCode`, `OutputTypeID`, `OutputOrderDate`, `OutputOrderUser`, `OutputOrderStoreID`, `Working`, `ReceivedUser`, `PartnerID`, `ClassSubjectID`, `TotalQuantity`, `TotalGoodMoney`, `TotalVATMoney`, `TotalGSTMoney`, `TotalPSTMoney`, `TotalTaxMoney`, `TotalDiscountMoney`, `TotalPaymentMoney`, `TotalCostMoney`, `TotalMaterialMoney`, `Description`, `IsCanceled`, `CancelReason`, `IsReviewed`, `ReviewComment`, `ReviewUser`, `ReviewDate`, `CreatedUser`, `ContactID`, `DeliveryAddress`, `VehicleID`, `PlanOutputDate`, `PayExpiredID`, `PayExpiredDate`, `PaymentMethodID`, `Saler`, `IsDone`, `IsFinished`, `CreatedDate`)
  VALUES (`OutputOrderCode`, `OutputTypeID`, `OutputOrderDate`, `OutputOrderUser`, `OutputOrderStoreID`, `Working`, `ReceivedUser`, `PartnerID`, `ClassSubjectID`, `TotalQuantity`, `TotalGoodMoney`, `TotalVATMoney`, `TotalGSTMoney`, `TotalPSTMoney`, `TotalTaxMoney`, `TotalDiscountMoney`, `TotalPaymentMoney`, `TotalCostMoney`, `TotalMaterialMoney`, `Description`, IFNULL(`IsCanceled`, 0), `CancelReason`, IFNULL(`IsReviewed`, 0), `ReviewComment`, `ReviewUser`, `ReviewDate`, `CreatedUser`, `ContactID`, `DeliveryAddress`, `VehicleID`, `PlanOutputDate`, `PayExpiredID`, `PayExpiredDate`, `PaymentMethodID`, `Saler`, IFNULL(`IsDone`, 0), IFNULL(`IsFinished`, 0), NOW());
  SELECT LAST_INSERT_ID() AS `OutputOrderID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputOrder_EDIT`(
  IN `OutputOrderID` BIGINT,
  IN `OutputOrderCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OutputTypeID` INT,
  IN `OutputOrderDate` DATETIME,
  IN `OutputOrderUser` BIGINT,
  IN `OutputOrderStoreID` INT,
  IN `Working` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceivedUser` BIGINT,
  IN `PartnerID` BIGINT,
  IN `ClassSubjectID` BIGINT,
  IN `TotalQuantity` DECIMAL(18,4),
  IN `TotalGoodMoney` DECIMAL(18,4),
  IN `TotalVATMoney` DECIMAL(18,4),
  IN `TotalGSTMoney` DECIMAL(18,4),
  IN `TotalPSTMoney` DECIMAL(18,4),
  IN `TotalTaxMoney` DECIMAL(18,4),
  IN `TotalDiscountMoney` DECIMAL(18,4),
  IN `TotalPaymentMoney` DECIMAL(18,4),
  IN `TotalCostMoney` DECIMAL(18,4),
  IN `TotalMaterialMoney` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsCanceled` TINYINT(1),
  IN `CancelReason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactID` INT,
  IN `DeliveryAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `VehicleID` INT,
  IN `PlanOutputDate` DATETIME,
  IN `PayExpiredID` INT,
  IN `PayExpiredDate` DATETIME,
  IN `PaymentMethodID` INT,
  IN `Saler` BIGINT,
  IN `IsDone` TINYINT(1),
  IN `IsFinished` TINYINT(1)
)
BEGIN
  UPDATE `SMS_OutputOrder` t SET
    t.`OutputOrderCode` = `OutputOrderCode`,
    t.`OutputTypeID` = `OutputTypeID`,
    t.`OutputOrderDate` = `OutputOrderDate`,
    t.`OutputOrderUser` = `OutputOrderUser`,
    t.`OutputOrderStoreID` = `OutputOrderStoreID`,
    t.`Working` = `Working`,
    t.`ReceivedUser` = `ReceivedUser`,
    t.`PartnerID` = `PartnerID`,
    t.`ClassSubjectID` = `ClassSubjectID`,
    t.`TotalQuantity` = `TotalQuantity`,
    t.`TotalGoodMoney` = `TotalGoodMoney`,
    t.`TotalVATMoney` = `TotalVATMoney`,
    t.`TotalGSTMoney` = `TotalGSTMoney`,
    t.`TotalPSTMoney` = `TotalPSTMoney`,
    t.`TotalTaxMoney` = `TotalTaxMoney`,
    t.`TotalDiscountMoney` = `TotalDiscountMoney`,
    t.`TotalPaymentMoney` = `TotalPaymentMoney`,
    t.`TotalCostMoney` = `TotalCostMoney`,
    t.`TotalMaterialMoney` = `TotalMaterialMoney`,
    t.`Description` = `Description`,
    t.`IsCanceled` = IFNULL(`IsCanceled`, t.`IsCanceled`),
    t.`CancelReason` = `CancelReason`,
    t.`IsReviewed` = IFNULL(`IsReviewed`, t.`IsReviewed`),
    t.`ReviewComment` = `ReviewComment`,
    t.`ReviewUser` = `ReviewUser`,
    t.`ReviewDate` = `ReviewDate`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`ContactID` = `ContactID`,
    t.`DeliveryAddress` = `DeliveryAddress`,
    t.`VehicleID` = `VehicleID`,
    t.`PlanOutputDate` = `PlanOutputDate`,
    t.`PayExpiredID` = `PayExpiredID`,
    t.`PayExpiredDate` = `PayExpiredDate`,
    t.`PaymentMethodID` = `PaymentMethodID`,
    t.`Saler` = `Saler`,
    t.`IsDone` = IFNULL(`IsDone`, t.`IsDone`),
    t.`IsFinished` = IFNULL(`IsFinished`, t.`IsFinished`),
    t.`UpdatedDate` = NOW()
  WHERE t.`OutputOrderID` = `OutputOrderID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputOrder_DELETE`(
  IN `OutputOrderID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_OutputOrder` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`OutputOrderID` = `OutputOrderID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputOrder_GET`(
  IN `OutputOrderID` BIGINT
)
BEGIN
  SELECT t.* FROM `SMS_OutputOrder` t
  WHERE t.`OutputOrderID` = `OutputOrderID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputOrder_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_OutputOrder` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`OutputOrderID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputOrder_SEARCH`(
  IN `OutputOrderID` BIGINT,
  IN `OutputOrderCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OutputTypeID` INT,
  IN `OutputOrderDate` DATETIME,
  IN `OutputOrderUser` BIGINT,
  IN `OutputOrderStoreID` INT,
  IN `Working` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceivedUser` BIGINT,
  IN `PartnerID` BIGINT,
  IN `ClassSubjectID` BIGINT,
  IN `TotalQuantity` DECIMAL(18,4),
  IN `TotalGoodMoney` DECIMAL(18,4),
  IN `TotalVATMoney` DECIMAL(18,4),
  IN `TotalGSTMoney` DECIMAL(18,4),
  IN `TotalPSTMoney` DECIMAL(18,4),
  IN `TotalTaxMoney` DECIMAL(18,4),
  IN `TotalDiscountMoney` DECIMAL(18,4),
  IN `TotalPaymentMoney` DECIMAL(18,4),
  IN `TotalCostMoney` DECIMAL(18,4),
  IN `TotalMaterialMoney` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsCanceled` TINYINT(1),
  IN `CancelReason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewDate` DATETIME,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDeleted` TINYINT(1),
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeletedDate` DATETIME,
  IN `ContactID` INT,
  IN `DeliveryAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `VehicleID` INT,
  IN `PlanOutputDate` DATETIME,
  IN `PayExpiredID` INT,
  IN `PayExpiredDate` DATETIME,
  IN `PaymentMethodID` INT,
  IN `Saler` BIGINT,
  IN `IsDone` TINYINT(1),
  IN `IsFinished` TINYINT(1)
)
BEGIN
  SELECT t.* FROM `SMS_OutputOrder` t
  WHERE (`OutputOrderID` IS NULL OR t.`OutputOrderID` = `OutputOrderID`)
    AND (`OutputOrderCode` IS NULL OR `OutputOrderCode` = '' OR t.`OutputOrderCode` = `OutputOrderCode`)
    AND (`OutputTypeID` IS NULL OR t.`OutputTypeID` = `OutputTypeID`)
    AND (`OutputOrderDate` IS NULL OR t.`OutputOrderDate` = `OutputOrderDate`)
    AND (`OutputOrderUser` IS NULL OR t.`OutputOrderUser` = `OutputOrderUser`)
    AND (`OutputOrderStoreID` IS NULL OR t.`OutputOrderStoreID` = `OutputOrderStoreID`)
    AND (`Working` IS NULL OR `Working` = '' OR t.`Working` = `Working`)
    AND (`ReceivedUser` IS NULL OR t.`ReceivedUser` = `ReceivedUser`)
    AND (`PartnerID` IS NULL OR t.`PartnerID` = `PartnerID`)
    AND (`ClassSubjectID` IS NULL OR t.`ClassSubjectID` = `ClassSubjectID`)
    AND (`TotalQuantity` IS NULL OR t.`TotalQuantity` = `TotalQuantity`)
    AND (`TotalGoodMoney` IS NULL OR t.`TotalGoodMoney` = `TotalGoodMoney`)
    AND (`TotalVATMoney` IS NULL OR t.`TotalVATMoney` = `TotalVATMoney`)
    AND (`TotalGSTMoney` IS NULL OR t.`TotalGSTMoney` = `TotalGSTMoney`)
    AND (`TotalPSTMoney` IS NULL OR t.`TotalPSTMoney` = `TotalPSTMoney`)
    AND (`TotalTaxMoney` IS NULL OR t.`TotalTaxMoney` = `TotalTaxMoney`)
    AND (`TotalDiscountMoney` IS NULL OR t.`TotalDiscountMoney` = `TotalDiscountMoney`)
    AND (`TotalPaymentMoney` IS NULL OR t.`TotalPaymentMoney` = `TotalPaymentMoney`)
    AND (`TotalCostMoney` IS NULL OR t.`TotalCostMoney` = `TotalCostMoney`)
    AND (`TotalMaterialMoney` IS NULL OR t.`TotalMaterialMoney` = `TotalMaterialMoney`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsCanceled` IS NULL OR t.`IsCanceled` = `IsCanceled`)
    AND (`CancelReason` IS NULL OR `CancelReason` = '' OR t.`CancelReason` = `CancelReason`)
    AND (`IsReviewed` IS NULL OR t.`IsReviewed` = `IsReviewed`)
    AND (`ReviewComment` IS NULL OR `ReviewComment` = '' OR t.`ReviewComment` = `ReviewComment`)
    AND (`ReviewUser` IS NULL OR `ReviewUser` = '' OR t.`ReviewUser` = `ReviewUser`)
    AND (`ReviewDate` IS NULL OR t.`ReviewDate` = `ReviewDate`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`ContactID` IS NULL OR t.`ContactID` = `ContactID`)
    AND (`DeliveryAddress` IS NULL OR `DeliveryAddress` = '' OR t.`DeliveryAddress` = `DeliveryAddress`)
    AND (`VehicleID` IS NULL OR t.`VehicleID` = `VehicleID`)
    AND (`PlanOutputDate` IS NULL OR t.`PlanOutputDate` = `PlanOutputDate`)
    AND (`PayExpiredID` IS NULL OR t.`PayExpiredID` = `PayExpiredID`)
    AND (`PayExpiredDate` IS NULL OR t.`PayExpiredDate` = `PayExpiredDate`)
    AND (`PaymentMethodID` IS NULL OR t.`PaymentMethodID` = `PaymentMethodID`)
    AND (`Saler` IS NULL OR t.`Saler` = `Saler`)
    AND (`IsDone` IS NULL OR t.`IsDone` = `IsDone`)
    AND (`IsFinished` IS NULL OR t.`IsFinished` = `IsFinished`)
  ORDER BY t.`OutputOrderID`;
END$$
DELIMITER ;

-- SMS_OutputOrderDetail (SMSObject/src/SMS_OutputOrderDetail.cs)
DROP TABLE IF EXISTS `SMS_OutputOrderDetail`;
CREATE TABLE `SMS_OutputOrderDetail` (
  `OutputOrderDetailID` BIGINT NOT NULL AUTO_INCREMENT,
  `OutputOrderID` BIGINT NULL,
  `ItemID` BIGINT NULL,
  `ItemOtherName` TEXT NULL,
  `CostPrice` DECIMAL(18,4) NULL,
  `OutputPrice` DECIMAL(18,4) NULL,
  `Discount` DECIMAL(18,4) NULL,
  `VAT` INT NULL,
  `GST` INT NULL,
  `PST` INT NULL,
  `Quantity` DECIMAL(18,4) NULL,
  `GoodMoney` DECIMAL(18,4) NULL,
  `VATMoney` DECIMAL(18,4) NULL,
  `GSTMoney` DECIMAL(18,4) NULL,
  `PSTMoney` DECIMAL(18,4) NULL,
  `TaxMoney` DECIMAL(18,4) NULL,
  `Money` DECIMAL(18,4) NULL,
  `PackedNo` VARCHAR(255) NULL,
  `WithinGST` TINYINT(1) NOT NULL DEFAULT 0,
  `WithinPST` TINYINT(1) NOT NULL DEFAULT 0,
  `IsDiscountForSaler` TINYINT(1) NOT NULL DEFAULT 0,
  `IsDiscountForPartner` TINYINT(1) NOT NULL DEFAULT 0,
  `ItemPromotionID` BIGINT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`OutputOrderDetailID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputOrderDetail_ADD`(
  IN `OutputOrderID` BIGINT,
  IN `ItemID` BIGINT,
  IN `ItemOtherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CostPrice` DECIMAL(18,4),
  IN `OutputPrice` DECIMAL(18,4),
  IN `Discount` DECIMAL(18,4),
  IN `VAT` INT,
  IN `GST` INT,
  IN `PST` INT,
  IN `Quantity` DECIMAL(18,4),
  IN `GoodMoney` DECIMAL(18,4),
  IN `VATMoney` DECIMAL(18,4),
  IN `GSTMoney` DECIMAL(18,4),
  IN `PSTMoney` DECIMAL(18,4),
  IN `TaxMoney` DECIMAL(18,4),
  IN `Money` DECIMAL(18,4),
  IN `PackedNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WithinGST` TINYINT(1),
  IN `WithinPST` TINYINT(1),
  IN `IsDiscountForSaler` TINYINT(1),
  IN `IsDiscountForPartner` TINYINT(1),
  IN `ItemPromotionID` BIGINT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SMS_OutputOrderDetail` (`OutputOrderID`, `ItemID`, `ItemOtherName`, `CostPrice`, `OutputPrice`, `Discount`, `VAT`, `GST`, `PST`, `Quantity`, `GoodMoney`, `VATMoney`, `GSTMoney`, `PSTMoney`, `TaxMoney`, `Money`, `PackedNo`, `WithinGST`, `WithinPST`, `IsDiscountForSaler`, `IsDiscountForPartner`, `ItemPromotionID`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`OutputOrderID`, `ItemID`, `ItemOtherName`, `CostPrice`, `OutputPrice`, `Discount`, `VAT`, `GST`, `PST`, `Quantity`, `GoodMoney`, `VATMoney`, `GSTMoney`, `PSTMoney`, `TaxMoney`, `Money`, `PackedNo`, IFNULL(`WithinGST`, 0), IFNULL(`WithinPST`, 0), IFNULL(`IsDiscountForSaler`, 0), IFNULL(`IsDiscountForPartner`, 0), `ItemPromotionID`, `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `OutputOrderDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputOrderDetail_EDIT`(
  IN `OutputOrderDetailID` BIGINT,
  IN `OutputOrderID` BIGINT,
  IN `ItemID` BIGINT,
  IN `ItemOtherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CostPrice` DECIMAL(18,4),
  IN `OutputPrice` DECIMAL(18,4),
  IN `Discount` DECIMAL(18,4),
  IN `VAT` INT,
  IN `GST` INT,
  IN `PST` INT,
  IN `Quantity` DECIMAL(18,4),
  IN `GoodMoney` DECIMAL(18,4),
  IN `VATMoney` DECIMAL(18,4),
  IN `GSTMoney` DECIMAL(18,4),
  IN `PSTMoney` DECIMAL(18,4),
  IN `TaxMoney` DECIMAL(18,4),
  IN `Money` DECIMAL(18,4),
  IN `PackedNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WithinGST` TINYINT(1),
  IN `WithinPST` TINYINT(1),
  IN `IsDiscountForSaler` TINYINT(1),
  IN `IsDiscountForPartner` TINYINT(1),
  IN `ItemPromotionID` BIGINT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_OutputOrderDetail` t SET
    t.`OutputOrderID` = `OutputOrderID`,
    t.`ItemID` = `ItemID`,
    t.`ItemOtherName` = `ItemOtherName`,
    t.`CostPrice` = `CostPrice`,
    t.`OutputPrice` = `OutputPrice`,
    t.`Discount` = `Discount`,
    t.`VAT` = `VAT`,
    t.`GST` = `GST`,
    t.`PST` = `PST`,
    t.`Quantity` = `Quantity`,
    t.`GoodMoney` = `GoodMoney`,
    t.`VATMoney` = `VATMoney`,
    t.`GSTMoney` = `GSTMoney`,
    t.`PSTMoney` = `PSTMoney`,
    t.`TaxMoney` = `TaxMoney`,
    t.`Money` = `Money`,
    t.`PackedNo` = `PackedNo`,
    t.`WithinGST` = IFNULL(`WithinGST`, t.`WithinGST`),
    t.`WithinPST` = IFNULL(`WithinPST`, t.`WithinPST`),
    t.`IsDiscountForSaler` = IFNULL(`IsDiscountForSaler`, t.`IsDiscountForSaler`),
    t.`IsDiscountForPartner` = IFNULL(`IsDiscountForPartner`, t.`IsDiscountForPartner`),
    t.`ItemPromotionID` = `ItemPromotionID`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`OutputOrderDetailID` = `OutputOrderDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputOrderDetail_DELETE`(
  IN `OutputOrderDetailID` BIGINT
)
BEGIN
  DELETE t FROM `SMS_OutputOrderDetail` t
  WHERE t.`OutputOrderDetailID` = `OutputOrderDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputOrderDetail_GET`(
  IN `OutputOrderDetailID` BIGINT
)
BEGIN
  SELECT t.* FROM `SMS_OutputOrderDetail` t
  WHERE t.`OutputOrderDetailID` = `OutputOrderDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputOrderDetail_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_OutputOrderDetail` t
  ORDER BY t.`OutputOrderDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputOrderDetail_SEARCH`(
  IN `OutputOrderDetailID` BIGINT,
  IN `OutputOrderID` BIGINT,
  IN `ItemID` BIGINT,
  IN `ItemOtherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CostPrice` DECIMAL(18,4),
  IN `OutputPrice` DECIMAL(18,4),
  IN `Discount` DECIMAL(18,4),
  IN `VAT` INT,
  IN `GST` INT,
  IN `PST` INT,
  IN `Quantity` DECIMAL(18,4),
  IN `GoodMoney` DECIMAL(18,4),
  IN `VATMoney` DECIMAL(18,4),
  IN `GSTMoney` DECIMAL(18,4),
  IN `PSTMoney` DECIMAL(18,4),
  IN `TaxMoney` DECIMAL(18,4),
  IN `Money` DECIMAL(18,4),
  IN `PackedNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WithinGST` TINYINT(1),
  IN `WithinPST` TINYINT(1),
  IN `IsDiscountForSaler` TINYINT(1),
  IN `IsDiscountForPartner` TINYINT(1),
  IN `ItemPromotionID` BIGINT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SMS_OutputOrderDetail` t
  WHERE (`OutputOrderDetailID` IS NULL OR t.`OutputOrderDetailID` = `OutputOrderDetailID`)
    AND (`OutputOrderID` IS NULL OR t.`OutputOrderID` = `OutputOrderID`)
    AND (`ItemID` IS NULL OR t.`ItemID` = `ItemID`)
    AND (`ItemOtherName` IS NULL OR `ItemOtherName` = '' OR t.`ItemOtherName` = `ItemOtherName`)
    AND (`CostPrice` IS NULL OR t.`CostPrice` = `CostPrice`)
    AND (`OutputPrice` IS NULL OR t.`OutputPrice` = `OutputPrice`)
    AND (`Discount` IS NULL OR t.`Discount` = `Discount`)
    AND (`VAT` IS NULL OR t.`VAT` = `VAT`)
    AND (`GST` IS NULL OR t.`GST` = `GST`)
    AND (`PST` IS NULL OR t.`PST` = `PST`)
    AND (`Quantity` IS NULL OR t.`Quantity` = `Quantity`)
    AND (`GoodMoney` IS NULL OR t.`GoodMoney` = `GoodMoney`)
    AND (`VATMoney` IS NULL OR t.`VATMoney` = `VATMoney`)
    AND (`GSTMoney` IS NULL OR t.`GSTMoney` = `GSTMoney`)
    AND (`PSTMoney` IS NULL OR t.`PSTMoney` = `PSTMoney`)
    AND (`TaxMoney` IS NULL OR t.`TaxMoney` = `TaxMoney`)
    AND (`Money` IS NULL OR t.`Money` = `Money`)
    AND (`PackedNo` IS NULL OR `PackedNo` = '' OR t.`PackedNo` = `PackedNo`)
    AND (`WithinGST` IS NULL OR t.`WithinGST` = `WithinGST`)
    AND (`WithinPST` IS NULL OR t.`WithinPST` = `WithinPST`)
    AND (`IsDiscountForSaler` IS NULL OR t.`IsDiscountForSaler` = `IsDiscountForSaler`)
    AND (`IsDiscountForPartner` IS NULL OR t.`IsDiscountForPartner` = `IsDiscountForPartner`)
    AND (`ItemPromotionID` IS NULL OR t.`ItemPromotionID` = `ItemPromotionID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`OutputOrderDetailID`;
END$$
DELIMITER ;

-- SMS_OutputType (SMSObject/src/SMS_OutputType.cs)
DROP TABLE IF EXISTS `SMS_OutputType`;
CREATE TABLE `SMS_OutputType` (
  `OutputTypeID` INT NOT NULL AUTO_INCREMENT,
  `OutputTypeCode` VARCHAR(255) NULL,
  `OutputTypeName` TEXT NULL,
  `OutputTypeNameEn` TEXT NULL,
  `IsReturnOutput` TINYINT(1) NOT NULL DEFAULT 0,
  `IsFollowOrder` TINYINT(1) NOT NULL DEFAULT 0,
  `IsPrivateOutput` TINYINT(1) NOT NULL DEFAULT 0,
  `IsForClass` TINYINT(1) NOT NULL DEFAULT 0,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `ReportTemplate` TEXT NULL,
  PRIMARY KEY (`OutputTypeID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputType_ADD`(
  IN `OutputTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OutputTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OutputTypeNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReturnOutput` TINYINT(1),
  IN `IsFollowOrder` TINYINT(1),
  IN `IsPrivateOutput` TINYINT(1),
  IN `IsForClass` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReportTemplate` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SMS_OutputType` (`OutputTypeCode`, `OutputTypeName`, `OutputTypeNameEn`, `IsReturnOutput`, `IsFollowOrder`, `IsPrivateOutput`, `IsForClass`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `ReportTemplate`, `CreatedDate`)
  VALUES (`OutputTypeCode`, `OutputTypeName`, `OutputTypeNameEn`, IFNULL(`IsReturnOutput`, 0), IFNULL(`IsFollowOrder`, 0), IFNULL(`IsPrivateOutput`, 0), IFNULL(`IsForClass`, 0), `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, `ReportTemplate`, NOW());
  SELECT LAST_INSERT_ID() AS `OutputTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputType_EDIT`(
  IN `OutputTypeID` INT,
  IN `OutputTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OutputTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OutputTypeNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReturnOutput` TINYINT(1),
  IN `IsFollowOrder` TINYINT(1),
  IN `IsPrivateOutput` TINYINT(1),
  IN `IsForClass` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReportTemplate` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_OutputType` t SET
    t.`OutputTypeCode` = `OutputTypeCode`,
    t.`OutputTypeName` = `OutputTypeName`,
    t.`OutputTypeNameEn` = `OutputTypeNameEn`,
    t.`IsReturnOutput` = IFNULL(`IsReturnOutput`, t.`IsReturnOutput`),
    t.`IsFollowOrder` = IFNULL(`IsFollowOrder`, t.`IsFollowOrder`),
    t.`IsPrivateOutput` = IFNULL(`IsPrivateOutput`, t.`IsPrivateOutput`),
    t.`IsForClass` = IFNULL(`IsForClass`, t.`IsForClass`),
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`ReportTemplate` = `ReportTemplate`,
    t.`UpdatedDate` = NOW()
  WHERE t.`OutputTypeID` = `OutputTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputType_DELETE`(
  IN `OutputTypeID` INT
)
BEGIN
  DELETE t FROM `SMS_OutputType` t
  WHERE t.`OutputTypeID` = `OutputTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputType_GET`(
  IN `OutputTypeID` INT
)
BEGIN
  SELECT t.* FROM `SMS_OutputType` t
  WHERE t.`OutputTypeID` = `OutputTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputType_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_OutputType` t
  ORDER BY t.`OutputTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputType_SEARCH`(
  IN `OutputTypeID` INT,
  IN `OutputTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OutputTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OutputTypeNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReturnOutput` TINYINT(1),
  IN `IsFollowOrder` TINYINT(1),
  IN `IsPrivateOutput` TINYINT(1),
  IN `IsForClass` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReportTemplate` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SMS_OutputType` t
  WHERE (`OutputTypeID` IS NULL OR t.`OutputTypeID` = `OutputTypeID`)
    AND (`OutputTypeCode` IS NULL OR `OutputTypeCode` = '' OR t.`OutputTypeCode` = `OutputTypeCode`)
    AND (`OutputTypeName` IS NULL OR `OutputTypeName` = '' OR t.`OutputTypeName` = `OutputTypeName`)
    AND (`OutputTypeNameEn` IS NULL OR `OutputTypeNameEn` = '' OR t.`OutputTypeNameEn` = `OutputTypeNameEn`)
    AND (`IsReturnOutput` IS NULL OR t.`IsReturnOutput` = `IsReturnOutput`)
    AND (`IsFollowOrder` IS NULL OR t.`IsFollowOrder` = `IsFollowOrder`)
    AND (`IsPrivateOutput` IS NULL OR t.`IsPrivateOutput` = `IsPrivateOutput`)
    AND (`IsForClass` IS NULL OR t.`IsForClass` = `IsForClass`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`ReportTemplate` IS NULL OR `ReportTemplate` = '' OR t.`ReportTemplate` = `ReportTemplate`)
  ORDER BY t.`OutputTypeID`;
END$$
DELIMITER ;

-- SMS_OutputVoucher (SMSObject/src/SMS_OutputVoucher.cs)
DROP TABLE IF EXISTS `SMS_OutputVoucher`;
CREATE TABLE `SMS_OutputVoucher` (
  `OutputVoucherID` BIGINT NOT NULL AUTO_INCREMENT,
  `OutputVoucherCode` VARCHAR(255) NULL,
  `OutputTypeID` INT NULL,
  `OutputOrderID` BIGINT NULL,
  `InputVoucherID` BIGINT NULL,
  `OutputDate` DATETIME NULL,
  `OutputUser` BIGINT NULL,
  `ReceiptUser` BIGINT NULL,
  `OutputStoreID` INT NULL,
  `Working` TEXT NULL,
  `ReceivedUser` BIGINT NULL,
  `PartnerID` BIGINT NULL,
  `ClassSubjectID` BIGINT NULL,
  `CustomerGroupCode` VARCHAR(255) NULL,
  `InvoiceNo` VARCHAR(255) NULL,
  `InvoiceDate` DATETIME NULL,
  `TotalQuantity` DECIMAL(18,4) NULL,
  `TotalGoodMoney` DECIMAL(18,4) NULL,
  `TotalVATMoney` DECIMAL(18,4) NULL,
  `TotalGSTMoney` DECIMAL(18,4) NULL,
  `TotalPSTMoney` DECIMAL(18,4) NULL,
  `TotalTaxMoney` DECIMAL(18,4) NULL,
  `TotalDiscountMoney` DECIMAL(18,4) NULL,
  `TotalPaymentMoney` DECIMAL(18,4) NULL,
  `TotalCostMoney` DECIMAL(18,4) NULL,
  `TotalProfitMoney` DECIMAL(18,4) NULL,
  `IsDiscountForPresenter` TINYINT(1) NOT NULL DEFAULT 0,
  `IsRealOutput` TINYINT(1) NOT NULL DEFAULT 0,
  `IsRetailOutput` TINYINT(1) NOT NULL DEFAULT 0,
  `IsLayawaySale` TINYINT(1) NOT NULL DEFAULT 0,
  `PayExpiredDate` DATETIME NULL,
  `Description` TEXT NULL,
  `IsCanceled` TINYINT(1) NOT NULL DEFAULT 0,
  `CancelReason` TEXT NULL,
  `IsReviewed` TINYINT(1) NOT NULL DEFAULT 0,
  `ReviewComment` TEXT NULL,
  `ReviewUser` VARCHAR(255) NULL,
  `ReviewDate` DATETIME NULL,
  `IsLocked` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `DeletedUser` VARCHAR(255) NULL,
  `DeletedDate` DATETIME NULL,
  `ContactID` INT NULL,
  `DeliveryAddress` TEXT NULL,
  `VehicleID` INT NULL,
  `VehicleID1` INT NULL,
  `PlanOutputDate` DATETIME NULL,
  `MakeVoucherDate` DATETIME NULL,
  `PaymentMethodID` INT NULL,
  `Saler` BIGINT NULL,
  `FromAccountID` INT NULL,
  `ToAccountID` INT NULL,
  `PayExpiredID` INT NULL,
  `TotalPackedCount` INT NULL,
  `ExpiredDate` DATETIME NULL,
  `PlanDeliveryDate` DATETIME NULL,
  `DeliveryDate` DATETIME NULL,
  `DeliveryUser` BIGINT NULL,
  `DeliveryDesc` TEXT NULL,
  `ReceivedDate` DATETIME NULL,
  `IsFinish` TINYINT(1) NOT NULL DEFAULT 0,
  `DeliveryCost1` DECIMAL(18,4) NULL,
  `DeliveryCost2` DECIMAL(18,4) NULL,
  `DeliveryCost3` DECIMAL(18,4) NULL,
  `MoneyDeliveryUser` DECIMAL(18,4) NULL,
  `VehicleOrderIndex` INT NULL,
  `DistanceID` INT NULL,
  `BulkyID` INT NULL,
  `StatusID` INT NULL,
  `HandlerEmployeeID` BIGINT NULL,
  `LastestHistoryID` BIGINT NULL,
  `ProcessID` BIGINT NULL,
  `WorkerOrderIndex` INT NULL,
  PRIMARY KEY (`OutputVoucherID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputVoucher_ADD`(
  IN `OutputVoucherCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OutputTypeID` INT,
  IN `OutputOrderID` BIGINT,
  IN `InputVoucherID` BIGINT,
  IN `OutputDate` DATETIME,
  IN `OutputUser` BIGINT,
  IN `ReceiptUser` BIGINT,
  IN `OutputStoreID` INT,
  IN `Working` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceivedUser` BIGINT,
  IN `PartnerID` BIGINT,
  IN `ClassSubjectID` BIGINT,
  IN `CustomerGroupCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InvoiceNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InvoiceDate` DATETIME,
  IN `TotalQuantity` DECIMAL(18,4),
  IN `TotalGoodMoney` DECIMAL(18,4),
  IN `TotalVATMoney` DECIMAL(18,4),
  IN `TotalGSTMoney` DECIMAL(18,4),
  IN `TotalPSTMoney` DECIMAL(18,4),
  IN `TotalTaxMoney` DECIMAL(18,4),
  IN `TotalDiscountMoney` DECIMAL(18,4),
  IN `TotalPaymentMoney` DECIMAL(18,4),
  IN `TotalCostMoney` DECIMAL(18,4),
  IN `TotalProfitMoney` DECIMAL(18,4),
  IN `IsDiscountForPresenter` TINYINT(1),
  IN `IsRealOutput` TINYINT(1),
  IN `IsRetailOutput` TINYINT(1),
  IN `IsLayawaySale` TINYINT(1),
  IN `PayExpiredDate` DATETIME,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsCanceled` TINYINT(1),
  IN `CancelReason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewDate` DATETIME,
  IN `IsLocked` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactID` INT,
  IN `DeliveryAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `VehicleID` INT,
  IN `VehicleID1` INT,
  IN `PlanOutputDate` DATETIME,
  IN `MakeVoucherDate` DATETIME,
  IN `PaymentMethodID` INT,
  IN `Saler` BIGINT,
  IN `FromAccountID` INT,
  IN `ToAccountID` INT,
  IN `PayExpiredID` INT,
  IN `TotalPackedCount` INT,
  IN `ExpiredDate` DATETIME,
  IN `PlanDeliveryDate` DATETIME,
  IN `DeliveryDate` DATETIME,
  IN `DeliveryUser` BIGINT,
  IN `DeliveryDesc` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceivedDate` DATETIME,
  IN `IsFinish` TINYINT(1),
  IN `DeliveryCost1` DECIMAL(18,4),
  IN `DeliveryCost2` DECIMAL(18,4),
  IN `DeliveryCost3` DECIMAL(18,4),
  IN `MoneyDeliveryUser` DECIMAL(18,4),
  IN `VehicleOrderIndex` INT,
  IN `DistanceID` INT,
  IN `BulkyID` INT,
  IN `StatusID` INT,
  IN `HandlerEmployeeID` BIGINT,
  IN `LastestHistoryID` BIGINT,
  IN `ProcessID` BIGINT,
  IN `WorkerOrderIndex` INT
)
BEGIN
  INSERT INTO `SMS_OutputVoucher` (`OutputVoucherCode`, `OutputTypeID`, `OutputOrderID`, `InputVoucherID`, `OutputDate`, `OutputUser`, `ReceiptUser`, `OutputStoreID`, `Working`, `ReceivedUser`, `PartnerID`, `ClassSubjectID`, `CustomerGroupCode`, `InvoiceNo`, `InvoiceDate`, `TotalQuantity`, `TotalGoodMoney`, `TotalVATMoney`, `TotalGSTMoney`, `TotalPSTMoney`, `TotalTaxMoney`, `TotalDiscountMoney`, `TotalPaymentMoney`, `TotalCostMoney`, `TotalProfitMoney`, `IsDiscountForPresenter`, `IsRealOutput`, `IsRetailOutput`, `IsLayawaySale`, `PayExpiredDate`, `Description`, `IsCanceled`, `CancelReason`, `IsReviewed`, `ReviewComment`, `ReviewUser`, `ReviewDate`, `IsLocked`, `CreatedUser`, `ContactID`, `DeliveryAddress`, `VehicleID`, `VehicleID1`, `PlanOutputDate`, `MakeVoucherDate`, `PaymentMethodID`, `Saler`, `FromAccountID`, `ToAccountID`, `PayExpiredID`, `TotalPackedCount`, `ExpiredDate`, `PlanDeliveryDate`, `DeliveryDate`, `DeliveryUser`, `DeliveryDesc`, `ReceivedDate`, `IsFinish`, `DeliveryCost1`, `DeliveryCost2`, `DeliveryCost3`, `MoneyDeliveryUser`, `VehicleOrderIndex`, `DistanceID`, `BulkyID`, `StatusID`, `HandlerEmployeeID`, `LastestHistoryID`, `ProcessID`, `WorkerOrderIndex`, `CreatedDate`)
  VALUES (`OutputVoucherCode`, `OutputTypeID`, `OutputOrderID`, `InputVoucherID`, `OutputDate`, `OutputUser`, `ReceiptUser`, `OutputStoreID`, `Working`, `ReceivedUser`, `PartnerID`, `ClassSubjectID`, `CustomerGroupCode`, `InvoiceNo`, `InvoiceDate`, `TotalQuantity`, `TotalGoodMoney`, `TotalVATMoney`, `TotalGSTMoney`, `TotalPSTMoney`, `TotalTaxMoney`, `TotalDiscountMoney`, `TotalPaymentMoney`, `TotalCostMoney`, `TotalProfitMoney`, IFNULL(`IsDiscountForPresenter`, 0), IFNULL(`IsRealOutput`, 0), IFNULL(`IsRetailOutput`, 0), IFNULL(`IsLayawaySale`, 0), `PayExpiredDate`, `Description`, IFNULL(`IsCanceled`, 0), `CancelReason`, IFNULL(`IsReviewed`, 0), `ReviewComment`, `ReviewUser`, `ReviewDate`, IFNULL(`IsLocked`, 0), `CreatedUser`, `ContactID`, `DeliveryAddress`, `VehicleID`, `VehicleID1`, `PlanOutputDate`, `MakeVoucherDate`, `PaymentMethodID`, `Saler`, `FromAccountID`, `ToAccountID`, `PayExpiredID`, `TotalPackedCount`, `ExpiredDate`, `PlanDeliveryDate`, `DeliveryDate`, `DeliveryUser`, `DeliveryDesc`, `ReceivedDate`, IFNULL(`IsFinish`, 0), `DeliveryCost1`, `DeliveryCost2`, `DeliveryCost3`, `MoneyDeliveryUser`, `VehicleOrderIndex`, `DistanceID`, `BulkyID`, `StatusID`, `HandlerEmployeeID`, `LastestHistoryID`, `ProcessID`, `WorkerOrderIndex`, NOW());
  SELECT LAST_INSERT_ID() AS `OutputVoucherID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputVoucher_EDIT`(
  IN `OutputVoucherID` BIGINT,
  IN `OutputVoucherCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OutputTypeID` INT,
  IN `OutputOrderID` BIGINT,
  IN `InputVoucherID` BIGINT,
  IN `OutputDate` DATETIME,
  IN `OutputUser` BIGINT,
  IN `ReceiptUser` BIGINT,
  IN `OutputStoreID` INT,
  IN `Working` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceivedUser` BIGINT,
  IN `PartnerID` BIGINT,
  IN `ClassSubjectID` BIGINT,
  IN `CustomerGroupCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InvoiceNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InvoiceDate` DATETIME,
  IN `TotalQuantity` DECIMAL(18,4),
  IN `TotalGoodMoney` DECIMAL(18,4),
  IN `TotalVATMoney` DECIMAL(18,4),
  IN `TotalGSTMoney` DECIMAL(18,4),
  IN `TotalPSTMoney` DECIMAL(18,4),
  IN `TotalTaxMoney` DECIMAL(18,4),
  IN `TotalDiscountMoney` DECIMAL(18,4),
  IN `TotalPaymentMoney` DECIMAL(18,4),
  IN `TotalCostMoney` DECIMAL(18,4),
  IN `TotalProfitMoney` DECIMAL(18,4),
  IN `IsDiscountForPresenter` TINYINT(1),
  IN `IsRealOutput` TINYINT(1),
  IN `IsRetailOutput` TINYINT(1),
  IN `IsLayawaySale` TINYINT(1),
  IN `PayExpiredDate` DATETIME,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsCanceled` TINYINT(1),
  IN `CancelReason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewDate` DATETIME,
  IN `IsLocked` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactID` INT,
  IN `DeliveryAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `VehicleID` INT,
  IN `VehicleID1` INT,
  IN `PlanOutputDate` DATETIME,
  IN `MakeVoucherDate` DATETIME,
  IN `PaymentMethodID` INT,
  IN `Saler` BIGINT,
  IN `FromAccountID` INT,
  IN `ToAccountID` INT,
  IN `PayExpiredID` INT,
  IN `TotalPackedCount` INT,
  IN `ExpiredDate` DATETIME,
  IN `PlanDeliveryDate` DATETIME,
  IN `DeliveryDate` DATETIME,
  IN `DeliveryUser` BIGINT,
  IN `DeliveryDesc` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceivedDate` DATETIME,
  IN `IsFinish` TINYINT(1),
  IN `DeliveryCost1` DECIMAL(18,4),
  IN `DeliveryCost2` DECIMAL(18,4),
  IN `DeliveryCost3` DECIMAL(18,4),
  IN `MoneyDeliveryUser` DECIMAL(18,4),
  IN `VehicleOrderIndex` INT,
  IN `DistanceID` INT,
  IN `BulkyID` INT,
  IN `StatusID` INT,
  IN `HandlerEmployeeID` BIGINT,
  IN `LastestHistoryID` BIGINT,
  IN `ProcessID` BIGINT,
  IN `WorkerOrderIndex` INT
)
BEGIN
  UPDATE `SMS_OutputVoucher` t SET
    t.`OutputVoucherCode` = `OutputVoucherCode`,
    t.`OutputTypeID` = `OutputTypeID`,
    t.`OutputOrderID` = `OutputOrderID`,
    t.`InputVoucherID` = `InputVoucherID`,
    t.`OutputDate` = `OutputDate`,
    t.`OutputUser` = `OutputUser`,
    t.`ReceiptUser` = `ReceiptUser`,
    t.`OutputStoreID` = `OutputStoreID`,
    t.`Working` = `Working`,
    t.`ReceivedUser` = `ReceivedUser`,
    t.`PartnerID` = `PartnerID`,
    t.`ClassSubjectID` = `ClassSubjectID`,
    t.`CustomerGroupCode` = `CustomerGroupCode`,
    t.`InvoiceNo` = `InvoiceNo`,
    t.`InvoiceDate` = `InvoiceDate`,
    t.`TotalQuantity` = `TotalQuantity`,
    t.`TotalGoodMoney` = `TotalGoodMoney`,
    t.`TotalVATMoney` = `TotalVATMoney`,
    t.`TotalGSTMoney` = `TotalGSTMoney`,
    t.`TotalPSTMoney` = `TotalPSTMoney`,
    t.`TotalTaxMoney` = `TotalTaxMoney`,
    t.`TotalDiscountMoney` = `TotalDiscountMoney`,
    t.`TotalPaymentMoney` = `TotalPaymentMoney`,
    t.`TotalCostMoney` = `TotalCostMoney`,
    t.`TotalProfitMoney` = `TotalProfitMoney`,
    t.`IsDiscountForPresenter` = IFNULL(`IsDiscountForPresenter`, t.`IsDiscountForPresenter`),
    t.`IsRealOutput` = IFNULL(`IsRealOutput`, t.`IsRealOutput`),
    t.`IsRetailOutput` = IFNULL(`IsRetailOutput`, t.`IsRetailOutput`),
    t.`IsLayawaySale` = IFNULL(`IsLayawaySale`, t.`IsLayawaySale`),
    t.`PayExpiredDate` = `PayExpiredDate`,
    t.`Description` = `Description`,
    t.`IsCanceled` = IFNULL(`IsCanceled`, t.`IsCanceled`),
    t.`CancelReason` = `CancelReason`,
    t.`IsReviewed` = IFNULL(`IsReviewed`, t.`IsReviewed`),
    t.`ReviewComment` = `ReviewComment`,
    t.`ReviewUser` = `ReviewUser`,
    t.`ReviewDate` = `ReviewDate`,
    t.`IsLocked` = IFNULL(`IsLocked`, t.`IsLocked`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`ContactID` = `ContactID`,
    t.`DeliveryAddress` = `DeliveryAddress`,
    t.`VehicleID` = `VehicleID`,
    t.`VehicleID1` = `VehicleID1`,
    t.`PlanOutputDate` = `PlanOutputDate`,
    t.`MakeVoucherDate` = `MakeVoucherDate`,
    t.`PaymentMethodID` = `PaymentMethodID`,
    t.`Saler` = `Saler`,
    t.`FromAccountID` = `FromAccountID`,
    t.`ToAccountID` = `ToAccountID`,
    t.`PayExpiredID` = `PayExpiredID`,
    t.`TotalPackedCount` = `TotalPackedCount`,
    t.`ExpiredDate` = `ExpiredDate`,
    t.`PlanDeliveryDate` = `PlanDeliveryDate`,
    t.`DeliveryDate` = `DeliveryDate`,
    t.`DeliveryUser` = `DeliveryUser`,
    t.`DeliveryDesc` = `DeliveryDesc`,
    t.`ReceivedDate` = `ReceivedDate`,
    t.`IsFinish` = IFNULL(`IsFinish`, t.`IsFinish`),
    t.`DeliveryCost1` = `DeliveryCost1`,
    t.`DeliveryCost2` = `DeliveryCost2`,
    t.`DeliveryCost3` = `DeliveryCost3`,
    t.`MoneyDeliveryUser` = `MoneyDeliveryUser`,
    t.`VehicleOrderIndex` = `VehicleOrderIndex`,
    t.`DistanceID` = `DistanceID`,
    t.`BulkyID` = `BulkyID`,
    t.`StatusID` = `StatusID`,
    t.`HandlerEmployeeID` = `HandlerEmployeeID`,
    t.`LastestHistoryID` = `LastestHistoryID`,
    t.`ProcessID` = `ProcessID`,
    t.`WorkerOrderIndex` = `WorkerOrderIndex`,
    t.`UpdatedDate` = NOW()
  WHERE t.`OutputVoucherID` = `OutputVoucherID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputVoucher_DELETE`(
  IN `OutputVoucherID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_OutputVoucher` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`OutputVoucherID` = `OutputVoucherID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputVoucher_GET`(
  IN `OutputVoucherID` BIGINT
)
BEGIN
  SELECT t.* FROM `SMS_OutputVoucher` t
  WHERE t.`OutputVoucherID` = `OutputVoucherID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputVoucher_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_OutputVoucher` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`OutputVoucherID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputVoucher_SEARCH`(
  IN `OutputVoucherID` BIGINT,
  IN `OutputVoucherCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OutputTypeID` INT,
  IN `OutputOrderID` BIGINT,
  IN `InputVoucherID` BIGINT,
  IN `OutputDate` DATETIME,
  IN `OutputUser` BIGINT,
  IN `ReceiptUser` BIGINT,
  IN `OutputStoreID` INT,
  IN `Working` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceivedUser` BIGINT,
  IN `PartnerID` BIGINT,
  IN `ClassSubjectID` BIGINT,
  IN `CustomerGroupCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InvoiceNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InvoiceDate` DATETIME,
  IN `TotalQuantity` DECIMAL(18,4),
  IN `TotalGoodMoney` DECIMAL(18,4),
  IN `TotalVATMoney` DECIMAL(18,4),
  IN `TotalGSTMoney` DECIMAL(18,4),
  IN `TotalPSTMoney` DECIMAL(18,4),
  IN `TotalTaxMoney` DECIMAL(18,4),
  IN `TotalDiscountMoney` DECIMAL(18,4),
  IN `TotalPaymentMoney` DECIMAL(18,4),
  IN `TotalCostMoney` DECIMAL(18,4),
  IN `TotalProfitMoney` DECIMAL(18,4),
  IN `IsDiscountForPresenter` TINYINT(1),
  IN `IsRealOutput` TINYINT(1),
  IN `IsRetailOutput` TINYINT(1),
  IN `IsLayawaySale` TINYINT(1),
  IN `PayExpiredDate` DATETIME,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsCanceled` TINYINT(1),
  IN `CancelReason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewDate` DATETIME,
  IN `IsLocked` TINYINT(1),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDeleted` TINYINT(1),
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeletedDate` DATETIME,
  IN `ContactID` INT,
  IN `DeliveryAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `VehicleID` INT,
  IN `VehicleID1` INT,
  IN `PlanOutputDate` DATETIME,
  IN `MakeVoucherDate` DATETIME,
  IN `PaymentMethodID` INT,
  IN `Saler` BIGINT,
  IN `FromAccountID` INT,
  IN `ToAccountID` INT,
  IN `PayExpiredID` INT,
  IN `TotalPackedCount` INT,
  IN `ExpiredDate` DATETIME,
  IN `PlanDeliveryDate` DATETIME,
  IN `DeliveryDate` DATETIME,
  IN `DeliveryUser` BIGINT,
  IN `DeliveryDesc` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceivedDate` DATETIME,
  IN `IsFinish` TINYINT(1),
  IN `DeliveryCost1` DECIMAL(18,4),
  IN `DeliveryCost2` DECIMAL(18,4),
  IN `DeliveryCost3` DECIMAL(18,4),
  IN `MoneyDeliveryUser` DECIMAL(18,4),
  IN `VehicleOrderIndex` INT,
  IN `DistanceID` INT,
  IN `BulkyID` INT,
  IN `StatusID` INT,
  IN `HandlerEmployeeID` BIGINT,
  IN `LastestHistoryID` BIGINT,
  IN `ProcessID` BIGINT,
  IN `WorkerOrderIndex` INT
)
BEGIN
  SELECT t.* FROM `SMS_OutputVoucher` t
  WHERE (`OutputVoucherID` IS NULL OR t.`OutputVoucherID` = `OutputVoucherID`)
    AND (`OutputVoucherCode` IS NULL OR `OutputVoucherCode` = '' OR t.`OutputVoucherCode` = `OutputVoucherCode`)
    AND (`OutputTypeID` IS NULL OR t.`OutputTypeID` = `OutputTypeID`)
    AND (`OutputOrderID` IS NULL OR t.`OutputOrderID` = `OutputOrderID`)
    AND (`InputVoucherID` IS NULL OR t.`InputVoucherID` = `InputVoucherID`)
    AND (`OutputDate` IS NULL OR t.`OutputDate` = `OutputDate`)
    AND (`OutputUser` IS NULL OR t.`OutputUser` = `OutputUser`)
    AND (`ReceiptUser` IS NULL OR t.`ReceiptUser` = `ReceiptUser`)
    AND (`OutputStoreID` IS NULL OR t.`OutputStoreID` = `OutputStoreID`)
    AND (`Working` IS NULL OR `Working` = '' OR t.`Working` = `Working`)
    AND (`ReceivedUser` IS NULL OR t.`ReceivedUser` = `ReceivedUser`)
    AND (`PartnerID` IS NULL OR t.`PartnerID` = `PartnerID`)
    AND (`ClassSubjectID` IS NULL OR t.`ClassSubjectID` = `ClassSubjectID`)
    AND (`CustomerGroupCode` IS NULL OR `CustomerGroupCode` = '' OR t.`CustomerGroupCode` = `CustomerGroupCode`)
    AND (`InvoiceNo` IS NULL OR `InvoiceNo` = '' OR t.`InvoiceNo` = `InvoiceNo`)
    AND (`InvoiceDate` IS NULL OR t.`InvoiceDate` = `InvoiceDate`)
    AND (`TotalQuantity` IS NULL OR t.`TotalQuantity` = `TotalQuantity`)
    AND (`TotalGoodMoney` IS NULL OR t.`TotalGoodMoney` = `TotalGoodMoney`)
    AND (`TotalVATMoney` IS NULL OR t.`TotalVATMoney` = `TotalVATMoney`)
    AND (`TotalGSTMoney` IS NULL OR t.`TotalGSTMoney` = `TotalGSTMoney`)
    AND (`TotalPSTMoney` IS NULL OR t.`TotalPSTMoney` = `TotalPSTMoney`)
    AND (`TotalTaxMoney` IS NULL OR t.`TotalTaxMoney` = `TotalTaxMoney`)
    AND (`TotalDiscountMoney` IS NULL OR t.`TotalDiscountMoney` = `TotalDiscountMoney`)
    AND (`TotalPaymentMoney` IS NULL OR t.`TotalPaymentMoney` = `TotalPaymentMoney`)
    AND (`TotalCostMoney` IS NULL OR t.`TotalCostMoney` = `TotalCostMoney`)
    AND (`TotalProfitMoney` IS NULL OR t.`TotalProfitMoney` = `TotalProfitMoney`)
    AND (`IsDiscountForPresenter` IS NULL OR t.`IsDiscountForPresenter` = `IsDiscountForPresenter`)
    AND (`IsRealOutput` IS NULL OR t.`IsRealOutput` = `IsRealOutput`)
    AND (`IsRetailOutput` IS NULL OR t.`IsRetailOutput` = `IsRetailOutput`)
    AND (`IsLayawaySale` IS NULL OR t.`IsLayawaySale` = `IsLayawaySale`)
    AND (`PayExpiredDate` IS NULL OR t.`PayExpiredDate` = `PayExpiredDate`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsCanceled` IS NULL OR t.`IsCanceled` = `IsCanceled`)
    AND (`CancelReason` IS NULL OR `CancelReason` = '' OR t.`CancelReason` = `CancelReason`)
    AND (`IsReviewed` IS NULL OR t.`IsReviewed` = `IsReviewed`)
    AND (`ReviewComment` IS NULL OR `ReviewComment` = '' OR t.`ReviewComment` = `ReviewComment`)
    AND (`ReviewUser` IS NULL OR `ReviewUser` = '' OR t.`ReviewUser` = `ReviewUser`)
    AND (`ReviewDate` IS NULL OR t.`ReviewDate` = `ReviewDate`)
    AND (`IsLocked` IS NULL OR t.`IsLocked` = `IsLocked`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`ContactID` IS NULL OR t.`ContactID` = `ContactID`)
    AND (`DeliveryAddress` IS NULL OR `DeliveryAddress` = '' OR t.`DeliveryAddress` = `DeliveryAddress`)
    AND (`VehicleID` IS NULL OR t.`VehicleID` = `VehicleID`)
    AND (`VehicleID1` IS NULL OR t.`VehicleID1` = `VehicleID1`)
    AND (`PlanOutputDate` IS NULL OR t.`PlanOutputDate` = `PlanOutputDate`)
    AND (`MakeVoucherDate` IS NULL OR t.`MakeVoucherDate` = `MakeVoucherDate`)
    AND (`PaymentMethodID` IS NULL OR t.`PaymentMethodID` = `PaymentMethodID`)
    AND (`Saler` IS NULL OR t.`Saler` = `Saler`)
    AND (`FromAccountID` IS NULL OR t.`FromAccountID` = `FromAccountID`)
    AND (`ToAccountID` IS NULL OR t.`ToAccountID` = `ToAccountID`)
    AND (`PayExpiredID` IS NULL OR t.`PayExpiredID` = `PayExpiredID`)
    AND (`TotalPackedCount` IS NULL OR t.`TotalPackedCount` = `TotalPackedCount`)
    AND (`ExpiredDate` IS NULL OR t.`ExpiredDate` = `ExpiredDate`)
    AND (`PlanDeliveryDate` IS NULL OR t.`PlanDeliveryDate` = `PlanDeliveryDate`)
    AND (`DeliveryDate` IS NULL OR t.`DeliveryDate` = `DeliveryDate`)
    AND (`DeliveryUser` IS NULL OR t.`DeliveryUser` = `DeliveryUser`)
    AND (`DeliveryDesc` IS NULL OR `DeliveryDesc` = '' OR t.`DeliveryDesc` = `DeliveryDesc`)
    AND (`ReceivedDate` IS NULL OR t.`ReceivedDate` = `ReceivedDate`)
    AND (`IsFinish` IS NULL OR t.`IsFinish` = `IsFinish`)
    AND (`DeliveryCost1` IS NULL OR t.`DeliveryCost1` = `DeliveryCost1`)
    AND (`DeliveryCost2` IS NULL OR t.`DeliveryCost2` = `DeliveryCost2`)
    AND (`DeliveryCost3` IS NULL OR t.`DeliveryCost3` = `DeliveryCost3`)
    AND (`MoneyDeliveryUser` IS NULL OR t.`MoneyDeliveryUser` = `MoneyDeliveryUser`)
    AND (`VehicleOrderIndex` IS NULL OR t.`VehicleOrderIndex` = `VehicleOrderIndex`)
    AND (`DistanceID` IS NULL OR t.`DistanceID` = `DistanceID`)
    AND (`BulkyID` IS NULL OR t.`BulkyID` = `BulkyID`)
    AND (`StatusID` IS NULL OR t.`StatusID` = `StatusID`)
    AND (`HandlerEmployeeID` IS NULL OR t.`HandlerEmployeeID` = `HandlerEmployeeID`)
    AND (`LastestHistoryID` IS NULL OR t.`LastestHistoryID` = `LastestHistoryID`)
    AND (`ProcessID` IS NULL OR t.`ProcessID` = `ProcessID`)
    AND (`WorkerOrderIndex` IS NULL OR t.`WorkerOrderIndex` = `WorkerOrderIndex`)
  ORDER BY t.`OutputVoucherID`;
END$$
DELIMITER ;

-- SMS_OutputVoucherDetail (SMSObject/src/SMS_OutputVoucherDetail.cs)
DROP TABLE IF EXISTS `SMS_OutputVoucherDetail`;
CREATE TABLE `SMS_OutputVoucherDetail` (
  `OutputVoucherDetailID` BIGINT NOT NULL AUTO_INCREMENT,
  `OutputVoucherID` BIGINT NULL,
  `ItemID` BIGINT NULL,
  `ItemOtherName` TEXT NULL,
  `CostPrice` DECIMAL(18,4) NULL,
  `OutputPrice` DECIMAL(18,4) NULL,
  `Discount` DECIMAL(18,4) NULL,
  `VAT` INT NULL,
  `GST` INT NULL,
  `PST` INT NULL,
  `Quantity` DECIMAL(18,4) NULL,
  `GoodMoney` DECIMAL(18,4) NULL,
  `VATMoney` DECIMAL(18,4) NULL,
  `GSTMoney` DECIMAL(18,4) NULL,
  `PSTMoney` DECIMAL(18,4) NULL,
  `TaxMoney` DECIMAL(18,4) NULL,
  `Money` DECIMAL(18,4) NULL,
  `WithinGST` TINYINT(1) NOT NULL DEFAULT 0,
  `WithinPST` TINYINT(1) NOT NULL DEFAULT 0,
  `PlanQuantity` DECIMAL(18,4) NULL,
  `PackedCount` INT NULL,
  `IsDiscountForSaler` TINYINT(1) NOT NULL DEFAULT 0,
  `IsDiscountForPartner` TINYINT(1) NOT NULL DEFAULT 0,
  `ItemPromotionID` BIGINT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`OutputVoucherDetailID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputVoucherDetail_ADD`(
  IN `OutputVoucherID` BIGINT,
  IN `ItemID` BIGINT,
  IN `ItemOtherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CostPrice` DECIMAL(18,4),
  IN `OutputPrice` DECIMAL(18,4),
  IN `Discount` DECIMAL(18,4),
  IN `VAT` INT,
  IN `GST` INT,
  IN `PST` INT,
  IN `Quantity` DECIMAL(18,4),
  IN `GoodMoney` DECIMAL(18,4),
  IN `VATMoney` DECIMAL(18,4),
  IN `GSTMoney` DECIMAL(18,4),
  IN `PSTMoney` DECIMAL(18,4),
  IN `TaxMoney` DECIMAL(18,4),
  IN `Money` DECIMAL(18,4),
  IN `WithinGST` TINYINT(1),
  IN `WithinPST` TINYINT(1),
  IN `PlanQuantity` DECIMAL(18,4),
  IN `PackedCount` INT,
  IN `IsDiscountForSaler` TINYINT(1),
  IN `IsDiscountForPartner` TINYINT(1),
  IN `ItemPromotionID` BIGINT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SMS_OutputVoucherDetail` (`OutputVoucherID`, `ItemID`, `ItemOtherName`, `CostPrice`, `OutputPrice`, `Discount`, `VAT`, `GST`, `PST`, `Quantity`, `GoodMoney`, `VATMoney`, `GSTMoney`, `PSTMoney`, `TaxMoney`, `Money`, `WithinGST`, `WithinPST`, `PlanQuantity`, `PackedCount`, `IsDiscountForSaler`, `IsDiscountForPartner`, `ItemPromotionID`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`OutputVoucherID`, `ItemID`, `ItemOtherName`, `CostPrice`, `OutputPrice`, `Discount`, `VAT`, `GST`, `PST`, `Quantity`, `GoodMoney`, `VATMoney`, `GSTMoney`, `PSTMoney`, `TaxMoney`, `Money`, IFNULL(`WithinGST`, 0), IFNULL(`WithinPST`, 0), `PlanQuantity`, `PackedCount`, IFNULL(`IsDiscountForSaler`, 0), IFNULL(`IsDiscountForPartner`, 0), `ItemPromotionID`, `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `OutputVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputVoucherDetail_EDIT`(
  IN `OutputVoucherDetailID` BIGINT,
  IN `OutputVoucherID` BIGINT,
  IN `ItemID` BIGINT,
  IN `ItemOtherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CostPrice` DECIMAL(18,4),
  IN `OutputPrice` DECIMAL(18,4),
  IN `Discount` DECIMAL(18,4),
  IN `VAT` INT,
  IN `GST` INT,
  IN `PST` INT,
  IN `Quantity` DECIMAL(18,4),
  IN `GoodMoney` DECIMAL(18,4),
  IN `VATMoney` DECIMAL(18,4),
  IN `GSTMoney` DECIMAL(18,4),
  IN `PSTMoney` DECIMAL(18,4),
  IN `TaxMoney` DECIMAL(18,4),
  IN `Money` DECIMAL(18,4),
  IN `WithinGST` TINYINT(1),
  IN `WithinPST` TINYINT(1),
  IN `PlanQuantity` DECIMAL(18,4),
  IN `PackedCount` INT,
  IN `IsDiscountForSaler` TINYINT(1),
  IN `IsDiscountForPartner` TINYINT(1),
  IN `ItemPromotionID` BIGINT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_OutputVoucherDetail` t SET
    t.`OutputVoucherID` = `OutputVoucherID`,
    t.`ItemID` = `ItemID`,
    t.`ItemOtherName` = `ItemOtherName`,
    t.`CostPrice` = `CostPrice`,
    t.`OutputPrice` = `OutputPrice`,
    t.`Discount` = `Discount`,
    t.`VAT` = `VAT`,
    t.`GST` = `GST`,
    t.`PST` = `PST`,
    t.`Quantity` = `Quantity`,
    t.`GoodMoney` = `GoodMoney`,
    t.`VATMoney` = `VATMoney`,
    t.`GSTMoney` = `GSTMoney`,
    t.`PSTMoney` = `PSTMoney`,
    t.`TaxMoney` = `TaxMoney`,
    t.`Money` = `Money`,
    t.`WithinGST` = IFNULL(`WithinGST`, t.`WithinGST`),
    t.`WithinPST` = IFNULL(`WithinPST`, t.`WithinPST`),
    t.`PlanQuantity` = `PlanQuantity`,
    t.`PackedCount` = `PackedCount`,
    t.`IsDiscountForSaler` = IFNULL(`IsDiscountForSaler`, t.`IsDiscountForSaler`),
    t.`IsDiscountForPartner` = IFNULL(`IsDiscountForPartner`, t.`IsDiscountForPartner`),
    t.`ItemPromotionID` = `ItemPromotionID`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`OutputVoucherDetailID` = `OutputVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputVoucherDetail_DELETE`(
  IN `OutputVoucherDetailID` BIGINT
)
BEGIN
  DELETE t FROM `SMS_OutputVoucherDetail` t
  WHERE t.`OutputVoucherDetailID` = `OutputVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputVoucherDetail_GET`(
  IN `OutputVoucherDetailID` BIGINT
)
BEGIN
  SELECT t.* FROM `SMS_OutputVoucherDetail` t
  WHERE t.`OutputVoucherDetailID` = `OutputVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputVoucherDetail_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_OutputVoucherDetail` t
  ORDER BY t.`OutputVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputVoucherDetail_SEARCH`(
  IN `OutputVoucherDetailID` BIGINT,
  IN `OutputVoucherID` BIGINT,
  IN `ItemID` BIGINT,
  IN `ItemOtherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CostPrice` DECIMAL(18,4),
  IN `OutputPrice` DECIMAL(18,4),
  IN `Discount` DECIMAL(18,4),
  IN `VAT` INT,
  IN `GST` INT,
  IN `PST` INT,
  IN `Quantity` DECIMAL(18,4),
  IN `GoodMoney` DECIMAL(18,4),
  IN `VATMoney` DECIMAL(18,4),
  IN `GSTMoney` DECIMAL(18,4),
  IN `PSTMoney` DECIMAL(18,4),
  IN `TaxMoney` DECIMAL(18,4),
  IN `Money` DECIMAL(18,4),
  IN `WithinGST` TINYINT(1),
  IN `WithinPST` TINYINT(1),
  IN `PlanQuantity` DECIMAL(18,4),
  IN `PackedCount` INT,
  IN `IsDiscountForSaler` TINYINT(1),
  IN `IsDiscountForPartner` TINYINT(1),
  IN `ItemPromotionID` BIGINT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SMS_OutputVoucherDetail` t
  WHERE (`OutputVoucherDetailID` IS NULL OR t.`OutputVoucherDetailID` = `OutputVoucherDetailID`)
    AND (`OutputVoucherID` IS NULL OR t.`OutputVoucherID` = `OutputVoucherID`)
    AND (`ItemID` IS NULL OR t.`ItemID` = `ItemID`)
    AND (`ItemOtherName` IS NULL OR `ItemOtherName` = '' OR t.`ItemOtherName` = `ItemOtherName`)
    AND (`CostPrice` IS NULL OR t.`CostPrice` = `CostPrice`)
    AND (`OutputPrice` IS NULL OR t.`OutputPrice` = `OutputPrice`)
    AND (`Discount` IS NULL OR t.`Discount` = `Discount`)
    AND (`VAT` IS NULL OR t.`VAT` = `VAT`)
    AND (`GST` IS NULL OR t.`GST` = `GST`)
    AND (`PST` IS NULL OR t.`PST` = `PST`)
    AND (`Quantity` IS NULL OR t.`Quantity` = `Quantity`)
    AND (`GoodMoney` IS NULL OR t.`GoodMoney` = `GoodMoney`)
    AND (`VATMoney` IS NULL OR t.`VATMoney` = `VATMoney`)
    AND (`GSTMoney` IS NULL OR t.`GSTMoney` = `GSTMoney`)
    AND (`PSTMoney` IS NULL OR t.`PSTMoney` = `PSTMoney`)
    AND (`TaxMoney` IS NULL OR t.`TaxMoney` = `TaxMoney`)
    AND (`Money` IS NULL OR t.`Money` = `Money`)
    AND (`WithinGST` IS NULL OR t.`WithinGST` = `WithinGST`)
    AND (`WithinPST` IS NULL OR t.`WithinPST` = `WithinPST`)
    AND (`PlanQuantity` IS NULL OR t.`PlanQuantity` = `PlanQuantity`)
    AND (`PackedCount` IS NULL OR t.`PackedCount` = `PackedCount`)
    AND (`IsDiscountForSaler` IS NULL OR t.`IsDiscountForSaler` = `IsDiscountForSaler`)
    AND (`IsDiscountForPartner` IS NULL OR t.`IsDiscountForPartner` = `IsDiscountForPartner`)
    AND (`ItemPromotionID` IS NULL OR t.`ItemPromotionID` = `ItemPromotionID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`OutputVoucherDetailID`;
END$$
DELIMITER ;

-- SMS_OutputVoucherDetailSeri (SMSObject/src/SMS_OutputVoucherDetailSeri.cs)
DROP TABLE IF EXISTS `SMS_OutputVoucherDetailSeri`;
CREATE TABLE `SMS_OutputVoucherDetailSeri` (
  `OVDSeriID` BIGINT NOT NULL AUTO_INCREMENT,
  `OutputVoucherID` BIGINT NULL,
  `ItemID` BIGINT NULL,
  `Quantity` DECIMAL(18,4) NULL,
  `Seri` TEXT NULL,
  `Plot` TEXT NULL,
  `ExpiredDate` DATETIME NULL,
  `ColorID` INT NULL,
  `SizeID` INT NULL,
  `MaterialID` INT NULL,
  `ShelfID` INT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`OVDSeriID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputVoucherDetailSeri_ADD`(
  IN `OutputVoucherID` BIGINT,
  IN `ItemID` BIGINT,
  IN `Quantity` DECIMAL(18,4),
  IN `Seri` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Plot` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExpiredDate` DATETIME,
  IN `ColorID` INT,
  IN `SizeID` INT,
  IN `MaterialID` INT,
  IN `ShelfID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SMS_OutputVoucherDetailSeri` (`OutputVoucherID`, `ItemID`, `Quantity`, `Seri`, `Plot`, `ExpiredDate`, `ColorID`, `SizeID`, `MaterialID`, `ShelfID`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`OutputVoucherID`, `ItemID`, `Quantity`, `Seri`, `Plot`, `ExpiredDate`, `ColorID`, `SizeID`, `MaterialID`, `ShelfID`, `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `OVDSeriID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputVoucherDetailSeri_EDIT`(
  IN `OVDSeriID` BIGINT,
  IN `OutputVoucherID` BIGINT,
  IN `ItemID` BIGINT,
  IN `Quantity` DECIMAL(18,4),
  IN `Seri` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Plot` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExpiredDate` DATETIME,
  IN `ColorID` INT,
  IN `SizeID` INT,
  IN `MaterialID` INT,
  IN `ShelfID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_OutputVoucherDetailSeri` t SET
    t.`OutputVoucherID` = `OutputVoucherID`,
    t.`ItemID` = `ItemID`,
    t.`Quantity` = `Quantity`,
    t.`Seri` = `Seri`,
    t.`Plot` = `Plot`,
    t.`ExpiredDate` = `ExpiredDate`,
    t.`ColorID` = `ColorID`,
    t.`SizeID` = `SizeID`,
    t.`MaterialID` = `MaterialID`,
    t.`ShelfID` = `ShelfID`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`OVDSeriID` = `OVDSeriID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputVoucherDetailSeri_DELETE`(
  IN `OVDSeriID` BIGINT
)
BEGIN
  DELETE t FROM `SMS_OutputVoucherDetailSeri` t
  WHERE t.`OVDSeriID` = `OVDSeriID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputVoucherDetailSeri_GET`(
  IN `OVDSeriID` BIGINT
)
BEGIN
  SELECT t.* FROM `SMS_OutputVoucherDetailSeri` t
  WHERE t.`OVDSeriID` = `OVDSeriID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputVoucherDetailSeri_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_OutputVoucherDetailSeri` t
  ORDER BY t.`OVDSeriID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputVoucherDetailSeri_SEARCH`(
  IN `OVDSeriID` BIGINT,
  IN `OutputVoucherID` BIGINT,
  IN `ItemID` BIGINT,
  IN `Quantity` DECIMAL(18,4),
  IN `Seri` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Plot` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExpiredDate` DATETIME,
  IN `ColorID` INT,
  IN `SizeID` INT,
  IN `MaterialID` INT,
  IN `ShelfID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SMS_OutputVoucherDetailSeri` t
  WHERE (`OVDSeriID` IS NULL OR t.`OVDSeriID` = `OVDSeriID`)
    AND (`OutputVoucherID` IS NULL OR t.`OutputVoucherID` = `OutputVoucherID`)
    AND (`ItemID` IS NULL OR t.`ItemID` = `ItemID`)
    AND (`Quantity` IS NULL OR t.`Quantity` = `Quantity`)
    AND (`Seri` IS NULL OR `Seri` = '' OR t.`Seri` = `Seri`)
    AND (`Plot` IS NULL OR `Plot` = '' OR t.`Plot` = `Plot`)
    AND (`ExpiredDate` IS NULL OR t.`ExpiredDate` = `ExpiredDate`)
    AND (`ColorID` IS NULL OR t.`ColorID` = `ColorID`)
    AND (`SizeID` IS NULL OR t.`SizeID` = `SizeID`)
    AND (`MaterialID` IS NULL OR t.`MaterialID` = `MaterialID`)
    AND (`ShelfID` IS NULL OR t.`ShelfID` = `ShelfID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`OVDSeriID`;
END$$
DELIMITER ;

-- SMS_OutputWorking (SMSObject/src/SMS_OutputWorking.cs)
DROP TABLE IF EXISTS `SMS_OutputWorking`;
CREATE TABLE `SMS_OutputWorking` (
  `OutputWorkingID` INT NOT NULL,
  `OutputWorkingCode` VARCHAR(255) NULL,
  `OutputWorkingName` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` INT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`OutputWorkingID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputWorking_ADD`(
  IN `OutputWorkingID` INT,
  IN `OutputWorkingCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OutputWorkingName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SMS_OutputWorking` (`OutputWorkingID`, `OutputWorkingCode`, `OutputWorkingName`, `IsDefault`, `IsActived`, `OrderIndex`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`OutputWorkingID`, `OutputWorkingCode`, `OutputWorkingName`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `Description`, `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputWorking_EDIT`(
  IN `OutputWorkingID` INT,
  IN `OutputWorkingCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OutputWorkingName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_OutputWorking` t SET
    t.`OutputWorkingCode` = `OutputWorkingCode`,
    t.`OutputWorkingName` = `OutputWorkingName`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`OutputWorkingID` = `OutputWorkingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputWorking_DELETE`(
  IN `OutputWorkingID` INT
)
BEGIN
  DELETE t FROM `SMS_OutputWorking` t
  WHERE t.`OutputWorkingID` = `OutputWorkingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputWorking_GET`(
  IN `OutputWorkingID` INT
)
BEGIN
  SELECT t.* FROM `SMS_OutputWorking` t
  WHERE t.`OutputWorkingID` = `OutputWorkingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputWorking_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_OutputWorking` t
  ORDER BY t.`OutputWorkingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_OutputWorking_SEARCH`(
  IN `OutputWorkingID` INT,
  IN `OutputWorkingCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OutputWorkingName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SMS_OutputWorking` t
  WHERE (`OutputWorkingID` IS NULL OR t.`OutputWorkingID` = `OutputWorkingID`)
    AND (`OutputWorkingCode` IS NULL OR `OutputWorkingCode` = '' OR t.`OutputWorkingCode` = `OutputWorkingCode`)
    AND (`OutputWorkingName` IS NULL OR `OutputWorkingName` = '' OR t.`OutputWorkingName` = `OutputWorkingName`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`OutputWorkingID`;
END$$
DELIMITER ;

-- SMS_RealInStock (SMSObject/src/SMS_RealInStock.cs)
DROP TABLE IF EXISTS `SMS_RealInStock`;
CREATE TABLE `SMS_RealInStock` (
  `RealInStockID` BIGINT NOT NULL AUTO_INCREMENT,
  `CheckedDate` DATETIME NULL,
  `StoreID` INT NULL,
  `ItemID` BIGINT NULL,
  `InStockQuantity` DECIMAL(18,4) NULL,
  `RealInStockQuantity` DECIMAL(18,4) NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`RealInStockID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_RealInStock_ADD`(
  IN `CheckedDate` DATETIME,
  IN `StoreID` INT,
  IN `ItemID` BIGINT,
  IN `InStockQuantity` DECIMAL(18,4),
  IN `RealInStockQuantity` DECIMAL(18,4),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SMS_RealInStock` (`CheckedDate`, `StoreID`, `ItemID`, `InStockQuantity`, `RealInStockQuantity`, `CreatedUser`, `CreatedDate`)
  VALUES (`CheckedDate`, `StoreID`, `ItemID`, `InStockQuantity`, `RealInStockQuantity`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `RealInStockID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_RealInStock_EDIT`(
  IN `RealInStockID` BIGINT,
  IN `CheckedDate` DATETIME,
  IN `StoreID` INT,
  IN `ItemID` BIGINT,
  IN `InStockQuantity` DECIMAL(18,4),
  IN `RealInStockQuantity` DECIMAL(18,4),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_RealInStock` t SET
    t.`CheckedDate` = `CheckedDate`,
    t.`StoreID` = `StoreID`,
    t.`ItemID` = `ItemID`,
    t.`InStockQuantity` = `InStockQuantity`,
    t.`RealInStockQuantity` = `RealInStockQuantity`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`RealInStockID` = `RealInStockID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_RealInStock_DELETE`(
  IN `RealInStockID` BIGINT
)
BEGIN
  DELETE t FROM `SMS_RealInStock` t
  WHERE t.`RealInStockID` = `RealInStockID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_RealInStock_GET`(
  IN `RealInStockID` BIGINT
)
BEGIN
  SELECT t.* FROM `SMS_RealInStock` t
  WHERE t.`RealInStockID` = `RealInStockID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_RealInStock_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_RealInStock` t
  ORDER BY t.`RealInStockID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_RealInStock_SEARCH`(
  IN `RealInStockID` BIGINT,
  IN `CheckedDate` DATETIME,
  IN `StoreID` INT,
  IN `ItemID` BIGINT,
  IN `InStockQuantity` DECIMAL(18,4),
  IN `RealInStockQuantity` DECIMAL(18,4),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SMS_RealInStock` t
  WHERE (`RealInStockID` IS NULL OR t.`RealInStockID` = `RealInStockID`)
    AND (`CheckedDate` IS NULL OR t.`CheckedDate` = `CheckedDate`)
    AND (`StoreID` IS NULL OR t.`StoreID` = `StoreID`)
    AND (`ItemID` IS NULL OR t.`ItemID` = `ItemID`)
    AND (`InStockQuantity` IS NULL OR t.`InStockQuantity` = `InStockQuantity`)
    AND (`RealInStockQuantity` IS NULL OR t.`RealInStockQuantity` = `RealInStockQuantity`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`RealInStockID`;
END$$
DELIMITER ;

-- SMS_RepairType (SMSObject/src/SMS_RepairType.cs)
DROP TABLE IF EXISTS `SMS_RepairType`;
CREATE TABLE `SMS_RepairType` (
  `RepairTypeID` INT NOT NULL AUTO_INCREMENT,
  `RepairTypeCode` VARCHAR(255) NULL,
  `RepairTypeName` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`RepairTypeID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_RepairType_ADD`(
  IN `RepairTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RepairTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SMS_RepairType` (`RepairTypeCode`, `RepairTypeName`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`RepairTypeCode`, `RepairTypeName`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `RepairTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_RepairType_EDIT`(
  IN `RepairTypeID` INT,
  IN `RepairTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RepairTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_RepairType` t SET
    t.`RepairTypeCode` = `RepairTypeCode`,
    t.`RepairTypeName` = `RepairTypeName`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`RepairTypeID` = `RepairTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_RepairType_DELETE`(
  IN `RepairTypeID` INT
)
BEGIN
  DELETE t FROM `SMS_RepairType` t
  WHERE t.`RepairTypeID` = `RepairTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_RepairType_GET`(
  IN `RepairTypeID` INT
)
BEGIN
  SELECT t.* FROM `SMS_RepairType` t
  WHERE t.`RepairTypeID` = `RepairTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_RepairType_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_RepairType` t
  ORDER BY t.`RepairTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_RepairType_SEARCH`(
  IN `RepairTypeID` INT,
  IN `RepairTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RepairTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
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
  SELECT t.* FROM `SMS_RepairType` t
  WHERE (`RepairTypeID` IS NULL OR t.`RepairTypeID` = `RepairTypeID`)
    AND (`RepairTypeCode` IS NULL OR `RepairTypeCode` = '' OR t.`RepairTypeCode` = `RepairTypeCode`)
    AND (`RepairTypeName` IS NULL OR `RepairTypeName` = '' OR t.`RepairTypeName` = `RepairTypeName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`RepairTypeID`;
END$$
DELIMITER ;

-- SMS_RepairVoucher (SMSObject/src/SMS_RepairVoucher.cs)
DROP TABLE IF EXISTS `SMS_RepairVoucher`;
CREATE TABLE `SMS_RepairVoucher` (
  `RepairVoucherID` BIGINT NOT NULL AUTO_INCREMENT,
  `RepairVoucherCode` VARCHAR(255) NULL,
  `RepairVoucherDate` DATETIME NULL,
  `RepairVoucherUser` BIGINT NULL,
  `StoreID` INT NULL,
  `StatusID` INT NULL,
  `RepairTypeID` INT NULL,
  `PartnerID` BIGINT NULL,
  `RequestDate` DATETIME NULL,
  `RequestContent` LONGTEXT NULL,
  `ItemID` BIGINT NULL,
  `Quantity` INT NULL,
  `Seri` TEXT NULL,
  `DeviceWithin` TEXT NULL,
  `WarrantyDate` DATETIME NULL,
  `RepairTime` INT NULL,
  `IsNewItem` TINYINT(1) NOT NULL DEFAULT 0,
  `ItemStatus` VARCHAR(255) NULL,
  `IsConfirmWithPartner` TINYINT(1) NOT NULL DEFAULT 0,
  `TestAssignUser` BIGINT NULL,
  `TestAssignDesc` TEXT NULL,
  `TestAssignDate` DATETIME NULL,
  `AssignUser` BIGINT NULL,
  `AssignDate` DATETIME NULL,
  `AssignDesc` TEXT NULL,
  `TestUser` BIGINT NULL,
  `TestDesc` TEXT NULL,
  `TestStartDate` DATETIME NULL,
  `TestFinishDate` DATETIME NULL,
  `TechicalUser` BIGINT NULL,
  `TechicalDesc` TEXT NULL,
  `StartDate` DATETIME NULL,
  `FinishDate` DATETIME NULL,
  `TotalQuantity` DECIMAL(18,4) NULL,
  `TotalGoodMoney` DECIMAL(18,4) NULL,
  `TotalVATMoney` DECIMAL(18,4) NULL,
  `TotalGSTMoney` DECIMAL(18,4) NULL,
  `TotalPSTMoney` DECIMAL(18,4) NULL,
  `TotalTaxMoney` DECIMAL(18,4) NULL,
  `TotalRepairMoney` DECIMAL(18,4) NULL,
  `TotalDiscountMoney` DECIMAL(18,4) NULL,
  `TotalPaymentMoney` DECIMAL(18,4) NULL,
  `TotalCostMoney` DECIMAL(18,4) NULL,
  `IsBorrowDevice` TINYINT(1) NOT NULL DEFAULT 0,
  `DeliveryVehicleID` INT NULL,
  `DeliveryVehicleID1` INT NULL,
  `ExpiredDate` DATETIME NULL,
  `PlanDeliveryDate` DATETIME NULL,
  `DeliveryDate` DATETIME NULL,
  `DeliveryUser` BIGINT NULL,
  `DeliveryDesc` TEXT NULL,
  `DeliveryCost1` DECIMAL(18,4) NULL,
  `DeliveryCost2` DECIMAL(18,4) NULL,
  `DeliveryCost3` DECIMAL(18,4) NULL,
  `MoneyDeliveryUser` DECIMAL(18,4) NULL,
  `VehicleOrderIndex` INT NULL,
  `ReceivedVehicleID` INT NULL,
  `ReceivedVehicleID1` INT NULL,
  `ReceivedDate` DATETIME NULL,
  `ReceivedUser` BIGINT NULL,
  `ReceivedDesc` TEXT NULL,
  `ReceivedCost1` DECIMAL(18,4) NULL,
  `ReceivedCost2` DECIMAL(18,4) NULL,
  `ReceivedCost3` DECIMAL(18,4) NULL,
  `ReceivedVehicleOrderIndex` INT NULL,
  `DistanceID` INT NULL,
  `BulkyID` INT NULL,
  `IsFinish` TINYINT(1) NOT NULL DEFAULT 0,
  `Description` TEXT NULL,
  `IsReviewed` TINYINT(1) NOT NULL DEFAULT 0,
  `ReviewComment` TEXT NULL,
  `ReviewUser` VARCHAR(255) NULL,
  `ReviewDate` DATETIME NULL,
  `IsCanceled` TINYINT(1) NOT NULL DEFAULT 0,
  `CancelReason` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `DeletedUser` VARCHAR(255) NULL,
  `DeletedDate` DATETIME NULL,
  PRIMARY KEY (`RepairVoucherID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_RepairVoucher_ADD`(
  IN `RepairVoucherCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RepairVoucherDate` DATETIME,
  IN `RepairVoucherUser` BIGINT,
  IN `StoreID` INT,
  IN `StatusID` INT,
  IN `RepairTypeID` INT,
  IN `PartnerID` BIGINT,
  IN `RequestDate` DATETIME,
  IN `RequestContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemID` BIGINT,
  IN `Quantity` INT,
  IN `Seri` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceWithin` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WarrantyDate` DATETIME,
  IN `RepairTime` INT,
  IN `IsNewItem` TINYINT(1),
  IN `ItemStatus` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsConfirmWithPartner` TINYINT(1),
  IN `TestAssignUser` BIGINT,
  IN `TestAssignDesc` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TestAssignDate` DATETIME,
  IN `AssignUser` BIGINT,
  IN `AssignDate` DATETIME,
  IN `AssignDesc` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TestUser` BIGINT,
  IN `TestDesc` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TestStartDate` DATETIME,
  IN `TestFinishDate` DATETIME,
  IN `TechicalUser` BIGINT,
  IN `TechicalDesc` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StartDate` DATETIME,
  IN `FinishDate` DATETIME,
  IN `TotalQuantity` DECIMAL(18,4),
  IN `TotalGoodMoney` DECIMAL(18,4),
  IN `TotalVATMoney` DECIMAL(18,4),
  IN `TotalGSTMoney` DECIMAL(18,4),
  IN `TotalPSTMoney` DECIMAL(18,4),
  IN `TotalTaxMoney` DECIMAL(18,4),
  IN `TotalRepairMoney` DECIMAL(18,4),
  IN `TotalDiscountMoney` DECIMAL(18,4),
  IN `TotalPaymentMoney` DECIMAL(18,4),
  IN `TotalCostMoney` DECIMAL(18,4),
  IN `IsBorrowDevice` TINYINT(1),
  IN `DeliveryVehicleID` INT,
  IN `DeliveryVehicleID1` INT,
  IN `ExpiredDate` DATETIME,
  IN `PlanDeliveryDate` DATETIME,
  IN `DeliveryDate` DATETIME,
  IN `DeliveryUser` BIGINT,
  IN `DeliveryDesc` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeliveryCost1` DECIMAL(18,4),
  IN `DeliveryCost2` DECIMAL(18,4),
  IN `DeliveryCost3` DECIMAL(18,4),
  IN `MoneyDeliveryUser` DECIMAL(18,4),
  IN `VehicleOrderIndex` INT,
  IN `ReceivedVehicleID` INT,
  IN `ReceivedVehicleID1` INT,
  IN `ReceivedDate` DATETIME,
  IN `ReceivedUser` BIGINT,
  IN `ReceivedDesc` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceivedCost1` DECIMAL(18,4),
  IN `ReceivedCost2` DECIMAL(18,4),
  IN `ReceivedCost3` DECIMAL(18,4),
  IN `ReceivedVehicleOrderIndex` INT,
  IN `DistanceID` INT,
  IN `BulkyID` INT,
  IN `IsFinish` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewDate` DATETIME,
  IN `IsCanceled` TINYINT(1),
  IN `CancelReason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SMS_RepairVoucher` (`RepairVoucherCode`, `RepairVoucherDate`, `RepairVoucherUser`, `StoreID`, `StatusID`, `RepairTypeID`, `PartnerID`, `RequestDate`, `RequestContent`, `ItemID`, `Quantity`, `Seri`, `DeviceWithin`, `WarrantyDate`, `RepairTime`, `IsNewItem`, `ItemStatus`, `IsConfirmWithPartner`, `TestAssignUser`, `TestAssignDesc`, `TestAssignDate`, `AssignUser`, `AssignDate`, `AssignDesc`, `TestUser`, `TestDesc`, `TestStartDate`, `TestFinishDate`, `TechicalUser`, `TechicalDesc`, `StartDate`, `FinishDate`, `TotalQuantity`, `TotalGoodMoney`, `TotalVATMoney`, `TotalGSTMoney`, `TotalPSTMoney`, `TotalTaxMoney`, `TotalRepairMoney`, `TotalDiscountMoney`, `TotalPaymentMoney`, `TotalCostMoney`, `IsBorrowDevice`, `DeliveryVehicleID`, `DeliveryVehicleID1`, `ExpiredDate`, `PlanDeliveryDate`, `DeliveryDate`, `DeliveryUser`, `DeliveryDesc`, `DeliveryCost1`, `DeliveryCost2`, `DeliveryCost3`, `MoneyDeliveryUser`, `VehicleOrderIndex`, `ReceivedVehicleID`, `ReceivedVehicleID1`, `ReceivedDate`, `ReceivedUser`, `ReceivedDesc`, `ReceivedCost1`, `ReceivedCost2`, `ReceivedCost3`, `ReceivedVehicleOrderIndex`, `DistanceID`, `BulkyID`, `IsFinish`, `Description`, `IsReviewed`, `ReviewComment`, `ReviewUser`, `ReviewDate`, `IsCanceled`, `CancelReason`, `CreatedUser`, `CreatedDate`)
  VALUES (`RepairVoucherCode`, `RepairVoucherDate`, `RepairVoucherUser`, `StoreID`, `StatusID`, `RepairTypeID`, `PartnerID`, `RequestDate`, `RequestContent`, `ItemID`, `Quantity`, `Seri`, `DeviceWithin`, `WarrantyDate`, `RepairTime`, IFNULL(`IsNewItem`, 0), `ItemStatus`, IFNULL(`IsConfirmWithPartner`, 0), `TestAssignUser`, `TestAssignDesc`, `TestAssignDate`, `AssignUser`, `AssignDate`, `AssignDesc`, `TestUser`, `TestDesc`, `TestStartDate`, `TestFinishDate`, `TechicalUser`, `TechicalDesc`, `StartDate`, `FinishDate`, `TotalQuantity`, `TotalGoodMoney`, `TotalVATMoney`, `TotalGSTMoney`, `TotalPSTMoney`, `TotalTaxMoney`, `TotalRepairMoney`, `TotalDiscountMoney`, `TotalPaymentMoney`, `TotalCostMoney`, IFNULL(`IsBorrowDevice`, 0), `DeliveryVehicleID`, `DeliveryVehicleID1`, `ExpiredDate`, `PlanDeliveryDate`, `DeliveryDate`, `DeliveryUser`, `DeliveryDesc`, `DeliveryCost1`, `DeliveryCost2`, `DeliveryCost3`, `MoneyDeliveryUser`, `VehicleOrderIndex`, `ReceivedVehicleID`, `ReceivedVehicleID1`, `ReceivedDate`, `ReceivedUser`, `ReceivedDesc`, `ReceivedCost1`, `ReceivedCost2`, `ReceivedCost3`, `ReceivedVehicleOrderIndex`, `DistanceID`, `BulkyID`, IFNULL(`IsFinish`, 0), `Description`, IFNULL(`IsReviewed`, 0), `ReviewComment`, `ReviewUser`, `ReviewDate`, IFNULL(`IsCanceled`, 0), `CancelReason`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `RepairVoucherID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_RepairVoucher_EDIT`(
  IN `RepairVoucherID` BIGINT,
  IN `RepairVoucherCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RepairVoucherDate` DATETIME,
  IN `RepairVoucherUser` BIGINT,
  IN `StoreID` INT,
  IN `StatusID` INT,
  IN `RepairTypeID` INT,
  IN `PartnerID` BIGINT,
  IN `RequestDate` DATETIME,
  IN `RequestContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemID` BIGINT,
  IN `Quantity` INT,
  IN `Seri` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceWithin` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WarrantyDate` DATETIME,
  IN `RepairTime` INT,
  IN `IsNewItem` TINYINT(1),
  IN `ItemStatus` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsConfirmWithPartner` TINYINT(1),
  IN `TestAssignUser` BIGINT,
  IN `TestAssignDesc` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TestAssignDate` DATETIME,
  IN `AssignUser` BIGINT,
  IN `AssignDate` DATETIME,
  IN `AssignDesc` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TestUser` BIGINT,
  IN `TestDesc` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TestStartDate` DATETIME,
  IN `TestFinishDate` DATETIME,
  IN `TechicalUser` BIGINT,
  IN `TechicalDesc` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StartDate` DATETIME,
  IN `FinishDate` DATETIME,
  IN `TotalQuantity` DECIMAL(18,4),
  IN `TotalGoodMoney` DECIMAL(18,4),
  IN `TotalVATMoney` DECIMAL(18,4),
  IN `TotalGSTMoney` DECIMAL(18,4),
  IN `TotalPSTMoney` DECIMAL(18,4),
  IN `TotalTaxMoney` DECIMAL(18,4),
  IN `TotalRepairMoney` DECIMAL(18,4),
  IN `TotalDiscountMoney` DECIMAL(18,4),
  IN `TotalPaymentMoney` DECIMAL(18,4),
  IN `TotalCostMoney` DECIMAL(18,4),
  IN `IsBorrowDevice` TINYINT(1),
  IN `DeliveryVehicleID` INT,
  IN `DeliveryVehicleID1` INT,
  IN `ExpiredDate` DATETIME,
  IN `PlanDeliveryDate` DATETIME,
  IN `DeliveryDate` DATETIME,
  IN `DeliveryUser` BIGINT,
  IN `DeliveryDesc` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeliveryCost1` DECIMAL(18,4),
  IN `DeliveryCost2` DECIMAL(18,4),
  IN `DeliveryCost3` DECIMAL(18,4),
  IN `MoneyDeliveryUser` DECIMAL(18,4),
  IN `VehicleOrderIndex` INT,
  IN `ReceivedVehicleID` INT,
  IN `ReceivedVehicleID1` INT,
  IN `ReceivedDate` DATETIME,
  IN `ReceivedUser` BIGINT,
  IN `ReceivedDesc` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceivedCost1` DECIMAL(18,4),
  IN `ReceivedCost2` DECIMAL(18,4),
  IN `ReceivedCost3` DECIMAL(18,4),
  IN `ReceivedVehicleOrderIndex` INT,
  IN `DistanceID` INT,
  IN `BulkyID` INT,
  IN `IsFinish` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewDate` DATETIME,
  IN `IsCanceled` TINYINT(1),
  IN `CancelReason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_RepairVoucher` t SET
    t.`RepairVoucherCode` = `RepairVoucherCode`,
    t.`RepairVoucherDate` = `RepairVoucherDate`,
    t.`RepairVoucherUser` = `RepairVoucherUser`,
    t.`StoreID` = `StoreID`,
    t.`StatusID` = `StatusID`,
    t.`RepairTypeID` = `RepairTypeID`,
    t.`PartnerID` = `PartnerID`,
    t.`RequestDate` = `RequestDate`,
    t.`RequestContent` = `RequestContent`,
    t.`ItemID` = `ItemID`,
    t.`Quantity` = `Quantity`,
    t.`Seri` = `Seri`,
    t.`DeviceWithin` = `DeviceWithin`,
    t.`WarrantyDate` = `WarrantyDate`,
    t.`RepairTime` = `RepairTime`,
    t.`IsNewItem` = IFNULL(`IsNewItem`, t.`IsNewItem`),
    t.`ItemStatus` = `ItemStatus`,
    t.`IsConfirmWithPartner` = IFNULL(`IsConfirmWithPartner`, t.`IsConfirmWithPartner`),
    t.`TestAssignUser` = `TestAssignUser`,
    t.`TestAssignDesc` = `TestAssignDesc`,
    t.`TestAssignDate` = `TestAssignDate`,
    t.`AssignUser` = `AssignUser`,
    t.`AssignDate` = `AssignDate`,
    t.`AssignDesc` = `AssignDesc`,
    t.`TestUser` = `TestUser`,
    t.`TestDesc` = `TestDesc`,
    t.`TestStartDate` = `TestStartDate`,
    t.`TestFinishDate` = `TestFinishDate`,
    t.`TechicalUser` = `TechicalUser`,
    t.`TechicalDesc` = `TechicalDesc`,
    t.`StartDate` = `StartDate`,
    t.`FinishDate` = `FinishDate`,
    t.`TotalQuantity` = `TotalQuantity`,
    t.`TotalGoodMoney` = `TotalGoodMoney`,
    t.`TotalVATMoney` = `TotalVATMoney`,
    t.`TotalGSTMoney` = `TotalGSTMoney`,
    t.`TotalPSTMoney` = `TotalPSTMoney`,
    t.`TotalTaxMoney` = `TotalTaxMoney`,
    t.`TotalRepairMoney` = `TotalRepairMoney`,
    t.`TotalDiscountMoney` = `TotalDiscountMoney`,
    t.`TotalPaymentMoney` = `TotalPaymentMoney`,
    t.`TotalCostMoney` = `TotalCostMoney`,
    t.`IsBorrowDevice` = IFNULL(`IsBorrowDevice`, t.`IsBorrowDevice`),
    t.`DeliveryVehicleID` = `DeliveryVehicleID`,
    t.`DeliveryVehicleID1` = `DeliveryVehicleID1`,
    t.`ExpiredDate` = `ExpiredDate`,
    t.`PlanDeliveryDate` = `PlanDeliveryDate`,
    t.`DeliveryDate` = `DeliveryDate`,
    t.`DeliveryUser` = `DeliveryUser`,
    t.`DeliveryDesc` = `DeliveryDesc`,
    t.`DeliveryCost1` = `DeliveryCost1`,
    t.`DeliveryCost2` = `DeliveryCost2`,
    t.`DeliveryCost3` = `DeliveryCost3`,
    t.`MoneyDeliveryUser` = `MoneyDeliveryUser`,
    t.`VehicleOrderIndex` = `VehicleOrderIndex`,
    t.`ReceivedVehicleID` = `ReceivedVehicleID`,
    t.`ReceivedVehicleID1` = `ReceivedVehicleID1`,
    t.`ReceivedDate` = `ReceivedDate`,
    t.`ReceivedUser` = `ReceivedUser`,
    t.`ReceivedDesc` = `ReceivedDesc`,
    t.`ReceivedCost1` = `ReceivedCost1`,
    t.`ReceivedCost2` = `ReceivedCost2`,
    t.`ReceivedCost3` = `ReceivedCost3`,
    t.`ReceivedVehicleOrderIndex` = `ReceivedVehicleOrderIndex`,
    t.`DistanceID` = `DistanceID`,
    t.`BulkyID` = `BulkyID`,
    t.`IsFinish` = IFNULL(`IsFinish`, t.`IsFinish`),
    t.`Description` = `Description`,
    t.`IsReviewed` = IFNULL(`IsReviewed`, t.`IsReviewed`),
    t.`ReviewComment` = `ReviewComment`,
    t.`ReviewUser` = `ReviewUser`,
    t.`ReviewDate` = `ReviewDate`,
    t.`IsCanceled` = IFNULL(`IsCanceled`, t.`IsCanceled`),
    t.`CancelReason` = `CancelReason`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`RepairVoucherID` = `RepairVoucherID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_RepairVoucher_DELETE`(
  IN `RepairVoucherID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_RepairVoucher` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`RepairVoucherID` = `RepairVoucherID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_RepairVoucher_GET`(
  IN `RepairVoucherID` BIGINT
)
BEGIN
  SELECT t.* FROM `SMS_RepairVoucher` t
  WHERE t.`RepairVoucherID` = `RepairVoucherID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_RepairVoucher_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_RepairVoucher` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`RepairVoucherID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_RepairVoucher_SEARCH`(
  IN `RepairVoucherID` BIGINT,
  IN `RepairVoucherCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RepairVoucherDate` DATETIME,
  IN `RepairVoucherUser` BIGINT,
  IN `StoreID` INT,
  IN `StatusID` INT,
  IN `RepairTypeID` INT,
  IN `PartnerID` BIGINT,
  IN `RequestDate` DATETIME,
  IN `RequestContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemID` BIGINT,
  IN `Quantity` INT,
  IN `Seri` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeviceWithin` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WarrantyDate` DATETIME,
  IN `RepairTime` INT,
  IN `IsNewItem` TINYINT(1),
  IN `ItemStatus` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsConfirmWithPartner` TINYINT(1),
  IN `TestAssignUser` BIGINT,
  IN `TestAssignDesc` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TestAssignDate` DATETIME,
  IN `AssignUser` BIGINT,
  IN `AssignDate` DATETIME,
  IN `AssignDesc` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TestUser` BIGINT,
  IN `TestDesc` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TestStartDate` DATETIME,
  IN `TestFinishDate` DATETIME,
  IN `TechicalUser` BIGINT,
  IN `TechicalDesc` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StartDate` DATETIME,
  IN `FinishDate` DATETIME,
  IN `TotalQuantity` DECIMAL(18,4),
  IN `TotalGoodMoney` DECIMAL(18,4),
  IN `TotalVATMoney` DECIMAL(18,4),
  IN `TotalGSTMoney` DECIMAL(18,4),
  IN `TotalPSTMoney` DECIMAL(18,4),
  IN `TotalTaxMoney` DECIMAL(18,4),
  IN `TotalRepairMoney` DECIMAL(18,4),
  IN `TotalDiscountMoney` DECIMAL(18,4),
  IN `TotalPaymentMoney` DECIMAL(18,4),
  IN `TotalCostMoney` DECIMAL(18,4),
  IN `IsBorrowDevice` TINYINT(1),
  IN `DeliveryVehicleID` INT,
  IN `DeliveryVehicleID1` INT,
  IN `ExpiredDate` DATETIME,
  IN `PlanDeliveryDate` DATETIME,
  IN `DeliveryDate` DATETIME,
  IN `DeliveryUser` BIGINT,
  IN `DeliveryDesc` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeliveryCost1` DECIMAL(18,4),
  IN `DeliveryCost2` DECIMAL(18,4),
  IN `DeliveryCost3` DECIMAL(18,4),
  IN `MoneyDeliveryUser` DECIMAL(18,4),
  IN `VehicleOrderIndex` INT,
  IN `ReceivedVehicleID` INT,
  IN `ReceivedVehicleID1` INT,
  IN `ReceivedDate` DATETIME,
  IN `ReceivedUser` BIGINT,
  IN `ReceivedDesc` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceivedCost1` DECIMAL(18,4),
  IN `ReceivedCost2` DECIMAL(18,4),
  IN `ReceivedCost3` DECIMAL(18,4),
  IN `ReceivedVehicleOrderIndex` INT,
  IN `DistanceID` INT,
  IN `BulkyID` INT,
  IN `IsFinish` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewDate` DATETIME,
  IN `IsCanceled` TINYINT(1),
  IN `CancelReason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDeleted` TINYINT(1),
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeletedDate` DATETIME
)
BEGIN
  SELECT t.* FROM `SMS_RepairVoucher` t
  WHERE (`RepairVoucherID` IS NULL OR t.`RepairVoucherID` = `RepairVoucherID`)
    AND (`RepairVoucherCode` IS NULL OR `RepairVoucherCode` = '' OR t.`RepairVoucherCode` = `RepairVoucherCode`)
    AND (`RepairVoucherDate` IS NULL OR t.`RepairVoucherDate` = `RepairVoucherDate`)
    AND (`RepairVoucherUser` IS NULL OR t.`RepairVoucherUser` = `RepairVoucherUser`)
    AND (`StoreID` IS NULL OR t.`StoreID` = `StoreID`)
    AND (`StatusID` IS NULL OR t.`StatusID` = `StatusID`)
    AND (`RepairTypeID` IS NULL OR t.`RepairTypeID` = `RepairTypeID`)
    AND (`PartnerID` IS NULL OR t.`PartnerID` = `PartnerID`)
    AND (`RequestDate` IS NULL OR t.`RequestDate` = `RequestDate`)
    AND (`RequestContent` IS NULL OR `RequestContent` = '' OR t.`RequestContent` = `RequestContent`)
    AND (`ItemID` IS NULL OR t.`ItemID` = `ItemID`)
    AND (`Quantity` IS NULL OR t.`Quantity` = `Quantity`)
    AND (`Seri` IS NULL OR `Seri` = '' OR t.`Seri` = `Seri`)
    AND (`DeviceWithin` IS NULL OR `DeviceWithin` = '' OR t.`DeviceWithin` = `DeviceWithin`)
    AND (`WarrantyDate` IS NULL OR t.`WarrantyDate` = `WarrantyDate`)
    AND (`RepairTime` IS NULL OR t.`RepairTime` = `RepairTime`)
    AND (`IsNewItem` IS NULL OR t.`IsNewItem` = `IsNewItem`)
    AND (`ItemStatus` IS NULL OR `ItemStatus` = '' OR t.`ItemStatus` = `ItemStatus`)
    AND (`IsConfirmWithPartner` IS NULL OR t.`IsConfirmWithPartner` = `IsConfirmWithPartner`)
    AND (`TestAssignUser` IS NULL OR t.`TestAssignUser` = `TestAssignUser`)
    AND (`TestAssignDesc` IS NULL OR `TestAssignDesc` = '' OR t.`TestAssignDesc` = `TestAssignDesc`)
    AND (`TestAssignDate` IS NULL OR t.`TestAssignDate` = `TestAssignDate`)
    AND (`AssignUser` IS NULL OR t.`AssignUser` = `AssignUser`)
    AND (`AssignDate` IS NULL OR t.`AssignDate` = `AssignDate`)
    AND (`AssignDesc` IS NULL OR `AssignDesc` = '' OR t.`AssignDesc` = `AssignDesc`)
    AND (`TestUser` IS NULL OR t.`TestUser` = `TestUser`)
    AND (`TestDesc` IS NULL OR `TestDesc` = '' OR t.`TestDesc` = `TestDesc`)
    AND (`TestStartDate` IS NULL OR t.`TestStartDate` = `TestStartDate`)
    AND (`TestFinishDate` IS NULL OR t.`TestFinishDate` = `TestFinishDate`)
    AND (`TechicalUser` IS NULL OR t.`TechicalUser` = `TechicalUser`)
    AND (`TechicalDesc` IS NULL OR `TechicalDesc` = '' OR t.`TechicalDesc` = `TechicalDesc`)
    AND (`StartDate` IS NULL OR t.`StartDate` = `StartDate`)
    AND (`FinishDate` IS NULL OR t.`FinishDate` = `FinishDate`)
    AND (`TotalQuantity` IS NULL OR t.`TotalQuantity` = `TotalQuantity`)
    AND (`TotalGoodMoney` IS NULL OR t.`TotalGoodMoney` = `TotalGoodMoney`)
    AND (`TotalVATMoney` IS NULL OR t.`TotalVATMoney` = `TotalVATMoney`)
    AND (`TotalGSTMoney` IS NULL OR t.`TotalGSTMoney` = `TotalGSTMoney`)
    AND (`TotalPSTMoney` IS NULL OR t.`TotalPSTMoney` = `TotalPSTMoney`)
    AND (`TotalTaxMoney` IS NULL OR t.`TotalTaxMoney` = `TotalTaxMoney`)
    AND (`TotalRepairMoney` IS NULL OR t.`TotalRepairMoney` = `TotalRepairMoney`)
    AND (`TotalDiscountMoney` IS NULL OR t.`TotalDiscountMoney` = `TotalDiscountMoney`)
    AND (`TotalPaymentMoney` IS NULL OR t.`TotalPaymentMoney` = `TotalPaymentMoney`)
    AND (`TotalCostMoney` IS NULL OR t.`TotalCostMoney` = `TotalCostMoney`)
    AND (`IsBorrowDevice` IS NULL OR t.`IsBorrowDevice` = `IsBorrowDevice`)
    AND (`DeliveryVehicleID` IS NULL OR t.`DeliveryVehicleID` = `DeliveryVehicleID`)
    AND (`DeliveryVehicleID1` IS NULL OR t.`DeliveryVehicleID1` = `DeliveryVehicleID1`)
    AND (`ExpiredDate` IS NULL OR t.`ExpiredDate` = `ExpiredDate`)
    AND (`PlanDeliveryDate` IS NULL OR t.`PlanDeliveryDate` = `PlanDeliveryDate`)
    AND (`DeliveryDate` IS NULL OR t.`DeliveryDate` = `DeliveryDate`)
    AND (`DeliveryUser` IS NULL OR t.`DeliveryUser` = `DeliveryUser`)
    AND (`DeliveryDesc` IS NULL OR `DeliveryDesc` = '' OR t.`DeliveryDesc` = `DeliveryDesc`)
    AND (`DeliveryCost1` IS NULL OR t.`DeliveryCost1` = `DeliveryCost1`)
    AND (`DeliveryCost2` IS NULL OR t.`DeliveryCost2` = `DeliveryCost2`)
    AND (`DeliveryCost3` IS NULL OR t.`DeliveryCost3` = `DeliveryCost3`)
    AND (`MoneyDeliveryUser` IS NULL OR t.`MoneyDeliveryUser` = `MoneyDeliveryUser`)
    AND (`VehicleOrderIndex` IS NULL OR t.`VehicleOrderIndex` = `VehicleOrderIndex`)
    AND (`ReceivedVehicleID` IS NULL OR t.`ReceivedVehicleID` = `ReceivedVehicleID`)
    AND (`ReceivedVehicleID1` IS NULL OR t.`ReceivedVehicleID1` = `ReceivedVehicleID1`)
    AND (`ReceivedDate` IS NULL OR t.`ReceivedDate` = `ReceivedDate`)
    AND (`ReceivedUser` IS NULL OR t.`ReceivedUser` = `ReceivedUser`)
    AND (`ReceivedDesc` IS NULL OR `ReceivedDesc` = '' OR t.`ReceivedDesc` = `ReceivedDesc`)
    AND (`ReceivedCost1` IS NULL OR t.`ReceivedCost1` = `ReceivedCost1`)
    AND (`ReceivedCost2` IS NULL OR t.`ReceivedCost2` = `ReceivedCost2`)
    AND (`ReceivedCost3` IS NULL OR t.`ReceivedCost3` = `ReceivedCost3`)
    AND (`ReceivedVehicleOrderIndex` IS NULL OR t.`ReceivedVehicleOrderIndex` = `ReceivedVehicleOrderIndex`)
    AND (`DistanceID` IS NULL OR t.`DistanceID` = `DistanceID`)
    AND (`BulkyID` IS NULL OR t.`BulkyID` = `BulkyID`)
    AND (`IsFinish` IS NULL OR t.`IsFinish` = `IsFinish`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsReviewed` IS NULL OR t.`IsReviewed` = `IsReviewed`)
    AND (`ReviewComment` IS NULL OR `ReviewComment` = '' OR t.`ReviewComment` = `ReviewComment`)
    AND (`ReviewUser` IS NULL OR `ReviewUser` = '' OR t.`ReviewUser` = `ReviewUser`)
    AND (`ReviewDate` IS NULL OR t.`ReviewDate` = `ReviewDate`)
    AND (`IsCanceled` IS NULL OR t.`IsCanceled` = `IsCanceled`)
    AND (`CancelReason` IS NULL OR `CancelReason` = '' OR t.`CancelReason` = `CancelReason`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
  ORDER BY t.`RepairVoucherID`;
END$$
DELIMITER ;

-- SMS_RepairVoucherDetail (SMSObject/src/SMS_RepairVoucherDetail.cs)
DROP TABLE IF EXISTS `SMS_RepairVoucherDetail`;
CREATE TABLE `SMS_RepairVoucherDetail` (
  `RepairVoucherDetailID` BIGINT NOT NULL AUTO_INCREMENT,
  `RepairVoucherID` BIGINT NULL,
  `ItemID` BIGINT NULL,
  `ItemOtherName` TEXT NULL,
  `CostPrice` DECIMAL(18,4) NULL,
  `OutputPrice` DECIMAL(18,4) NULL,
  `Discount` DECIMAL(18,4) NULL,
  `VAT` INT NULL,
  `GST` INT NULL,
  `PST` INT NULL,
  `Quantity` DECIMAL(18,4) NULL,
  `UsedQuantity` DECIMAL(18,4) NULL,
  `GoodMoney` DECIMAL(18,4) NULL,
  `VATMoney` DECIMAL(18,4) NULL,
  `GSTMoney` DECIMAL(18,4) NULL,
  `PSTMoney` DECIMAL(18,4) NULL,
  `TaxMoney` DECIMAL(18,4) NULL,
  `Money` DECIMAL(18,4) NULL,
  `PackedNo` VARCHAR(255) NULL,
  `WithinGST` TINYINT(1) NOT NULL DEFAULT 0,
  `WithinPST` TINYINT(1) NOT NULL DEFAULT 0,
  `IsDiscountForSaler` TINYINT(1) NOT NULL DEFAULT 0,
  `IsDiscountForPartner` TINYINT(1) NOT NULL DEFAULT 0,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`RepairVoucherDetailID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_RepairVoucherDetail_ADD`(
  IN `RepairVoucherID` BIGINT,
  IN `ItemID` BIGINT,
  IN `ItemOtherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CostPrice` DECIMAL(18,4),
  IN `OutputPrice` DECIMAL(18,4),
  IN `Discount` DECIMAL(18,4),
  IN `VAT` INT,
  IN `GST` INT,
  IN `PST` INT,
  IN `Quantity` DECIMAL(18,4),
  IN `UsedQuantity` DECIMAL(18,4),
  IN `GoodMoney` DECIMAL(18,4),
  IN `VATMoney` DECIMAL(18,4),
  IN `GSTMoney` DECIMAL(18,4),
  IN `PSTMoney` DECIMAL(18,4),
  IN `TaxMoney` DECIMAL(18,4),
  IN `Money` DECIMAL(18,4),
  IN `PackedNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WithinGST` TINYINT(1),
  IN `WithinPST` TINYINT(1),
  IN `IsDiscountForSaler` TINYINT(1),
  IN `IsDiscountForPartner` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SMS_RepairVoucherDetail` (`RepairVoucherID`, `ItemID`, `ItemOtherName`, `CostPrice`, `OutputPrice`, `Discount`, `VAT`, `GST`, `PST`, `Quantity`, `UsedQuantity`, `GoodMoney`, `VATMoney`, `GSTMoney`, `PSTMoney`, `TaxMoney`, `Money`, `PackedNo`, `WithinGST`, `WithinPST`, `IsDiscountForSaler`, `IsDiscountForPartner`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`RepairVoucherID`, `ItemID`, `ItemOtherName`, `CostPrice`, `OutputPrice`, `Discount`, `VAT`, `GST`, `PST`, `Quantity`, `UsedQuantity`, `GoodMoney`, `VATMoney`, `GSTMoney`, `PSTMoney`, `TaxMoney`, `Money`, `PackedNo`, IFNULL(`WithinGST`, 0), IFNULL(`WithinPST`, 0), IFNULL(`IsDiscountForSaler`, 0), IFNULL(`IsDiscountForPartner`, 0), `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `RepairVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_RepairVoucherDetail_EDIT`(
  IN `RepairVoucherDetailID` BIGINT,
  IN `RepairVoucherID` BIGINT,
  IN `ItemID` BIGINT,
  IN `ItemOtherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CostPrice` DECIMAL(18,4),
  IN `OutputPrice` DECIMAL(18,4),
  IN `Discount` DECIMAL(18,4),
  IN `VAT` INT,
  IN `GST` INT,
  IN `PST` INT,
  IN `Quantity` DECIMAL(18,4),
  IN `UsedQuantity` DECIMAL(18,4),
  IN `GoodMoney` DECIMAL(18,4),
  IN `VATMoney` DECIMAL(18,4),
  IN `GSTMoney` DECIMAL(18,4),
  IN `PSTMoney` DECIMAL(18,4),
  IN `TaxMoney` DECIMAL(18,4),
  IN `Money` DECIMAL(18,4),
  IN `PackedNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WithinGST` TINYINT(1),
  IN `WithinPST` TINYINT(1),
  IN `IsDiscountForSaler` TINYINT(1),
  IN `IsDiscountForPartner` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_RepairVoucherDetail` t SET
    t.`RepairVoucherID` = `RepairVoucherID`,
    t.`ItemID` = `ItemID`,
    t.`ItemOtherName` = `ItemOtherName`,
    t.`CostPrice` = `CostPrice`,
    t.`OutputPrice` = `OutputPrice`,
    t.`Discount` = `Discount`,
    t.`VAT` = `VAT`,
    t.`GST` = `GST`,
    t.`PST` = `PST`,
    t.`Quantity` = `Quantity`,
    t.`UsedQuantity` = `UsedQuantity`,
    t.`GoodMoney` = `GoodMoney`,
    t.`VATMoney` = `VATMoney`,
    t.`GSTMoney` = `GSTMoney`,
    t.`PSTMoney` = `PSTMoney`,
    t.`TaxMoney` = `TaxMoney`,
    t.`Money` = `Money`,
    t.`PackedNo` = `PackedNo`,
    t.`WithinGST` = IFNULL(`WithinGST`, t.`WithinGST`),
    t.`WithinPST` = IFNULL(`WithinPST`, t.`WithinPST`),
    t.`IsDiscountForSaler` = IFNULL(`IsDiscountForSaler`, t.`IsDiscountForSaler`),
    t.`IsDiscountForPartner` = IFNULL(`IsDiscountForPartner`, t.`IsDiscountForPartner`),
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`RepairVoucherDetailID` = `RepairVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_RepairVoucherDetail_DELETE`(
  IN `RepairVoucherDetailID` BIGINT
)
BEGIN
  DELETE t FROM `SMS_RepairVoucherDetail` t
  WHERE t.`RepairVoucherDetailID` = `RepairVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_RepairVoucherDetail_GET`(
  IN `RepairVoucherDetailID` BIGINT
)
BEGIN
  SELECT t.* FROM `SMS_RepairVoucherDetail` t
  WHERE t.`RepairVoucherDetailID` = `RepairVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_RepairVoucherDetail_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_RepairVoucherDetail` t
  ORDER BY t.`RepairVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_RepairVoucherDetail_SEARCH`(
  IN `RepairVoucherDetailID` BIGINT,
  IN `RepairVoucherID` BIGINT,
  IN `ItemID` BIGINT,
  IN `ItemOtherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CostPrice` DECIMAL(18,4),
  IN `OutputPrice` DECIMAL(18,4),
  IN `Discount` DECIMAL(18,4),
  IN `VAT` INT,
  IN `GST` INT,
  IN `PST` INT,
  IN `Quantity` DECIMAL(18,4),
  IN `UsedQuantity` DECIMAL(18,4),
  IN `GoodMoney` DECIMAL(18,4),
  IN `VATMoney` DECIMAL(18,4),
  IN `GSTMoney` DECIMAL(18,4),
  IN `PSTMoney` DECIMAL(18,4),
  IN `TaxMoney` DECIMAL(18,4),
  IN `Money` DECIMAL(18,4),
  IN `PackedNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WithinGST` TINYINT(1),
  IN `WithinPST` TINYINT(1),
  IN `IsDiscountForSaler` TINYINT(1),
  IN `IsDiscountForPartner` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SMS_RepairVoucherDetail` t
  WHERE (`RepairVoucherDetailID` IS NULL OR t.`RepairVoucherDetailID` = `RepairVoucherDetailID`)
    AND (`RepairVoucherID` IS NULL OR t.`RepairVoucherID` = `RepairVoucherID`)
    AND (`ItemID` IS NULL OR t.`ItemID` = `ItemID`)
    AND (`ItemOtherName` IS NULL OR `ItemOtherName` = '' OR t.`ItemOtherName` = `ItemOtherName`)
    AND (`CostPrice` IS NULL OR t.`CostPrice` = `CostPrice`)
    AND (`OutputPrice` IS NULL OR t.`OutputPrice` = `OutputPrice`)
    AND (`Discount` IS NULL OR t.`Discount` = `Discount`)
    AND (`VAT` IS NULL OR t.`VAT` = `VAT`)
    AND (`GST` IS NULL OR t.`GST` = `GST`)
    AND (`PST` IS NULL OR t.`PST` = `PST`)
    AND (`Quantity` IS NULL OR t.`Quantity` = `Quantity`)
    AND (`UsedQuantity` IS NULL OR t.`UsedQuantity` = `UsedQuantity`)
    AND (`GoodMoney` IS NULL OR t.`GoodMoney` = `GoodMoney`)
    AND (`VATMoney` IS NULL OR t.`VATMoney` = `VATMoney`)
    AND (`GSTMoney` IS NULL OR t.`GSTMoney` = `GSTMoney`)
    AND (`PSTMoney` IS NULL OR t.`PSTMoney` = `PSTMoney`)
    AND (`TaxMoney` IS NULL OR t.`TaxMoney` = `TaxMoney`)
    AND (`Money` IS NULL OR t.`Money` = `Money`)
    AND (`PackedNo` IS NULL OR `PackedNo` = '' OR t.`PackedNo` = `PackedNo`)
    AND (`WithinGST` IS NULL OR t.`WithinGST` = `WithinGST`)
    AND (`WithinPST` IS NULL OR t.`WithinPST` = `WithinPST`)
    AND (`IsDiscountForSaler` IS NULL OR t.`IsDiscountForSaler` = `IsDiscountForSaler`)
    AND (`IsDiscountForPartner` IS NULL OR t.`IsDiscountForPartner` = `IsDiscountForPartner`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`RepairVoucherDetailID`;
END$$
DELIMITER ;

-- SMS_Shelf (SMSObject/src/SMS_Shelf.cs)
DROP TABLE IF EXISTS `SMS_Shelf`;
CREATE TABLE `SMS_Shelf` (
  `ShelfID` INT NOT NULL AUTO_INCREMENT,
  `ShelfCode` VARCHAR(255) NULL,
  `ShelfName` TEXT NULL,
  `ShelfNameEn` TEXT NULL,
  `LineID` INT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`ShelfID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Shelf_ADD`(
  IN `ShelfCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ShelfName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ShelfNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LineID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SMS_Shelf` (`ShelfCode`, `ShelfName`, `ShelfNameEn`, `LineID`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`ShelfCode`, `ShelfName`, `ShelfNameEn`, `LineID`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `ShelfID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Shelf_EDIT`(
  IN `ShelfID` INT,
  IN `ShelfCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ShelfName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ShelfNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LineID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_Shelf` t SET
    t.`ShelfCode` = `ShelfCode`,
    t.`ShelfName` = `ShelfName`,
    t.`ShelfNameEn` = `ShelfNameEn`,
    t.`LineID` = `LineID`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ShelfID` = `ShelfID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Shelf_DELETE`(
  IN `ShelfID` INT
)
BEGIN
  DELETE t FROM `SMS_Shelf` t
  WHERE t.`ShelfID` = `ShelfID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Shelf_GET`(
  IN `ShelfID` INT
)
BEGIN
  SELECT t.* FROM `SMS_Shelf` t
  WHERE t.`ShelfID` = `ShelfID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Shelf_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_Shelf` t
  ORDER BY t.`ShelfID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Shelf_SEARCH`(
  IN `ShelfID` INT,
  IN `ShelfCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ShelfName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ShelfNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LineID` INT,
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
  SELECT t.* FROM `SMS_Shelf` t
  WHERE (`ShelfID` IS NULL OR t.`ShelfID` = `ShelfID`)
    AND (`ShelfCode` IS NULL OR `ShelfCode` = '' OR t.`ShelfCode` = `ShelfCode`)
    AND (`ShelfName` IS NULL OR `ShelfName` = '' OR t.`ShelfName` = `ShelfName`)
    AND (`ShelfNameEn` IS NULL OR `ShelfNameEn` = '' OR t.`ShelfNameEn` = `ShelfNameEn`)
    AND (`LineID` IS NULL OR t.`LineID` = `LineID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`ShelfID`;
END$$
DELIMITER ;

-- SMS_Store (SMSObject/src/SMS_Store.cs)
DROP TABLE IF EXISTS `SMS_Store`;
CREATE TABLE `SMS_Store` (
  `StoreID` INT NOT NULL AUTO_INCREMENT,
  `StoreCode` VARCHAR(255) NULL,
  `StoreName` TEXT NULL,
  `StoreNameEn` TEXT NULL,
  `OfficeID` INT NULL,
  `TypeID` INT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`StoreID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Store_ADD`(
  IN `StoreCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StoreName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StoreNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OfficeID` INT,
  IN `TypeID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SMS_Store` (`StoreCode`, `StoreName`, `StoreNameEn`, `OfficeID`, `TypeID`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`StoreCode`, `StoreName`, `StoreNameEn`, `OfficeID`, `TypeID`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `StoreID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Store_EDIT`(
  IN `StoreID` INT,
  IN `StoreCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StoreName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StoreNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OfficeID` INT,
  IN `TypeID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_Store` t SET
    t.`StoreCode` = `StoreCode`,
    t.`StoreName` = `StoreName`,
    t.`StoreNameEn` = `StoreNameEn`,
    t.`OfficeID` = `OfficeID`,
    t.`TypeID` = `TypeID`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`StoreID` = `StoreID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Store_DELETE`(
  IN `StoreID` INT
)
BEGIN
  DELETE t FROM `SMS_Store` t
  WHERE t.`StoreID` = `StoreID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Store_GET`(
  IN `StoreID` INT
)
BEGIN
  SELECT t.* FROM `SMS_Store` t
  WHERE t.`StoreID` = `StoreID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Store_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_Store` t
  ORDER BY t.`StoreID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_Store_SEARCH`(
  IN `StoreID` INT,
  IN `StoreCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StoreName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StoreNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OfficeID` INT,
  IN `TypeID` INT,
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
  SELECT t.* FROM `SMS_Store` t
  WHERE (`StoreID` IS NULL OR t.`StoreID` = `StoreID`)
    AND (`StoreCode` IS NULL OR `StoreCode` = '' OR t.`StoreCode` = `StoreCode`)
    AND (`StoreName` IS NULL OR `StoreName` = '' OR t.`StoreName` = `StoreName`)
    AND (`StoreNameEn` IS NULL OR `StoreNameEn` = '' OR t.`StoreNameEn` = `StoreNameEn`)
    AND (`OfficeID` IS NULL OR t.`OfficeID` = `OfficeID`)
    AND (`TypeID` IS NULL OR t.`TypeID` = `TypeID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`StoreID`;
END$$
DELIMITER ;

-- SMS_TransferType (SMSObject/src/SMS_TransferType.cs)
DROP TABLE IF EXISTS `SMS_TransferType`;
CREATE TABLE `SMS_TransferType` (
  `TransferTypeID` INT NOT NULL AUTO_INCREMENT,
  `TransferTypeCode` VARCHAR(255) NULL,
  `TransferTypeName` TEXT NULL,
  `TransferTypeNameEn` TEXT NULL,
  `ReportTemplate` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`TransferTypeID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_TransferType_ADD`(
  IN `TransferTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TransferTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TransferTypeNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReportTemplate` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SMS_TransferType` (`TransferTypeCode`, `TransferTypeName`, `TransferTypeNameEn`, `ReportTemplate`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`TransferTypeCode`, `TransferTypeName`, `TransferTypeNameEn`, `ReportTemplate`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `TransferTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_TransferType_EDIT`(
  IN `TransferTypeID` INT,
  IN `TransferTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TransferTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TransferTypeNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReportTemplate` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_TransferType` t SET
    t.`TransferTypeCode` = `TransferTypeCode`,
    t.`TransferTypeName` = `TransferTypeName`,
    t.`TransferTypeNameEn` = `TransferTypeNameEn`,
    t.`ReportTemplate` = `ReportTemplate`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`TransferTypeID` = `TransferTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_TransferType_DELETE`(
  IN `TransferTypeID` INT
)
BEGIN
  DELETE t FROM `SMS_TransferType` t
  WHERE t.`TransferTypeID` = `TransferTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_TransferType_GET`(
  IN `TransferTypeID` INT
)
BEGIN
  SELECT t.* FROM `SMS_TransferType` t
  WHERE t.`TransferTypeID` = `TransferTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_TransferType_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_TransferType` t
  ORDER BY t.`TransferTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_TransferType_SEARCH`(
  IN `TransferTypeID` INT,
  IN `TransferTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TransferTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TransferTypeNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReportTemplate` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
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
  SELECT t.* FROM `SMS_TransferType` t
  WHERE (`TransferTypeID` IS NULL OR t.`TransferTypeID` = `TransferTypeID`)
    AND (`TransferTypeCode` IS NULL OR `TransferTypeCode` = '' OR t.`TransferTypeCode` = `TransferTypeCode`)
    AND (`TransferTypeName` IS NULL OR `TransferTypeName` = '' OR t.`TransferTypeName` = `TransferTypeName`)
    AND (`TransferTypeNameEn` IS NULL OR `TransferTypeNameEn` = '' OR t.`TransferTypeNameEn` = `TransferTypeNameEn`)
    AND (`ReportTemplate` IS NULL OR `ReportTemplate` = '' OR t.`ReportTemplate` = `ReportTemplate`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`TransferTypeID`;
END$$
DELIMITER ;

-- SMS_TransferVoucher (SMSObject/src/SMS_TransferVoucher.cs)
DROP TABLE IF EXISTS `SMS_TransferVoucher`;
CREATE TABLE `SMS_TransferVoucher` (
  `TransferVoucherID` BIGINT NOT NULL AUTO_INCREMENT,
  `TransferVoucherCode` VARCHAR(255) NULL,
  `TransferTypeID` INT NULL,
  `TransferDate` DATETIME NULL,
  `TransferUser` INT NULL,
  `OutputStoreID` INT NULL,
  `InputStoreID` INT NULL,
  `InvoiceNo` VARCHAR(255) NULL,
  `InvoiceDate` DATETIME NULL,
  `TotalQuantity` DECIMAL(18,4) NULL,
  `TotalMoney` DECIMAL(18,4) NULL,
  `TotalRealInputQuantity` DECIMAL(18,4) NULL,
  `TotaRealInputMoney` DECIMAL(18,4) NULL,
  `IsRealTransfer` TINYINT(1) NOT NULL DEFAULT 0,
  `IsRealImport` TINYINT(1) NOT NULL DEFAULT 0,
  `Description` TEXT NULL,
  `IsCanceled` TINYINT(1) NOT NULL DEFAULT 0,
  `CancelReason` TEXT NULL,
  `IsReviewed` TINYINT(1) NOT NULL DEFAULT 0,
  `ReviewComment` TEXT NULL,
  `ReviewUser` VARCHAR(255) NULL,
  `ReviewDate` DATETIME NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `DeletedUser` VARCHAR(255) NULL,
  `DeletedDate` DATETIME NULL,
  `VehicleID` INT NULL,
  `PlanOutputDate` DATETIME NULL,
  `PlanInputDate` DATETIME NULL,
  `Working` TEXT NULL,
  `ReceivedUser` BIGINT NULL,
  `MakeVoucherDate` DATETIME NULL,
  `TotalPackedCount` INT NULL,
  PRIMARY KEY (`TransferVoucherID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_TransferVoucher_ADD`(
  IN `TransferVoucherCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TransferTypeID` INT,
  IN `TransferDate` DATETIME,
  IN `TransferUser` INT,
  IN `OutputStoreID` INT,
  IN `InputStoreID` INT,
  IN `InvoiceNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InvoiceDate` DATETIME,
  IN `TotalQuantity` DECIMAL(18,4),
  IN `TotalMoney` DECIMAL(18,4),
  IN `TotalRealInputQuantity` DECIMAL(18,4),
  IN `TotaRealInputMoney` DECIMAL(18,4),
  IN `IsRealTransfer` TINYINT(1),
  IN `IsRealImport` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsCanceled` TINYINT(1),
  IN `CancelReason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `VehicleID` INT,
  IN `PlanOutputDate` DATETIME,
  IN `PlanInputDate` DATETIME,
  IN `Working` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceivedUser` BIGINT,
  IN `MakeVoucherDate` DATETIME,
  IN `TotalPackedCount` INT
)
BEGIN
  INSERT INTO `SMS_TransferVoucher` (`TransferVoucherCode`, `TransferTypeID`, `TransferDate`, `TransferUser`, `OutputStoreID`, `InputStoreID`, `InvoiceNo`, `InvoiceDate`, `TotalQuantity`, `TotalMoney`, `TotalRealInputQuantity`, `TotaRealInputMoney`, `IsRealTransfer`, `IsRealImport`, `Description`, `IsCanceled`, `CancelReason`, `IsReviewed`, `ReviewComment`, `ReviewUser`, `ReviewDate`, `CreatedUser`, `VehicleID`, `PlanOutputDate`, `PlanInputDate`, `Working`, `ReceivedUser`, `MakeVoucherDate`, `TotalPackedCount`, `CreatedDate`)
  VALUES (`TransferVoucherCode`, `TransferTypeID`, `TransferDate`, `TransferUser`, `OutputStoreID`, `InputStoreID`, `InvoiceNo`, `InvoiceDate`, `TotalQuantity`, `TotalMoney`, `TotalRealInputQuantity`, `TotaRealInputMoney`, IFNULL(`IsRealTransfer`, 0), IFNULL(`IsRealImport`, 0), `Description`, IFNULL(`IsCanceled`, 0), `CancelReason`, IFNULL(`IsReviewed`, 0), `ReviewComment`, `ReviewUser`, `ReviewDate`, `CreatedUser`, `VehicleID`, `PlanOutputDate`, `PlanInputDate`, `Working`, `ReceivedUser`, `MakeVoucherDate`, `TotalPackedCount`, NOW());
  SELECT LAST_INSERT_ID() AS `TransferVoucherID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_TransferVoucher_EDIT`(
  IN `TransferVoucherID` BIGINT,
  IN `TransferVoucherCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TransferTypeID` INT,
  IN `TransferDate` DATETIME,
  IN `TransferUser` INT,
  IN `OutputStoreID` INT,
  IN `InputStoreID` INT,
  IN `InvoiceNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InvoiceDate` DATETIME,
  IN `TotalQuantity` DECIMAL(18,4),
  IN `TotalMoney` DECIMAL(18,4),
  IN `TotalRealInputQuantity` DECIMAL(18,4),
  IN `TotaRealInputMoney` DECIMAL(18,4),
  IN `IsRealTransfer` TINYINT(1),
  IN `IsRealImport` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsCanceled` TINYINT(1),
  IN `CancelReason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `VehicleID` INT,
  IN `PlanOutputDate` DATETIME,
  IN `PlanInputDate` DATETIME,
  IN `Working` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceivedUser` BIGINT,
  IN `MakeVoucherDate` DATETIME,
  IN `TotalPackedCount` INT
)
BEGIN
  UPDATE `SMS_TransferVoucher` t SET
    t.`TransferVoucherCode` = `TransferVoucherCode`,
    t.`TransferTypeID` = `TransferTypeID`,
    t.`TransferDate` = `TransferDate`,
    t.`TransferUser` = `TransferUser`,
    t.`OutputStoreID` = `OutputStoreID`,
    t.`InputStoreID` = `InputStoreID`,
    t.`InvoiceNo` = `InvoiceNo`,
    t.`InvoiceDate` = `InvoiceDate`,
    t.`TotalQuantity` = `TotalQuantity`,
    t.`TotalMoney` = `TotalMoney`,
    t.`TotalRealInputQuantity` = `TotalRealInputQuantity`,
    t.`TotaRealInputMoney` = `TotaRealInputMoney`,
    t.`IsRealTransfer` = IFNULL(`IsRealTransfer`, t.`IsRealTransfer`),
    t.`IsRealImport` = IFNULL(`IsRealImport`, t.`IsRealImport`),
    t.`Description` = `Description`,
    t.`IsCanceled` = IFNULL(`IsCanceled`, t.`IsCanceled`),
    t.`CancelReason` = `CancelReason`,
    t.`IsReviewed` = IFNULL(`IsReviewed`, t.`IsReviewed`),
    t.`ReviewComment` = `ReviewComment`,
    t.`ReviewUser` = `ReviewUser`,
    t.`ReviewDate` = `ReviewDate`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`VehicleID` = `VehicleID`,
    t.`PlanOutputDate` = `PlanOutputDate`,
    t.`PlanInputDate` = `PlanInputDate`,
    t.`Working` = `Working`,
    t.`ReceivedUser` = `ReceivedUser`,
    t.`MakeVoucherDate` = `MakeVoucherDate`,
    t.`TotalPackedCount` = `TotalPackedCount`,
    t.`UpdatedDate` = NOW()
  WHERE t.`TransferVoucherID` = `TransferVoucherID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_TransferVoucher_DELETE`(
  IN `TransferVoucherID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_TransferVoucher` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`TransferVoucherID` = `TransferVoucherID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_TransferVoucher_GET`(
  IN `TransferVoucherID` BIGINT
)
BEGIN
  SELECT t.* FROM `SMS_TransferVoucher` t
  WHERE t.`TransferVoucherID` = `TransferVoucherID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_TransferVoucher_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_TransferVoucher` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`TransferVoucherID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_TransferVoucher_SEARCH`(
  IN `TransferVoucherID` BIGINT,
  IN `TransferVoucherCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TransferTypeID` INT,
  IN `TransferDate` DATETIME,
  IN `TransferUser` INT,
  IN `OutputStoreID` INT,
  IN `InputStoreID` INT,
  IN `InvoiceNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `InvoiceDate` DATETIME,
  IN `TotalQuantity` DECIMAL(18,4),
  IN `TotalMoney` DECIMAL(18,4),
  IN `TotalRealInputQuantity` DECIMAL(18,4),
  IN `TotaRealInputMoney` DECIMAL(18,4),
  IN `IsRealTransfer` TINYINT(1),
  IN `IsRealImport` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsCanceled` TINYINT(1),
  IN `CancelReason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewDate` DATETIME,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDeleted` TINYINT(1),
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeletedDate` DATETIME,
  IN `VehicleID` INT,
  IN `PlanOutputDate` DATETIME,
  IN `PlanInputDate` DATETIME,
  IN `Working` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReceivedUser` BIGINT,
  IN `MakeVoucherDate` DATETIME,
  IN `TotalPackedCount` INT
)
BEGIN
  SELECT t.* FROM `SMS_TransferVoucher` t
  WHERE (`TransferVoucherID` IS NULL OR t.`TransferVoucherID` = `TransferVoucherID`)
    AND (`TransferVoucherCode` IS NULL OR `TransferVoucherCode` = '' OR t.`TransferVoucherCode` = `TransferVoucherCode`)
    AND (`TransferTypeID` IS NULL OR t.`TransferTypeID` = `TransferTypeID`)
    AND (`TransferDate` IS NULL OR t.`TransferDate` = `TransferDate`)
    AND (`TransferUser` IS NULL OR t.`TransferUser` = `TransferUser`)
    AND (`OutputStoreID` IS NULL OR t.`OutputStoreID` = `OutputStoreID`)
    AND (`InputStoreID` IS NULL OR t.`InputStoreID` = `InputStoreID`)
    AND (`InvoiceNo` IS NULL OR `InvoiceNo` = '' OR t.`InvoiceNo` = `InvoiceNo`)
    AND (`InvoiceDate` IS NULL OR t.`InvoiceDate` = `InvoiceDate`)
    AND (`TotalQuantity` IS NULL OR t.`TotalQuantity` = `TotalQuantity`)
    AND (`TotalMoney` IS NULL OR t.`TotalMoney` = `TotalMoney`)
    AND (`TotalRealInputQuantity` IS NULL OR t.`TotalRealInputQuantity` = `TotalRealInputQuantity`)
    AND (`TotaRealInputMoney` IS NULL OR t.`TotaRealInputMoney` = `TotaRealInputMoney`)
    AND (`IsRealTransfer` IS NULL OR t.`IsRealTransfer` = `IsRealTransfer`)
    AND (`IsRealImport` IS NULL OR t.`IsRealImport` = `IsRealImport`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsCanceled` IS NULL OR t.`IsCanceled` = `IsCanceled`)
    AND (`CancelReason` IS NULL OR `CancelReason` = '' OR t.`CancelReason` = `CancelReason`)
    AND (`IsReviewed` IS NULL OR t.`IsReviewed` = `IsReviewed`)
    AND (`ReviewComment` IS NULL OR `ReviewComment` = '' OR t.`ReviewComment` = `ReviewComment`)
    AND (`ReviewUser` IS NULL OR `ReviewUser` = '' OR t.`ReviewUser` = `ReviewUser`)
    AND (`ReviewDate` IS NULL OR t.`ReviewDate` = `ReviewDate`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`VehicleID` IS NULL OR t.`VehicleID` = `VehicleID`)
    AND (`PlanOutputDate` IS NULL OR t.`PlanOutputDate` = `PlanOutputDate`)
    AND (`PlanInputDate` IS NULL OR t.`PlanInputDate` = `PlanInputDate`)
    AND (`Working` IS NULL OR `Working` = '' OR t.`Working` = `Working`)
    AND (`ReceivedUser` IS NULL OR t.`ReceivedUser` = `ReceivedUser`)
    AND (`MakeVoucherDate` IS NULL OR t.`MakeVoucherDate` = `MakeVoucherDate`)
    AND (`TotalPackedCount` IS NULL OR t.`TotalPackedCount` = `TotalPackedCount`)
  ORDER BY t.`TransferVoucherID`;
END$$
DELIMITER ;

-- SMS_TransferVoucherDetail (SMSObject/src/SMS_TransferVoucherDetail.cs)
DROP TABLE IF EXISTS `SMS_TransferVoucherDetail`;
CREATE TABLE `SMS_TransferVoucherDetail` (
  `TransferVoucherDetailID` BIGINT NOT NULL AUTO_INCREMENT,
  `TransferVoucherID` BIGINT NULL,
  `ItemID` BIGINT NULL,
  `Quantity` DECIMAL(18,4) NULL,
  `RealInputQuantity` DECIMAL(18,4) NULL,
  `Price` DECIMAL(18,4) NULL,
  `RealInputPrice` DECIMAL(18,4) NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `PlanQuantity` DECIMAL(18,4) NULL,
  `PackedCount` INT NULL,
  PRIMARY KEY (`TransferVoucherDetailID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_TransferVoucherDetail_ADD`(
  IN `TransferVoucherID` BIGINT,
  IN `ItemID` BIGINT,
  IN `Quantity` DECIMAL(18,4),
  IN `RealInputQuantity` DECIMAL(18,4),
  IN `Price` DECIMAL(18,4),
  IN `RealInputPrice` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PlanQuantity` DECIMAL(18,4),
  IN `PackedCount` INT
)
BEGIN
  INSERT INTO `SMS_TransferVoucherDetail` (`TransferVoucherID`, `ItemID`, `Quantity`, `RealInputQuantity`, `Price`, `RealInputPrice`, `Description`, `CreatedUser`, `PlanQuantity`, `PackedCount`, `CreatedDate`)
  VALUES (`TransferVoucherID`, `ItemID`, `Quantity`, `RealInputQuantity`, `Price`, `RealInputPrice`, `Description`, `CreatedUser`, `PlanQuantity`, `PackedCount`, NOW());
  SELECT LAST_INSERT_ID() AS `TransferVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_TransferVoucherDetail_EDIT`(
  IN `TransferVoucherDetailID` BIGINT,
  IN `TransferVoucherID` BIGINT,
  IN `ItemID` BIGINT,
  IN `Quantity` DECIMAL(18,4),
  IN `RealInputQuantity` DECIMAL(18,4),
  IN `Price` DECIMAL(18,4),
  IN `RealInputPrice` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PlanQuantity` DECIMAL(18,4),
  IN `PackedCount` INT
)
BEGIN
  UPDATE `SMS_TransferVoucherDetail` t SET
    t.`TransferVoucherID` = `TransferVoucherID`,
    t.`ItemID` = `ItemID`,
    t.`Quantity` = `Quantity`,
    t.`RealInputQuantity` = `RealInputQuantity`,
    t.`Price` = `Price`,
    t.`RealInputPrice` = `RealInputPrice`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`PlanQuantity` = `PlanQuantity`,
    t.`PackedCount` = `PackedCount`,
    t.`UpdatedDate` = NOW()
  WHERE t.`TransferVoucherDetailID` = `TransferVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_TransferVoucherDetail_DELETE`(
  IN `TransferVoucherDetailID` BIGINT
)
BEGIN
  DELETE t FROM `SMS_TransferVoucherDetail` t
  WHERE t.`TransferVoucherDetailID` = `TransferVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_TransferVoucherDetail_GET`(
  IN `TransferVoucherDetailID` BIGINT
)
BEGIN
  SELECT t.* FROM `SMS_TransferVoucherDetail` t
  WHERE t.`TransferVoucherDetailID` = `TransferVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_TransferVoucherDetail_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_TransferVoucherDetail` t
  ORDER BY t.`TransferVoucherDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_TransferVoucherDetail_SEARCH`(
  IN `TransferVoucherDetailID` BIGINT,
  IN `TransferVoucherID` BIGINT,
  IN `ItemID` BIGINT,
  IN `Quantity` DECIMAL(18,4),
  IN `RealInputQuantity` DECIMAL(18,4),
  IN `Price` DECIMAL(18,4),
  IN `RealInputPrice` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PlanQuantity` DECIMAL(18,4),
  IN `PackedCount` INT
)
BEGIN
  SELECT t.* FROM `SMS_TransferVoucherDetail` t
  WHERE (`TransferVoucherDetailID` IS NULL OR t.`TransferVoucherDetailID` = `TransferVoucherDetailID`)
    AND (`TransferVoucherID` IS NULL OR t.`TransferVoucherID` = `TransferVoucherID`)
    AND (`ItemID` IS NULL OR t.`ItemID` = `ItemID`)
    AND (`Quantity` IS NULL OR t.`Quantity` = `Quantity`)
    AND (`RealInputQuantity` IS NULL OR t.`RealInputQuantity` = `RealInputQuantity`)
    AND (`Price` IS NULL OR t.`Price` = `Price`)
    AND (`RealInputPrice` IS NULL OR t.`RealInputPrice` = `RealInputPrice`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`PlanQuantity` IS NULL OR t.`PlanQuantity` = `PlanQuantity`)
    AND (`PackedCount` IS NULL OR t.`PackedCount` = `PackedCount`)
  ORDER BY t.`TransferVoucherDetailID`;
END$$
DELIMITER ;

-- SMS_TransferVoucherDetailSeri (SMSObject/src/SMS_TransferVoucherDetailSeri.cs)
DROP TABLE IF EXISTS `SMS_TransferVoucherDetailSeri`;
CREATE TABLE `SMS_TransferVoucherDetailSeri` (
  `TVDSeriID` BIGINT NOT NULL AUTO_INCREMENT,
  `TransferVoucherID` BIGINT NULL,
  `ItemID` BIGINT NULL,
  `Quantity` DECIMAL(18,4) NULL,
  `Seri` TEXT NULL,
  `Plot` TEXT NULL,
  `ExpiredDate` DATETIME NULL,
  `ColorID` INT NULL,
  `SizeID` INT NULL,
  `MaterialID` INT NULL,
  `FromShelfID` INT NULL,
  `ToShelfID` INT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`TVDSeriID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_TransferVoucherDetailSeri_ADD`(
  IN `TransferVoucherID` BIGINT,
  IN `ItemID` BIGINT,
  IN `Quantity` DECIMAL(18,4),
  IN `Seri` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Plot` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExpiredDate` DATETIME,
  IN `ColorID` INT,
  IN `SizeID` INT,
  IN `MaterialID` INT,
  IN `FromShelfID` INT,
  IN `ToShelfID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SMS_TransferVoucherDetailSeri` (`TransferVoucherID`, `ItemID`, `Quantity`, `Seri`, `Plot`, `ExpiredDate`, `ColorID`, `SizeID`, `MaterialID`, `FromShelfID`, `ToShelfID`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`TransferVoucherID`, `ItemID`, `Quantity`, `Seri`, `Plot`, `ExpiredDate`, `ColorID`, `SizeID`, `MaterialID`, `FromShelfID`, `ToShelfID`, `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `TVDSeriID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_TransferVoucherDetailSeri_EDIT`(
  IN `TVDSeriID` BIGINT,
  IN `TransferVoucherID` BIGINT,
  IN `ItemID` BIGINT,
  IN `Quantity` DECIMAL(18,4),
  IN `Seri` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Plot` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExpiredDate` DATETIME,
  IN `ColorID` INT,
  IN `SizeID` INT,
  IN `MaterialID` INT,
  IN `FromShelfID` INT,
  IN `ToShelfID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_TransferVoucherDetailSeri` t SET
    t.`TransferVoucherID` = `TransferVoucherID`,
    t.`ItemID` = `ItemID`,
    t.`Quantity` = `Quantity`,
    t.`Seri` = `Seri`,
    t.`Plot` = `Plot`,
    t.`ExpiredDate` = `ExpiredDate`,
    t.`ColorID` = `ColorID`,
    t.`SizeID` = `SizeID`,
    t.`MaterialID` = `MaterialID`,
    t.`FromShelfID` = `FromShelfID`,
    t.`ToShelfID` = `ToShelfID`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`TVDSeriID` = `TVDSeriID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_TransferVoucherDetailSeri_DELETE`(
  IN `TVDSeriID` BIGINT
)
BEGIN
  DELETE t FROM `SMS_TransferVoucherDetailSeri` t
  WHERE t.`TVDSeriID` = `TVDSeriID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_TransferVoucherDetailSeri_GET`(
  IN `TVDSeriID` BIGINT
)
BEGIN
  SELECT t.* FROM `SMS_TransferVoucherDetailSeri` t
  WHERE t.`TVDSeriID` = `TVDSeriID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_TransferVoucherDetailSeri_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_TransferVoucherDetailSeri` t
  ORDER BY t.`TVDSeriID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_TransferVoucherDetailSeri_SEARCH`(
  IN `TVDSeriID` BIGINT,
  IN `TransferVoucherID` BIGINT,
  IN `ItemID` BIGINT,
  IN `Quantity` DECIMAL(18,4),
  IN `Seri` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Plot` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExpiredDate` DATETIME,
  IN `ColorID` INT,
  IN `SizeID` INT,
  IN `MaterialID` INT,
  IN `FromShelfID` INT,
  IN `ToShelfID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SMS_TransferVoucherDetailSeri` t
  WHERE (`TVDSeriID` IS NULL OR t.`TVDSeriID` = `TVDSeriID`)
    AND (`TransferVoucherID` IS NULL OR t.`TransferVoucherID` = `TransferVoucherID`)
    AND (`ItemID` IS NULL OR t.`ItemID` = `ItemID`)
    AND (`Quantity` IS NULL OR t.`Quantity` = `Quantity`)
    AND (`Seri` IS NULL OR `Seri` = '' OR t.`Seri` = `Seri`)
    AND (`Plot` IS NULL OR `Plot` = '' OR t.`Plot` = `Plot`)
    AND (`ExpiredDate` IS NULL OR t.`ExpiredDate` = `ExpiredDate`)
    AND (`ColorID` IS NULL OR t.`ColorID` = `ColorID`)
    AND (`SizeID` IS NULL OR t.`SizeID` = `SizeID`)
    AND (`MaterialID` IS NULL OR t.`MaterialID` = `MaterialID`)
    AND (`FromShelfID` IS NULL OR t.`FromShelfID` = `FromShelfID`)
    AND (`ToShelfID` IS NULL OR t.`ToShelfID` = `ToShelfID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`TVDSeriID`;
END$$
DELIMITER ;

-- written for SMSService: the SMS_ItemCategory table (its pattern procedures were missing)
-- and the lists behind the SMS_*Service pickers (no parameters)
DROP TABLE IF EXISTS `SMS_ItemCategory`;
CREATE TABLE `SMS_ItemCategory` (
  `ItemCategoryID` INT NOT NULL AUTO_INCREMENT,
  `ItemCategoryCode` VARCHAR(255) NULL,
  `ItemCategoryName` TEXT NULL,
  `ItemCategoryNameEn` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`ItemCategoryID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SMS_ItemCategory_ADD`(
  IN `ItemCategoryCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemCategoryName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemCategoryNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SMS_ItemCategory` (`ItemCategoryCode`, `ItemCategoryName`, `ItemCategoryNameEn`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`ItemCategoryCode`, `ItemCategoryName`, `ItemCategoryNameEn`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `ItemCategoryID`;
END$$

CREATE OR REPLACE PROCEDURE `SMS_ItemCategory_EDIT`(
  IN `ItemCategoryID` INT,
  IN `ItemCategoryCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemCategoryName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemCategoryNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SMS_ItemCategory` t SET
    t.`ItemCategoryCode` = `ItemCategoryCode`,
    t.`ItemCategoryName` = `ItemCategoryName`,
    t.`ItemCategoryNameEn` = `ItemCategoryNameEn`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ItemCategoryID` = `ItemCategoryID`;
END$$

CREATE OR REPLACE PROCEDURE `SMS_ItemCategory_DELETE`(
  IN `ItemCategoryID` INT
)
BEGIN
  DELETE t FROM `SMS_ItemCategory` t
  WHERE t.`ItemCategoryID` = `ItemCategoryID`;
END$$

CREATE OR REPLACE PROCEDURE `SMS_ItemCategory_GET`(
  IN `ItemCategoryID` INT
)
BEGIN
  SELECT t.* FROM `SMS_ItemCategory` t
  WHERE t.`ItemCategoryID` = `ItemCategoryID`;
END$$

CREATE OR REPLACE PROCEDURE `SMS_ItemCategory_GETALL`()
BEGIN
  SELECT t.* FROM `SMS_ItemCategory` t
  ORDER BY t.`ItemCategoryID`;
END$$

CREATE OR REPLACE PROCEDURE `SMS_ItemCategory_SEARCH`(
  IN `ItemCategoryID` INT,
  IN `ItemCategoryCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ItemCategoryName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1)
)
BEGIN
  SELECT t.* FROM `SMS_ItemCategory` t
  WHERE (`ItemCategoryID` IS NULL OR t.`ItemCategoryID` = `ItemCategoryID`)
    AND (`ItemCategoryCode` IS NULL OR `ItemCategoryCode` = '' OR t.`ItemCategoryCode` = `ItemCategoryCode`)
    AND (`ItemCategoryName` IS NULL OR `ItemCategoryName` = '' OR t.`ItemCategoryName` = `ItemCategoryName`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
  ORDER BY t.`ItemCategoryID`;
END$$

-- Items with their stock: input voucher quantities less output voucher quantities (vouchers not deleted).
CREATE OR REPLACE PROCEDURE `SMS_Item_SearchCbx`()
BEGIN
  SELECT t.*, IFNULL(i.`Quantity`, 0) - IFNULL(o.`Quantity`, 0) AS `InStockQuantity`
  FROM `SMS_Item` t
  LEFT JOIN (SELECT d.`ItemID`, SUM(d.`Quantity`) AS `Quantity`
             FROM `SMS_InputVoucherDetail` d
             JOIN `SMS_InputVoucher` v ON v.`InputVoucherID` = d.`InputVoucherID`
             WHERE IFNULL(v.`IsDeleted`, 0) = 0
             GROUP BY d.`ItemID`) i ON i.`ItemID` = t.`ItemID`
  LEFT JOIN (SELECT d.`ItemID`, SUM(d.`Quantity`) AS `Quantity`
             FROM `SMS_OutputVoucherDetail` d
             JOIN `SMS_OutputVoucher` v ON v.`OutputVoucherID` = d.`OutputVoucherID`
             WHERE IFNULL(v.`IsDeleted`, 0) = 0
             GROUP BY d.`ItemID`) o ON o.`ItemID` = t.`ItemID`
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`OrderIndex`, t.`ItemCode`;
END$$

CREATE OR REPLACE PROCEDURE `SMS_InputType_SearchCbx`()
BEGIN
  SELECT t.* FROM `SMS_InputType` t
  ORDER BY t.`OrderIndex`, t.`InputTypeCode`;
END$$

CREATE OR REPLACE PROCEDURE `SMS_OutputType_SearchCbx`()
BEGIN
  SELECT t.* FROM `SMS_OutputType` t
  ORDER BY t.`OrderIndex`, t.`OutputTypeCode`;
END$$

CREATE OR REPLACE PROCEDURE `SMS_OutputWorking_SearchCbx`()
BEGIN
  SELECT t.* FROM `SMS_OutputWorking` t
  ORDER BY t.`OrderIndex`, t.`OutputWorkingCode`;
END$$

CREATE OR REPLACE PROCEDURE `SMS_TransferType_SearchCbx`()
BEGIN
  SELECT t.* FROM `SMS_TransferType` t
  ORDER BY t.`OrderIndex`, t.`TransferTypeCode`;
END$$
DELIMITER ;

-- StockManager stock output
-- Written from what StockManager's output screens (frmOutputOrderDetail, frmOutputVoucherDetail,
-- frmOutputVoucherDetailSeri, UOutputOrder, UOutputVoucher) send and read back.

-- Output types, so that the screens have one to choose (no screen of the build edits them): a plain
-- issue to a partner, one that follows an output order (Đề nghị xuất), one that returns the goods
-- of an input voucher.
INSERT INTO `SMS_OutputType` (`OutputTypeID`, `OutputTypeCode`, `OutputTypeName`, `IsFollowOrder`, `IsReturnOutput`, `IsDefault`, `IsActived`, `OrderIndex`, `ReportTemplate`, `CreatedUser`, `CreatedDate`)
VALUES (1, 'XB', 'Xuất bán', 0, 0, 1, 1, 1, '', 'administrator', NOW()),
       (2, 'XDN', 'Xuất theo đề nghị', 1, 0, 0, 1, 2, '', 'administrator', NOW()),
       (3, 'XTH', 'Xuất trả hàng nhập', 0, 1, 0, 1, 3, '', 'administrator', NOW())
ON DUPLICATE KEY UPDATE `OutputTypeID` = `OutputTypeID`;

DELIMITER $$
-- frmOutputOrderDetail.CreateNewCode: the next order code of that day, YCX + yyMMdd + a 3-digit
-- number one more than the greatest of the day (codes are counted over every store).
CREATE OR REPLACE PROCEDURE `SMS_OutputOrder_GetForAdd`(
  IN `StoreID` INT,
  IN `Date` DATETIME
)
BEGIN
  DECLARE p VARCHAR(20) DEFAULT CONCAT('YCX', DATE_FORMAT(IFNULL(`Date`, NOW()), '%y%m%d'));
  SELECT CONCAT(p, LPAD(IFNULL(MAX(CAST(SUBSTRING(o.`OutputOrderCode`, CHAR_LENGTH(p) + 1) AS UNSIGNED)), 0) + 1, 3, '0')) AS `NewID`
  FROM `SMS_OutputOrder` o
  WHERE o.`OutputOrderCode` LIKE CONCAT(p, '%') AND SUBSTRING(o.`OutputOrderCode`, CHAR_LENGTH(p) + 1) REGEXP '^[0-9]+$';
END$$

-- frmOutputVoucherDetail.CreateNewCode: the same for output vouchers, PX + yyMMdd + number.
CREATE OR REPLACE PROCEDURE `SMS_OutputVoucher_GetForAdd`(
  IN `StoreID` INT,
  IN `Date` DATETIME
)
BEGIN
  DECLARE p VARCHAR(20) DEFAULT CONCAT('PX', DATE_FORMAT(IFNULL(`Date`, NOW()), '%y%m%d'));
  SELECT CONCAT(p, LPAD(IFNULL(MAX(CAST(SUBSTRING(v.`OutputVoucherCode`, CHAR_LENGTH(p) + 1) AS UNSIGNED)), 0) + 1, 3, '0')) AS `NewID`
  FROM `SMS_OutputVoucher` v
  WHERE v.`OutputVoucherCode` LIKE CONCAT(p, '%') AND SUBSTRING(v.`OutputVoucherCode`, CHAR_LENGTH(p) + 1) REGEXP '^[0-9]+$';
END$$

-- Items with their stock (SMS_GetInStock), for the item lookups of the output screens (InitItem:
-- the chosen store) and the item list of frmItemSelect (UItemList: office, store, group, accessory
-- flag, keyword on code or name). No store: the stock of the office's stores (all stores without
-- an office). IsSelected is the pick list's tick (TINYINT(1), read as bool: a check box).
CREATE OR REPLACE PROCEDURE `SMS_Item_Search_SelectWithInStock`(
  IN `OfficeID` INT,
  IN `StoreID` INT,
  IN `ItemGroupID` INT,
  IN `IsAccessoryItem` TINYINT(1),
  IN `Keyword` VARCHAR(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.*, u.`UnitName`, g.`ItemGroupName`, f.`b` AS `IsSelected`,
    CASE WHEN `StoreID` IS NOT NULL THEN SMS_GetInStock(`StoreID`, t.`ItemID`, NULL)
         ELSE IFNULL((SELECT SUM(SMS_GetInStock(s.`StoreID`, t.`ItemID`, NULL)) FROM `SMS_Store` s
                      WHERE `OfficeID` IS NULL OR s.`OfficeID` = `OfficeID`), 0) END AS `InStockQuantity`
  FROM `SMS_Item` t
  JOIN JSON_TABLE('[0]', '$[*]' COLUMNS (`b` TINYINT(1) PATH '$')) f
  LEFT JOIN `GEN_Unit` u ON u.`UnitID` = t.`UnitID`
  LEFT JOIN `SMS_ItemGroup` g ON g.`ItemGroupID` = t.`ItemGroupID`
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
    AND (`ItemGroupID` IS NULL OR t.`ItemGroupID` = `ItemGroupID`)
    AND (`IsAccessoryItem` IS NULL OR IFNULL(t.`IsAccessoryItem`, 0) = `IsAccessoryItem`)
    AND (IFNULL(`Keyword`, '') = '' OR t.`ItemCode` LIKE CONCAT('%', `Keyword`, '%') OR t.`ItemName` LIKE CONCAT('%', `Keyword`, '%'))
  ORDER BY t.`OrderIndex`, t.`ItemCode`;
END$$

-- frmOutputOrderDetail's grid: the lines of an order (none for a new one) with the item's code,
-- name, unit and flags, ItemID2 (the code lookup column), the temp key and the deleted mark.
CREATE OR REPLACE PROCEDURE `SMS_OutputOrderDetail_GetList`(
  IN `OutputOrderID` BIGINT
)
BEGIN
  SELECT d.*, CAST(NULL AS SIGNED) AS `OutputOrderDetailIDTemp`, d.`ItemID` AS `ItemID2`,
    i.`ItemCode`, i.`ItemName`, i.`IsReName`, i.`AllowEditPrice`, u.`UnitName`, CAST(0 AS SIGNED) AS `IsDeleted`
  FROM `SMS_OutputOrderDetail` d
  LEFT JOIN `SMS_Item` i ON i.`ItemID` = d.`ItemID`
  LEFT JOIN `GEN_Unit` u ON u.`UnitID` = i.`UnitID`
  WHERE d.`OutputOrderID` = `OutputOrderID`
  ORDER BY d.`OutputOrderDetailID`;
END$$

-- frmOutputVoucherDetail's grid: the lines of a voucher, as above, with the serials of the line's
-- item (SeriText), the barcode and the import mark IsEdit.
CREATE OR REPLACE PROCEDURE `SMS_OutputVoucherDetail_GetList`(
  IN `OutputVoucherID` BIGINT
)
BEGIN
  SELECT d.*, CAST(NULL AS SIGNED) AS `OutputVoucherDetailIDTemp`, d.`ItemID` AS `ItemID2`,
    i.`ItemCode`, i.`Barcode`, i.`ItemName`, i.`IsReName`, i.`AllowEditPrice`, u.`UnitName`,
    CAST((SELECT GROUP_CONCAT(s.`Seri` ORDER BY s.`OVDSeriID` SEPARATOR ', ') FROM `SMS_OutputVoucherDetailSeri` s
          WHERE s.`OutputVoucherID` = d.`OutputVoucherID` AND s.`ItemID` = d.`ItemID` AND s.`Quantity` <> 0 AND s.`Seri` <> '') AS CHAR(4000)) AS `SeriText`,
    CAST(0 AS SIGNED) AS `IsDeleted`, CAST(1 AS SIGNED) AS `IsEdit`
  FROM `SMS_OutputVoucherDetail` d
  LEFT JOIN `SMS_Item` i ON i.`ItemID` = d.`ItemID`
  LEFT JOIN `GEN_Unit` u ON u.`UnitID` = i.`UnitID`
  WHERE d.`OutputVoucherID` = `OutputVoucherID`
  ORDER BY d.`OutputVoucherDetailID`;
END$$

-- frmOutputVoucherDetailSeri: the serial rows of a voucher, with the item's code, barcode and name.
CREATE OR REPLACE PROCEDURE `SMS_OutputVoucherDetailSeri_GetList`(
  IN `OutputVoucherID` BIGINT
)
BEGIN
  SELECT s.*, i.`ItemCode`, i.`Barcode`, i.`ItemName`, CAST(0 AS SIGNED) AS `IsDeleted`
  FROM `SMS_OutputVoucherDetailSeri` s
  LEFT JOIN `SMS_Item` i ON i.`ItemID` = s.`ItemID`
  WHERE s.`OutputVoucherID` = `OutputVoucherID`
  ORDER BY s.`OVDSeriID`;
END$$

-- SMS_OutputVoucher.DeleteDetail: the lines and serials of a voucher whose lines were replaced by
-- an order's.
CREATE OR REPLACE PROCEDURE `SMS_OutputVoucher_DeleteDetail`(
  IN `OutputVoucherID` BIGINT
)
BEGIN
  DELETE s FROM `SMS_OutputVoucherDetailSeri` s WHERE s.`OutputVoucherID` = `OutputVoucherID`;
  DELETE d FROM `SMS_OutputVoucherDetail` d WHERE d.`OutputVoucherID` = `OutputVoucherID`;
END$$

-- frmOutputVoucherDetail.SaveData, inside the save's transaction (so with the voucher's own lines):
-- the items of the list (",5,9,,") whose stock in the store at the output's date is below zero
-- (stock as SMS_GetInStock of the stock input block counts it).
CREATE OR REPLACE PROCEDURE `SMS_KiemTraTonKho`(
  IN `StoreID` INT,
  IN `ItemIDList` TEXT,
  IN `Date` DATETIME
)
BEGIN
  SELECT t.* FROM
    (SELECT i.`ItemID`, i.`ItemCode`, i.`ItemName`, u.`UnitName`, SMS_GetInStock(`StoreID`, i.`ItemID`, `Date`) AS `InStockQuantity`
     FROM `SMS_Item` i
     LEFT JOIN `GEN_Unit` u ON u.`UnitID` = i.`UnitID`
     WHERE LOCATE(CONCAT(',', i.`ItemID`, ','), IFNULL(`ItemIDList`, '')) > 0) t
  WHERE t.`InStockQuantity` < 0
  ORDER BY t.`ItemCode`;
END$$

-- frmOutputVoucherDetail.uOutputOrder_EditValueChanged: an order's lines shaped as voucher lines
-- (no voucher keys yet), each with the order's header fields that the screen copies.
CREATE OR REPLACE PROCEDURE `SMS_OutputOrderDetail_OutputVoucherDetail`(
  IN `OutputOrderID` BIGINT
)
BEGIN
  SELECT CAST(NULL AS SIGNED) AS `OutputVoucherDetailID`, CAST(NULL AS SIGNED) AS `OutputVoucherID`,
    CAST(NULL AS SIGNED) AS `OutputVoucherDetailIDTemp`,
    d.`ItemID`, d.`ItemID` AS `ItemID2`, d.`ItemOtherName`, i.`CostPrice`, d.`OutputPrice`, IFNULL(d.`Discount`, 0) AS `Discount`,
    IFNULL(d.`VAT`, 0) AS `VAT`, d.`GST`, d.`PST`, d.`Quantity`, d.`GoodMoney`, d.`VATMoney`, d.`GSTMoney`, d.`PSTMoney`,
    d.`TaxMoney`, d.`Money`, d.`WithinGST`, d.`WithinPST`, d.`Quantity` AS `PlanQuantity`, CAST(NULL AS SIGNED) AS `PackedCount`,
    d.`IsDiscountForSaler`, d.`IsDiscountForPartner`, d.`ItemPromotionID`, d.`Description`,
    d.`CreatedDate`, d.`CreatedUser`, d.`UpdatedDate`, d.`UpdatedUser`,
    i.`ItemCode`, i.`Barcode`, i.`ItemName`, i.`IsReName`, i.`AllowEditPrice`, u.`UnitName`,
    CAST(NULL AS CHAR(4000)) AS `SeriText`, CAST(0 AS SIGNED) AS `IsDeleted`, CAST(1 AS SIGNED) AS `IsEdit`,
    IFNULL(o.`ReceivedUser`, 0) AS `ReceivedUser`, o.`OutputOrderStoreID`, IFNULL(o.`PartnerID`, 0) AS `PartnerID`,
    IFNULL(o.`ClassSubjectID`, 0) AS `ClassSubjectID`, o.`VehicleID`, o.`Working`, o.`DeliveryAddress`,
    o.`Description` AS `Description_Order`, o.`PaymentMethodID`, o.`Saler`, o.`PayExpiredID`, o.`PayExpiredDate`
  FROM `SMS_OutputOrderDetail` d
  JOIN `SMS_OutputOrder` o ON o.`OutputOrderID` = d.`OutputOrderID`
  LEFT JOIN `SMS_Item` i ON i.`ItemID` = d.`ItemID`
  LEFT JOIN `GEN_Unit` u ON u.`UnitID` = i.`UnitID`
  WHERE d.`OutputOrderID` = `OutputOrderID`
  ORDER BY d.`OutputOrderDetailID`;
END$$

-- frmOutputVoucherDetail.LoadDetail, for an output type that returns goods (IsReturnOutput): the
-- lines of the input voucher picked in uInputVoucher as new output lines at their input price, each
-- with the input voucher's partner.
CREATE OR REPLACE PROCEDURE `SMS_InputVoucherDetail_ReturnInput`(
  IN `InputVoucherID` BIGINT
)
BEGIN
  SELECT CAST(NULL AS SIGNED) AS `OutputVoucherDetailID`, CAST(NULL AS SIGNED) AS `OutputVoucherID`,
    CAST(NULL AS SIGNED) AS `OutputVoucherDetailIDTemp`,
    d.`ItemID`, d.`ItemID` AS `ItemID2`, CAST(NULL AS CHAR(255)) AS `ItemOtherName`, i.`CostPrice`, d.`InputPrice` AS `OutputPrice`,
    IFNULL(d.`Discount`, 0) AS `Discount`, IFNULL(d.`VAT`, 0) AS `VAT`, d.`GST`, d.`PST`, d.`Quantity`, d.`GoodMoney`, d.`VATMoney`,
    d.`GSTMoney`, d.`PSTMoney`, d.`TaxMoney`, d.`Money`, CAST(0 AS SIGNED) AS `WithinGST`, CAST(0 AS SIGNED) AS `WithinPST`,
    d.`Quantity` AS `PlanQuantity`, CAST(NULL AS SIGNED) AS `PackedCount`, CAST(0 AS SIGNED) AS `IsDiscountForSaler`,
    CAST(0 AS SIGNED) AS `IsDiscountForPartner`, CAST(NULL AS SIGNED) AS `ItemPromotionID`, d.`Description`,
    d.`CreatedDate`, d.`CreatedUser`, d.`UpdatedDate`, d.`UpdatedUser`,
    i.`ItemCode`, i.`Barcode`, i.`ItemName`, i.`IsReName`, i.`AllowEditPrice`, u.`UnitName`,
    CAST(NULL AS CHAR(4000)) AS `SeriText`, CAST(0 AS SIGNED) AS `IsDeleted`, CAST(1 AS SIGNED) AS `IsEdit`,
    IFNULL(v.`PartnerID`, 0) AS `PartnerID`
  FROM `SMS_InputVoucherDetail` d
  JOIN `SMS_InputVoucher` v ON v.`InputVoucherID` = d.`InputVoucherID`
  LEFT JOIN `SMS_Item` i ON i.`ItemID` = d.`ItemID`
  LEFT JOIN `GEN_Unit` u ON u.`UnitID` = i.`UnitID`
  WHERE d.`InputVoucherID` = `InputVoucherID`
  ORDER BY d.`InputVoucherDetailID`;
END$$

-- UOutputOrder: the orders whose code is the one typed, or whose partner or receiving employee
-- has the name typed in it, or of that key (none given: every order).
CREATE OR REPLACE PROCEDURE `SMS_OutputOrder_SearchForSelect`(
  IN `FullName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OutputOrderCode` VARCHAR(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OutputOrderID` BIGINT
)
BEGIN
  SELECT o.`OutputOrderID`, o.`OutputOrderCode`, o.`OutputOrderDate`, t.`OutputTypeName`, s.`StoreName`,
    IFNULL(p.`PartnerName`, e.`Fullname`) AS `PartnerName`, o.`TotalQuantity`, o.`TotalPaymentMoney`, o.`Description`
  FROM `SMS_OutputOrder` o
  LEFT JOIN `SMS_OutputType` t ON t.`OutputTypeID` = o.`OutputTypeID`
  LEFT JOIN `SMS_Store` s ON s.`StoreID` = o.`OutputOrderStoreID`
  LEFT JOIN `CRM_Partner` p ON p.`PartnerID` = o.`PartnerID`
  LEFT JOIN `HRS_Employee` e ON e.`EmployeeID` = o.`ReceivedUser`
  WHERE IFNULL(o.`IsDeleted`, 0) = 0
    AND (`OutputOrderID` IS NULL OR o.`OutputOrderID` = `OutputOrderID`)
    AND (`OutputOrderCode` IS NULL OR `OutputOrderCode` = '' OR o.`OutputOrderCode` = `OutputOrderCode`)
    AND (`FullName` IS NULL OR `FullName` = '' OR p.`PartnerName` LIKE CONCAT('%', `FullName`, '%') OR e.`Fullname` LIKE CONCAT('%', `FullName`, '%'))
  ORDER BY o.`OutputOrderDate` DESC, o.`OutputOrderID` DESC;
END$$

-- UOutputVoucher: the same for output vouchers.
CREATE OR REPLACE PROCEDURE `SMS_OutputVoucher_SearchForSelect`(
  IN `FullName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OutputVoucherCode` VARCHAR(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OutputVoucherID` BIGINT
)
BEGIN
  SELECT v.`OutputVoucherID`, v.`OutputVoucherCode`, v.`OutputDate`, t.`OutputTypeName`, s.`StoreName`,
    IFNULL(p.`PartnerName`, e.`Fullname`) AS `PartnerName`, v.`TotalQuantity`, v.`TotalPaymentMoney`, v.`Description`
  FROM `SMS_OutputVoucher` v
  LEFT JOIN `SMS_OutputType` t ON t.`OutputTypeID` = v.`OutputTypeID`
  LEFT JOIN `SMS_Store` s ON s.`StoreID` = v.`OutputStoreID`
  LEFT JOIN `CRM_Partner` p ON p.`PartnerID` = v.`PartnerID`
  LEFT JOIN `HRS_Employee` e ON e.`EmployeeID` = v.`ReceivedUser`
  WHERE IFNULL(v.`IsDeleted`, 0) = 0
    AND (`OutputVoucherID` IS NULL OR v.`OutputVoucherID` = `OutputVoucherID`)
    AND (`OutputVoucherCode` IS NULL OR `OutputVoucherCode` = '' OR v.`OutputVoucherCode` = `OutputVoucherCode`)
    AND (`FullName` IS NULL OR `FullName` = '' OR p.`PartnerName` LIKE CONCAT('%', `FullName`, '%') OR e.`Fullname` LIKE CONCAT('%', `FullName`, '%'))
  ORDER BY v.`OutputDate` DESC, v.`OutputVoucherID` DESC;
END$$

-- frmOutputOrderDetail's print (ChiTietYeuCauXuat): one row a line, with the order's header.
CREATE OR REPLACE PROCEDURE `SMS_OutputOrder_PrintOrder`(
  IN `OutputOrderID` BIGINT
)
BEGIN
  SELECT o.`OutputOrderCode`, o.`OutputOrderDate`, t.`OutputTypeName`, s.`StoreName`,
    IFNULL(p.`PartnerName`, e.`Fullname`) AS `PartnerName`, p.`Address`, o.`DeliveryAddress`,
    o.`Description` AS `DescriptionOfMaster`, o.`TotalGoodMoney`, o.`TotalTaxMoney`, o.`TotalDiscountMoney`, o.`TotalPaymentMoney`,
    i.`ItemCode`, IFNULL(NULLIF(d.`ItemOtherName`, ''), i.`ItemName`) AS `ItemName`, u.`UnitName`,
    d.`Quantity`, d.`OutputPrice`, d.`Discount`, d.`VAT`, d.`GoodMoney`, d.`TaxMoney`, d.`Money`, d.`Description`
  FROM `SMS_OutputOrder` o
  JOIN `SMS_OutputOrderDetail` d ON d.`OutputOrderID` = o.`OutputOrderID`
  LEFT JOIN `SMS_Item` i ON i.`ItemID` = d.`ItemID`
  LEFT JOIN `GEN_Unit` u ON u.`UnitID` = i.`UnitID`
  LEFT JOIN `SMS_OutputType` t ON t.`OutputTypeID` = o.`OutputTypeID`
  LEFT JOIN `SMS_Store` s ON s.`StoreID` = o.`OutputOrderStoreID`
  LEFT JOIN `CRM_Partner` p ON p.`PartnerID` = o.`PartnerID`
  LEFT JOIN `HRS_Employee` e ON e.`EmployeeID` = o.`ReceivedUser`
  WHERE o.`OutputOrderID` = `OutputOrderID`
  ORDER BY d.`OutputOrderDetailID`;
END$$

-- frmOutputVoucherDetail's print (ChiTietPhieuXuat): one row a line, with the voucher's header.
CREATE OR REPLACE PROCEDURE `SMS_OutputVoucher_PrintVoucher`(
  IN `OutputVoucherID` BIGINT
)
BEGIN
  SELECT v.`OutputVoucherCode`, v.`OutputDate`, t.`OutputTypeName`, s.`StoreName`,
    IFNULL(p.`PartnerName`, e.`Fullname`) AS `PartnerName`, p.`Address`, v.`DeliveryAddress`, v.`InvoiceNo`,
    v.`Description` AS `DescriptionOfMaster`, v.`TotalGoodMoney`, v.`TotalTaxMoney`, v.`TotalDiscountMoney`, v.`TotalPaymentMoney`,
    i.`ItemCode`, IFNULL(NULLIF(d.`ItemOtherName`, ''), i.`ItemName`) AS `ItemName`, u.`UnitName`,
    d.`Quantity`, d.`OutputPrice`, d.`Discount`, d.`VAT`, d.`GoodMoney`, d.`TaxMoney`, d.`Money`, d.`Description`
  FROM `SMS_OutputVoucher` v
  JOIN `SMS_OutputVoucherDetail` d ON d.`OutputVoucherID` = v.`OutputVoucherID`
  LEFT JOIN `SMS_Item` i ON i.`ItemID` = d.`ItemID`
  LEFT JOIN `GEN_Unit` u ON u.`UnitID` = i.`UnitID`
  LEFT JOIN `SMS_OutputType` t ON t.`OutputTypeID` = v.`OutputTypeID`
  LEFT JOIN `SMS_Store` s ON s.`StoreID` = v.`OutputStoreID`
  LEFT JOIN `CRM_Partner` p ON p.`PartnerID` = v.`PartnerID`
  LEFT JOIN `HRS_Employee` e ON e.`EmployeeID` = v.`ReceivedUser`
  WHERE v.`OutputVoucherID` = `OutputVoucherID`
  ORDER BY d.`OutputVoucherDetailID`;
END$$
DELIMITER ;

-- StockManager stock input
-- Đề nghị nhập (frmInputOrderDetail) and Phiếu nhập (frmInputVoucherDetail), with the shared
-- item, store and stock procedures. Stock of an item in a store is what the real, live input
-- vouchers brought in less what the real, live output vouchers took out (SMS_GetInStock).

-- The seeded store, input type, item group and unit are in Database/036_SystemObject.sql's
-- "033 stock input" block, which loads after their tables and the offices.

DELIMITER $$
-- Stock of an item in a store at a date (every date when null).
CREATE OR REPLACE FUNCTION `SMS_GetInStock`(pStoreID INT, pItemID BIGINT, pDate DATETIME) RETURNS DECIMAL(18,4)
READS SQL DATA
BEGIN
  RETURN IFNULL((SELECT SUM(d.`Quantity`) FROM `SMS_InputVoucherDetail` d
                 JOIN `SMS_InputVoucher` v ON v.`InputVoucherID` = d.`InputVoucherID`
                 WHERE v.`InputStoreID` = pStoreID AND d.`ItemID` = pItemID AND IFNULL(v.`IsDeleted`, 0) = 0
                   AND IFNULL(v.`IsCanceled`, 0) = 0 AND v.`IsRealInput` = 1 AND (pDate IS NULL OR v.`InputDate` <= pDate)), 0)
       - IFNULL((SELECT SUM(d.`Quantity`) FROM `SMS_OutputVoucherDetail` d
                 JOIN `SMS_OutputVoucher` v ON v.`OutputVoucherID` = d.`OutputVoucherID`
                 WHERE v.`OutputStoreID` = pStoreID AND d.`ItemID` = pItemID AND IFNULL(v.`IsDeleted`, 0) = 0
                   AND IFNULL(v.`IsCanceled`, 0) = 0 AND v.`IsRealOutput` = 1 AND (pDate IS NULL OR v.`OutputDate` <= pDate)), 0);
END$$

-- Items: by code, by barcode or code (a scanned key), by a partner's code for it, all for import.
CREATE OR REPLACE PROCEDURE `SMS_Item_GetByCode`(IN `ItemCode` VARCHAR(255))
BEGIN
  SELECT t.* FROM `SMS_Item` t WHERE t.`ItemCode` = `ItemCode` AND IFNULL(t.`IsDeleted`, 0) = 0 LIMIT 1;
END$$

CREATE OR REPLACE PROCEDURE `SMS_Item_Search_RetailOutput`(IN `ItemKeyword` VARCHAR(255))
BEGIN
  SELECT t.* FROM `SMS_Item` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0 AND (t.`Barcode` = `ItemKeyword` OR t.`ItemCode` = `ItemKeyword`);
END$$

-- The item of a partner's code or of a barcode, with its group, which the order screens put on the
-- line they fill (Đề nghị nhập's Nhập từ excel too).
CREATE OR REPLACE PROCEDURE `SMS_Item_Search_OfVendor`(IN `ItemVendorCode` VARCHAR(255), IN `PartnerID` BIGINT, IN `Barcode` VARCHAR(255))
BEGIN
  SELECT t.*, iv.`ItemVendorCode`, g.`ItemGroupCode`, g.`ItemGroupName` FROM `SMS_Item` t
  LEFT JOIN `SMS_ItemVendor` iv ON iv.`ItemID` = t.`ItemID` AND iv.`PartnerID` = `PartnerID`
  LEFT JOIN `SMS_ItemGroup` g ON g.`ItemGroupID` = t.`ItemGroupID`
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
    AND ((`ItemVendorCode` IS NOT NULL AND iv.`ItemVendorCode` = `ItemVendorCode`) OR (`Barcode` IS NOT NULL AND t.`Barcode` = `Barcode`));
END$$

CREATE OR REPLACE PROCEDURE `SMS_Item_QuickSearch`()
BEGIN
  SELECT t.`ItemID`, t.`ItemCode`, t.`Barcode`, t.`ItemName`, u.`UnitName`, t.`RetailPrice`, t.`WholePrice`, t.`InputPrice`, t.`ItemVAT`
  FROM `SMS_Item` t LEFT JOIN `GEN_Unit` u ON u.`UnitID` = t.`UnitID`
  WHERE IFNULL(t.`IsDeleted`, 0) = 0;
END$$

-- The partner's code for an item and the item's group.
CREATE OR REPLACE PROCEDURE `SMS_Item_GetMoreInfo`(IN `ItemID` BIGINT, IN `PartnerID` BIGINT)
BEGIN
  SELECT (SELECT iv.`ItemVendorCode` FROM `SMS_ItemVendor` iv WHERE iv.`ItemID` = t.`ItemID` AND iv.`PartnerID` = `PartnerID` LIMIT 1) AS `ItemVendorCode`,
         g.`ItemGroupCode`, g.`ItemGroupName`, t.`ItemGroupID`
  FROM `SMS_Item` t LEFT JOIN `SMS_ItemGroup` g ON g.`ItemGroupID` = t.`ItemGroupID`
  WHERE t.`ItemID` = `ItemID`;
END$$

-- A group (by ID or code) and the next item number in it: the group code and the count of its
-- items and reserved barcodes plus one, six digits each (SMS_Item.CreateBarcode adds the check digit).
CREATE OR REPLACE PROCEDURE `SMS_ItemGroup_GetForAddNewItem`(IN `ItemGroupID` INT, IN `ItemGroupCode` VARCHAR(255))
BEGIN
  SELECT g.`ItemGroupID`, g.`ItemGroupCode`, g.`ItemGroupName`,
         CONCAT(RIGHT(CONCAT('000000', g.`ItemGroupCode`), 6),
                LPAD((SELECT COUNT(*) FROM `SMS_Item` i WHERE i.`ItemGroupID` = g.`ItemGroupID`)
                   + (SELECT COUNT(*) FROM `SMS_BarcodeTemp` b WHERE b.`ItemGroupID` = g.`ItemGroupID`) + 1, 6, '0')) AS `NewBarcode`
  FROM `SMS_ItemGroup` g
  WHERE (`ItemGroupID` IS NOT NULL AND g.`ItemGroupID` = `ItemGroupID`) OR (`ItemGroupID` IS NULL AND g.`ItemGroupCode` = `ItemGroupCode`);
END$$

-- The barcodes a user reserved for items not yet saved.
CREATE OR REPLACE PROCEDURE `SMS_BarcodeTemp_DeleteAll`(IN `CreatedUser` VARCHAR(255))
BEGIN
  DELETE FROM `SMS_BarcodeTemp` WHERE `SMS_BarcodeTemp`.`CreatedUser` = `CreatedUser`;
END$$

-- Next numbers of a store's vouchers and orders.
CREATE OR REPLACE PROCEDURE `SMS_InputVoucher_GetForAdd`(IN `StoreID` INT)
BEGIN
  SELECT CONCAT('PN', LPAD(IFNULL(MAX(t.`InputVoucherID`), 0) + 1, 6, '0')) AS `NewID` FROM `SMS_InputVoucher` t;
END$$

CREATE OR REPLACE PROCEDURE `SMS_InputOrder_GetForAdd`(IN `StoreID` INT)
BEGIN
  SELECT CONCAT('DN', LPAD(IFNULL(MAX(t.`InputOrderID`), 0) + 1, 6, '0')) AS `NewID` FROM `SMS_InputOrder` t;
END$$

-- A voucher's lines with their items, as the voucher grid shows them.
CREATE OR REPLACE PROCEDURE `SMS_InputVoucherDetail_GetList`(IN `InputVoucherID` BIGINT)
BEGIN
  SELECT d.*, d.`ItemID` AS `ItemID2`, i.`ItemCode`, i.`Barcode`, i.`ItemName`, u.`UnitName`, i.`MinInStock`, i.`MaxInStock`,
         i.`RetailPrice`, i.`WholePrice`, i.`ItemGroupID`, g.`ItemGroupCode`, g.`ItemGroupName`,
         (SELECT iv.`ItemVendorCode` FROM `SMS_ItemVendor` iv WHERE iv.`ItemID` = d.`ItemID` AND iv.`PartnerID` = v.`PartnerID` LIMIT 1) AS `ItemVendorCode`,
         0 AS `IsDeleted`, 0 AS `IsEdit`, d.`InputVoucherDetailID` AS `InputVoucherDetailIDTemp`,
         (SELECT GROUP_CONCAT(s.`Seri` ORDER BY s.`IVDSeriID` SEPARATOR ', ') FROM `SMS_InputVoucherDetailSeri` s
          WHERE s.`InputVoucherID` = d.`InputVoucherID` AND s.`ItemID` = d.`ItemID` AND s.`Seri` <> '') AS `SeriText`
  FROM `SMS_InputVoucherDetail` d
  JOIN `SMS_InputVoucher` v ON v.`InputVoucherID` = d.`InputVoucherID`
  LEFT JOIN `SMS_Item` i ON i.`ItemID` = d.`ItemID`
  LEFT JOIN `GEN_Unit` u ON u.`UnitID` = i.`UnitID`
  LEFT JOIN `SMS_ItemGroup` g ON g.`ItemGroupID` = i.`ItemGroupID`
  WHERE d.`InputVoucherID` = `InputVoucherID`
  ORDER BY d.`InputVoucherDetailID`;
END$$

CREATE OR REPLACE PROCEDURE `SMS_InputVoucherDetail_DeleteOfInputVoucher`(IN `InputVoucherID` BIGINT)
BEGIN
  DELETE FROM `SMS_InputVoucherDetail` WHERE `SMS_InputVoucherDetail`.`InputVoucherID` = `InputVoucherID`;
END$$

-- Empties a voucher before an order's lines replace its own: its lines and their serials.
CREATE OR REPLACE PROCEDURE `SMS_InputVoucher_DeleteDetail`(IN `InputVoucherID` BIGINT)
BEGIN
  DELETE FROM `SMS_InputVoucherDetailSeri` WHERE `SMS_InputVoucherDetailSeri`.`InputVoucherID` = `InputVoucherID`;
  DELETE FROM `SMS_InputVoucherDetail` WHERE `SMS_InputVoucherDetail`.`InputVoucherID` = `InputVoucherID`;
END$$

-- Serial numbers of a voucher's units.
CREATE OR REPLACE PROCEDURE `SMS_InputVoucherDetailSeri_GetList`(IN `InputVoucherID` BIGINT)
BEGIN
  SELECT s.*, i.`ItemCode`, i.`Barcode`, i.`ItemName`, 0 AS `IsDeleted`
  FROM `SMS_InputVoucherDetailSeri` s LEFT JOIN `SMS_Item` i ON i.`ItemID` = s.`ItemID`
  WHERE s.`InputVoucherID` = `InputVoucherID`
  ORDER BY s.`IVDSeriID`;
END$$

CREATE OR REPLACE PROCEDURE `SMS_InputVoucherDetailSeri_ADD`(
  IN `InputVoucherID` BIGINT, IN `ItemID` BIGINT, IN `Quantity` DECIMAL(18,4),
  IN `Seri` VARCHAR(4000) CHARACTER SET utf8mb4, IN `Plot` VARCHAR(4000) CHARACTER SET utf8mb4, IN `ExpiredDate` DATETIME,
  IN `ColorID` INT, IN `SizeID` INT, IN `MaterialID` INT, IN `ShelfID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4, IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4)
BEGIN
  INSERT INTO `SMS_InputVoucherDetailSeri` (`InputVoucherID`, `ItemID`, `Quantity`, `Seri`, `Plot`, `ExpiredDate`, `ColorID`, `SizeID`, `MaterialID`, `ShelfID`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`InputVoucherID`, `ItemID`, `Quantity`, `Seri`, `Plot`, `ExpiredDate`, `ColorID`, `SizeID`, `MaterialID`, `ShelfID`, `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `IVDSeriID`;
END$$

CREATE OR REPLACE PROCEDURE `SMS_InputVoucherDetailSeri_EDIT`(
  IN `IVDSeriID` BIGINT, IN `InputVoucherID` BIGINT, IN `ItemID` BIGINT, IN `Quantity` DECIMAL(18,4),
  IN `Seri` VARCHAR(4000) CHARACTER SET utf8mb4, IN `Plot` VARCHAR(4000) CHARACTER SET utf8mb4, IN `ExpiredDate` DATETIME,
  IN `ColorID` INT, IN `SizeID` INT, IN `MaterialID` INT, IN `ShelfID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4, IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4)
BEGIN
  UPDATE `SMS_InputVoucherDetailSeri` t SET t.`InputVoucherID` = `InputVoucherID`, t.`ItemID` = `ItemID`, t.`Quantity` = `Quantity`,
    t.`Seri` = `Seri`, t.`Plot` = `Plot`, t.`ExpiredDate` = `ExpiredDate`, t.`ColorID` = `ColorID`, t.`SizeID` = `SizeID`,
    t.`MaterialID` = `MaterialID`, t.`ShelfID` = `ShelfID`, t.`Description` = `Description`, t.`UpdatedUser` = `UpdatedUser`, t.`UpdatedDate` = NOW()
  WHERE t.`IVDSeriID` = `IVDSeriID`;
END$$

CREATE OR REPLACE PROCEDURE `SMS_InputVoucherDetailSeri_DELETE`(IN `IVDSeriID` BIGINT)
BEGIN
  DELETE FROM `SMS_InputVoucherDetailSeri` WHERE `SMS_InputVoucherDetailSeri`.`IVDSeriID` = `IVDSeriID`;
END$$

CREATE OR REPLACE PROCEDURE `SMS_InputVoucherDetailSeri_GET`(IN `IVDSeriID` BIGINT)
BEGIN
  SELECT t.* FROM `SMS_InputVoucherDetailSeri` t WHERE t.`IVDSeriID` = `IVDSeriID`;
END$$

-- Vouchers to pick (UInputVoucher by code or partner name, UInputVoucherList by its filters).
CREATE OR REPLACE PROCEDURE `SMS_InputVoucher_SearchForSelect`(
  IN `FullName` VARCHAR(255) CHARACTER SET utf8mb4, IN `InputVoucherCode` VARCHAR(255), IN `InputVoucherID` BIGINT,
  IN `InputTypeID` INT, IN `PartnerTypeID` INT, IN `PartnerID` BIGINT, IN `OfficeID` INT, IN `StoreID` INT,
  IN `FromDate` DATETIME, IN `ToDate` DATETIME)
BEGIN
  SELECT v.*, p.`PartnerName`, s.`StoreName`, it.`InputTypeName`
  FROM `SMS_InputVoucher` v
  LEFT JOIN `CRM_Partner` p ON p.`PartnerID` = v.`PartnerID`
  LEFT JOIN `SMS_Store` s ON s.`StoreID` = v.`InputStoreID`
  LEFT JOIN `SMS_InputType` it ON it.`InputTypeID` = v.`InputTypeID`
  WHERE IFNULL(v.`IsDeleted`, 0) = 0
    AND (`InputVoucherID` IS NULL OR v.`InputVoucherID` = `InputVoucherID`)
    AND (IFNULL(`InputVoucherCode`, '') = '' OR v.`InputVoucherCode` LIKE CONCAT('%', `InputVoucherCode`, '%'))
    AND (IFNULL(`FullName`, '') = '' OR p.`PartnerName` LIKE CONCAT('%', `FullName`, '%'))
    AND (`InputTypeID` IS NULL OR v.`InputTypeID` = `InputTypeID`)
    AND (`PartnerTypeID` IS NULL OR p.`PartnerTypeID` = `PartnerTypeID`)
    AND (`PartnerID` IS NULL OR v.`PartnerID` = `PartnerID`)
    AND (`OfficeID` IS NULL OR s.`OfficeID` = `OfficeID`)
    AND (`StoreID` IS NULL OR v.`InputStoreID` = `StoreID`)
    AND (`FromDate` IS NULL OR v.`InputDate` >= DATE(`FromDate`))
    AND (`ToDate` IS NULL OR v.`InputDate` < DATE(`ToDate`) + INTERVAL 1 DAY)
  ORDER BY v.`InputDate` DESC, v.`InputVoucherID` DESC;
END$$

-- Phiếu nhập printed: the voucher's header beside each of its lines.
CREATE OR REPLACE PROCEDURE `SMS_InputVoucher_PrintVoucher`(IN `InputVoucherID` BIGINT)
BEGIN
  SELECT v.`InputVoucherCode`, v.`InputDate`, v.`InvoiceNo`, v.`Description` AS `VoucherDescription`, p.`PartnerName`, s.`StoreName`,
         e.`Fullname` AS `DeliverUserName`, i.`ItemCode`, i.`ItemName`, u.`UnitName`, d.`Quantity`, d.`InputPrice`, d.`Discount`,
         d.`GoodMoney`, d.`TaxMoney`, d.`Money`, v.`TotalPaymentMoney`
  FROM `SMS_InputVoucher` v
  JOIN `SMS_InputVoucherDetail` d ON d.`InputVoucherID` = v.`InputVoucherID`
  LEFT JOIN `SMS_Item` i ON i.`ItemID` = d.`ItemID`
  LEFT JOIN `GEN_Unit` u ON u.`UnitID` = i.`UnitID`
  LEFT JOIN `CRM_Partner` p ON p.`PartnerID` = v.`PartnerID`
  LEFT JOIN `SMS_Store` s ON s.`StoreID` = v.`InputStoreID`
  LEFT JOIN `HRS_Employee` e ON e.`EmployeeID` = v.`DeliverUser`
  WHERE v.`InputVoucherID` = `InputVoucherID`
  ORDER BY d.`InputVoucherDetailID`;
END$$

-- An order's lines with their items, as the order grid shows them, and the import mark IsEdit
-- (Nhập từ excel sets it on the rows it writes).
CREATE OR REPLACE PROCEDURE `SMS_InputOrderDetail_GetList`(IN `InputOrderID` BIGINT)
BEGIN
  SELECT d.*, d.`ItemID` AS `ItemID2`, i.`ItemCode`, i.`Barcode`, i.`ItemName`, u.`UnitName`, i.`MinInStock`, i.`MaxInStock`,
         i.`RetailPrice`, i.`WholePrice`, i.`ItemGroupID`, g.`ItemGroupCode`, g.`ItemGroupName`,
         (SELECT iv.`ItemVendorCode` FROM `SMS_ItemVendor` iv WHERE iv.`ItemID` = d.`ItemID` AND iv.`PartnerID` = o.`PartnerID` LIMIT 1) AS `ItemVendorCode`,
         d.`InputPrice` - IFNULL(d.`Discount`, 0) AS `Amount`, 0 AS `IsDeleted`, 0 AS `IsEdit`, d.`InputOrderDetailID` AS `InputOrderDetailIDTemp`
  FROM `SMS_InputOrderDetail` d
  JOIN `SMS_InputOrder` o ON o.`InputOrderID` = d.`InputOrderID`
  LEFT JOIN `SMS_Item` i ON i.`ItemID` = d.`ItemID`
  LEFT JOIN `GEN_Unit` u ON u.`UnitID` = i.`UnitID`
  LEFT JOIN `SMS_ItemGroup` g ON g.`ItemGroupID` = i.`ItemGroupID`
  WHERE d.`InputOrderID` = `InputOrderID`
  ORDER BY d.`InputOrderDetailID`;
END$$

CREATE OR REPLACE PROCEDURE `SMS_InputOrderDetail_DeleteOfInputOrder`(IN `InputOrderID` BIGINT)
BEGIN
  DELETE FROM `SMS_InputOrderDetail` WHERE `SMS_InputOrderDetail`.`InputOrderID` = `InputOrderID`;
END$$

-- An order's lines as new lines of an input voucher, with the order's deliverer, store, partner,
-- vehicle and reason (0 where the order has none, as the order screen saves them).
CREATE OR REPLACE PROCEDURE `SMS_InputOrderDetail_InputVoucherDetail`(IN `InputOrderID` BIGINT)
BEGIN
  SELECT CAST(NULL AS SIGNED) AS `InputVoucherDetailID`, CAST(NULL AS SIGNED) AS `InputVoucherID`, d.`ItemID`, d.`CostPrice`, d.`InputPrice`,
         d.`Discount`, d.`VAT`, d.`GST`, d.`PST`, d.`Quantity`, d.`GoodMoney`, d.`VATMoney`, d.`GSTMoney`, d.`PSTMoney`, d.`TaxMoney`,
         d.`Money`, d.`Description`, d.`CreatedDate`, d.`CreatedUser`, d.`UpdatedDate`, d.`UpdatedUser`, d.`Quantity` AS `PlanQuantity`,
         CAST(NULL AS SIGNED) AS `PackedCount`, d.`ItemID` AS `ItemID2`, i.`ItemCode`, i.`Barcode`, i.`ItemName`, u.`UnitName`,
         i.`MinInStock`, i.`MaxInStock`, i.`RetailPrice`, i.`WholePrice`, i.`ItemGroupID`, g.`ItemGroupCode`, g.`ItemGroupName`,
         (SELECT iv.`ItemVendorCode` FROM `SMS_ItemVendor` iv WHERE iv.`ItemID` = d.`ItemID` AND iv.`PartnerID` = o.`PartnerID` LIMIT 1) AS `ItemVendorCode`,
         0 AS `IsDeleted`, 0 AS `IsEdit`, CAST(NULL AS SIGNED) AS `InputVoucherDetailIDTemp`, CAST(NULL AS CHAR) AS `SeriText`,
         IFNULL(o.`DeliverUser`, 0) AS `DeliverUser`, IFNULL(o.`InputOrderStoreID`, 0) AS `InputOrderStoreID`,
         IFNULL(o.`PartnerID`, 0) AS `PartnerID`, IFNULL(o.`VehicleID`, 0) AS `VehicleID`, o.`Working`
  FROM `SMS_InputOrderDetail` d
  JOIN `SMS_InputOrder` o ON o.`InputOrderID` = d.`InputOrderID`
  LEFT JOIN `SMS_Item` i ON i.`ItemID` = d.`ItemID`
  LEFT JOIN `GEN_Unit` u ON u.`UnitID` = i.`UnitID`
  LEFT JOIN `SMS_ItemGroup` g ON g.`ItemGroupID` = i.`ItemGroupID`
  WHERE d.`InputOrderID` = `InputOrderID`
  ORDER BY d.`InputOrderDetailID`;
END$$

-- Orders to pick (UInputOrder by code or partner name, UInputOrderList by its filters).
CREATE OR REPLACE PROCEDURE `SMS_InputOrder_SearchForSelect`(
  IN `FullName` VARCHAR(255) CHARACTER SET utf8mb4, IN `InputOrderCode` VARCHAR(255), IN `InputOrderID` BIGINT,
  IN `InputTypeID` INT, IN `PartnerTypeID` INT, IN `PartnerID` BIGINT, IN `DeliverUser` BIGINT, IN `DeliverDepartmentID` INT,
  IN `OfficeID` INT, IN `StoreID` INT, IN `FromDate` DATETIME, IN `ToDate` DATETIME)
BEGIN
  SELECT o.*, p.`PartnerName`, s.`StoreName`, it.`InputTypeName`, e.`Fullname` AS `DeliverUserName`
  FROM `SMS_InputOrder` o
  LEFT JOIN `CRM_Partner` p ON p.`PartnerID` = o.`PartnerID`
  LEFT JOIN `SMS_Store` s ON s.`StoreID` = o.`InputOrderStoreID`
  LEFT JOIN `SMS_InputType` it ON it.`InputTypeID` = o.`InputTypeID`
  LEFT JOIN `HRS_Employee` e ON e.`EmployeeID` = o.`DeliverUser`
  WHERE IFNULL(o.`IsDeleted`, 0) = 0
    AND (`InputOrderID` IS NULL OR o.`InputOrderID` = `InputOrderID`)
    AND (IFNULL(`InputOrderCode`, '') = '' OR o.`InputOrderCode` LIKE CONCAT('%', `InputOrderCode`, '%'))
    AND (IFNULL(`FullName`, '') = '' OR p.`PartnerName` LIKE CONCAT('%', `FullName`, '%'))
    AND (`InputTypeID` IS NULL OR o.`InputTypeID` = `InputTypeID`)
    AND (`PartnerTypeID` IS NULL OR p.`PartnerTypeID` = `PartnerTypeID`)
    AND (`PartnerID` IS NULL OR o.`PartnerID` = `PartnerID`)
    AND (`DeliverUser` IS NULL OR o.`DeliverUser` = `DeliverUser`)
    AND (`DeliverDepartmentID` IS NULL OR e.`DepartmentID` = `DeliverDepartmentID`)
    AND (`OfficeID` IS NULL OR s.`OfficeID` = `OfficeID`)
    AND (`StoreID` IS NULL OR o.`InputOrderStoreID` = `StoreID`)
    AND (`FromDate` IS NULL OR o.`InputOrderDate` >= DATE(`FromDate`))
    AND (`ToDate` IS NULL OR o.`InputOrderDate` < DATE(`ToDate`) + INTERVAL 1 DAY)
  ORDER BY o.`InputOrderDate` DESC, o.`InputOrderID` DESC;
END$$

-- Đề nghị nhập printed: the order's header beside each of its lines.
CREATE OR REPLACE PROCEDURE `SMS_InputOrder_PrintOrder`(IN `InputOrderID` BIGINT)
BEGIN
  SELECT o.`InputOrderCode`, o.`InputOrderDate`, o.`Description` AS `OrderDescription`, p.`PartnerName`, s.`StoreName`,
         e.`Fullname` AS `InputOrderUserName`, i.`ItemCode`, i.`ItemName`, u.`UnitName`, d.`Quantity`, d.`InputPrice`, d.`Discount`,
         d.`GoodMoney`, d.`TaxMoney`, d.`Money`, o.`TotalPaymentMoney`
  FROM `SMS_InputOrder` o
  JOIN `SMS_InputOrderDetail` d ON d.`InputOrderID` = o.`InputOrderID`
  LEFT JOIN `SMS_Item` i ON i.`ItemID` = d.`ItemID`
  LEFT JOIN `GEN_Unit` u ON u.`UnitID` = i.`UnitID`
  LEFT JOIN `CRM_Partner` p ON p.`PartnerID` = o.`PartnerID`
  LEFT JOIN `SMS_Store` s ON s.`StoreID` = o.`InputOrderStoreID`
  LEFT JOIN `HRS_Employee` e ON e.`EmployeeID` = o.`InputOrderUser`
  WHERE o.`InputOrderID` = `InputOrderID`
  ORDER BY d.`InputOrderDetailID`;
END$$
DELIMITER ;
