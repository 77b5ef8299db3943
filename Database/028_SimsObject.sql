-- Tables of the SimsObject classes (SimsObject/src/SIM_*.cs): one block per table, its columns
-- the class's C_ constants. Where BO has a class of the same name, the columns that only BO
-- reads are added too (noted in the block). The BO procedures on these tables are in
-- 009_DataAccess.sql; MariaDB procedure names ignore case, so <Table>_GET/_GETALL/_ADD/_DELETE/_SEARCH
-- are the same procedures as BO's _Get/_GetAll/_Add/_Delete/_Search, written there to serve both callers.
-- SimsObject also calls these of 009_DataAccess.sql, which take both callers' parameters:
--  SIM_Class_CheckFreeTime, SIM_Class_DeleteForSmallClass, SIM_Class_DeleteList
--  SIM_Class_SearchChildrenClass, SIM_Class_Subject_DeleteForBigClass, SIM_Class_Subject_DeleteList
--  SIM_Class_Subject_DeleteOfClass, SIM_Class_Subject_SearchForAutoDivision, SIM_Room_CheckFreeTime
--  SIM_Schedule_CheckFreeTime, SIM_SchoolFreeDate_CheckFreeTime
--  SIM_SpecialBranch_Subject_DeleteOfSpecialBranch, SIM_SpecialBranch_Subject_GetExamWeek
--  SIM_Teacher_CheckFreeTime, SIM_TeachingPlan_DeleteList
-- The other SIM_ tables and their CRUD procedures are generated from the SimsObject classes.

-- SIM_Area (SimsObject/src/SIM_Area.cs)
-- AreaID, OfficeID: text, as BO's screens type these codes in (SimsObject's int keys still fit)
-- BO.SIM_Area reads CreatedBy = CreatedUser, CreatedAt = CreatedDate, ModifiedBy = UpdatedUser, ModifiedAt = UpdatedDate (aliased in the 009_DataAccess.sql procedures)
-- SIM_Area_Get/_GetAll/_Add/_Delete/_Search (= SimsObject's _GET/_GETALL/_ADD/_DELETE/_SEARCH): 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_Area`;
CREATE TABLE `SIM_Area` (
  `AreaID` VARCHAR(50) NOT NULL,
  `AreaCode` VARCHAR(255) NULL,
  `AreaName` VARCHAR(255) NULL,
  `OfficeID` VARCHAR(50) NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NULL,
  `IsActived` TINYINT(1) NULL,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`AreaID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Area_EDIT`(
  IN `AreaID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AreaCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AreaName` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OfficeID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_Area` t SET
    t.`AreaCode` = `AreaCode`,
    t.`AreaName` = `AreaName`,
    t.`OfficeID` = `OfficeID`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`AreaID` = `AreaID`;
END$$
DELIMITER ;

-- SIM_Branch (SimsObject/src/SIM_Branch.cs)
-- SIM_Branch_Get/_GetAll/_Add/_Delete/_Search (= SimsObject's _GET/_GETALL/_ADD/_DELETE/_SEARCH): 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_Branch`;
CREATE TABLE `SIM_Branch` (
  `BranchID` VARCHAR(50) NOT NULL,
  `BranchName` VARCHAR(255) NULL,
  `ScienceID` VARCHAR(50) NULL,
  `CreatedBy` VARCHAR(255) NULL,
  `CreatedAt` DATETIME NULL,
  `ModifiedBy` VARCHAR(255) NULL,
  `ModifiedAt` DATETIME NULL,
  `BranchShortName` VARCHAR(255) NULL,
  PRIMARY KEY (`BranchID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Branch_EDIT`(
  IN `BranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BranchName` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ScienceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedBy` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedAt` DATETIME,
  IN `ModifiedBy` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ModifiedAt` DATETIME,
  IN `BranchShortName` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_Branch` t SET
    t.`BranchName` = `BranchName`,
    t.`ScienceID` = `ScienceID`,
    t.`CreatedBy` = `CreatedBy`,
    t.`CreatedAt` = `CreatedAt`,
    t.`ModifiedBy` = `ModifiedBy`,
    t.`ModifiedAt` = `ModifiedAt`,
    t.`BranchShortName` = `BranchShortName`
  WHERE t.`BranchID` = `BranchID`;
END$$
DELIMITER ;

-- SIM_Class (SimsObject/src/SIM_Class.cs)
-- SIM_Class_Get/_GetAll/_Add/_Delete/_Search (= SimsObject's _GET/_GETALL/_ADD/_DELETE/_SEARCH): 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_Class`;
CREATE TABLE `SIM_Class` (
  `ClassID` VARCHAR(50) NOT NULL,
  `ClassName` VARCHAR(255) NULL,
  `ClassShortName` VARCHAR(255) NULL,
  `RegulationID` INT NULL,
  `ScienceID` VARCHAR(50) NULL,
  `BranchID` VARCHAR(50) NULL,
  `SpecialBranchID` VARCHAR(50) NULL,
  `TrainingLevelID` VARCHAR(50) NULL,
  `TrainingType` VARCHAR(255) NULL,
  `CourseID` VARCHAR(50) NULL,
  `ClassSize` INT NULL,
  `ClassType` INT NULL,
  `ClassSubjectID` BIGINT NULL,
  `SubjectUsedID` VARCHAR(50) NULL,
  `AllowScheduling` TINYINT(1) NULL,
  `AllowTestScheduling` TINYINT(1) NULL,
  `StartAt` DATETIME NULL,
  `FinishAt` DATETIME NULL,
  `MainSession` INT NULL,
  `MainRoom` VARCHAR(255) NULL,
  `IsActived` TINYINT(1) NULL,
  `GroupSmallClass` INT NULL,
  `SpecialBranchSubjectID` INT NULL,
  `ManagerTeacherID` VARCHAR(50) NULL,
  `Fee` DECIMAL(18,4) NULL,
  `OtherFee` DECIMAL(18,4) NULL,
  `IsCollecting` TINYINT(1) NULL,
  `IsRegulation43` TINYINT(1) NULL,
  `OfficeID` VARCHAR(50) NULL,
  `UnitTextOfCourse` INT NULL,
  `ContractNo` VARCHAR(255) NULL,
  `ContractDate` DATETIME NULL,
  `DecisionNo` VARCHAR(255) NULL,
  `DecisionDate` DATETIME NULL,
  `IsSubjectCounting` TINYINT(1) NULL,
  `IsTempClass` TINYINT(1) NULL,
  `Description` TEXT NULL,
  `CreatedBy` VARCHAR(255) NULL,
  `CreatedAt` DATETIME NULL,
  `ModifiedBy` VARCHAR(255) NULL,
  `ModifiedAt` DATETIME NULL,
  `TClassID` BIGINT NULL,
  `IsTempClass1` TINYINT(1) NULL,
  `IsLogicClass` TINYINT(1) NULL,
  PRIMARY KEY (`ClassID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Class_EDIT`(
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassName` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassShortName` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RegulationID` INT,
  IN `ScienceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingType` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CourseID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassSize` INT,
  IN `ClassType` INT,
  IN `ClassSubjectID` BIGINT,
  IN `SubjectUsedID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AllowScheduling` TINYINT(1),
  IN `AllowTestScheduling` TINYINT(1),
  IN `StartAt` DATETIME,
  IN `FinishAt` DATETIME,
  IN `MainSession` INT,
  IN `MainRoom` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `GroupSmallClass` INT,
  IN `SpecialBranchSubjectID` INT,
  IN `ManagerTeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Fee` DECIMAL(18,4),
  IN `OtherFee` DECIMAL(18,4),
  IN `IsCollecting` TINYINT(1),
  IN `IsRegulation43` TINYINT(1),
  IN `OfficeID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UnitTextOfCourse` INT,
  IN `ContractNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContractDate` DATETIME,
  IN `DecisionNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DecisionDate` DATETIME,
  IN `IsSubjectCounting` TINYINT(1),
  IN `IsTempClass` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedBy` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedAt` DATETIME,
  IN `ModifiedBy` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ModifiedAt` DATETIME,
  IN `TClassID` BIGINT,
  IN `IsTempClass1` TINYINT(1),
  IN `IsLogicClass` TINYINT(1)
)
BEGIN
  UPDATE `SIM_Class` t SET
    t.`ClassName` = `ClassName`,
    t.`ClassShortName` = `ClassShortName`,
    t.`RegulationID` = `RegulationID`,
    t.`ScienceID` = `ScienceID`,
    t.`BranchID` = `BranchID`,
    t.`SpecialBranchID` = `SpecialBranchID`,
    t.`TrainingLevelID` = `TrainingLevelID`,
    t.`TrainingType` = `TrainingType`,
    t.`CourseID` = `CourseID`,
    t.`ClassSize` = `ClassSize`,
    t.`ClassType` = `ClassType`,
    t.`ClassSubjectID` = `ClassSubjectID`,
    t.`SubjectUsedID` = `SubjectUsedID`,
    t.`AllowScheduling` = IFNULL(`AllowScheduling`, t.`AllowScheduling`),
    t.`AllowTestScheduling` = IFNULL(`AllowTestScheduling`, t.`AllowTestScheduling`),
    t.`StartAt` = `StartAt`,
    t.`FinishAt` = `FinishAt`,
    t.`MainSession` = `MainSession`,
    t.`MainRoom` = `MainRoom`,
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`GroupSmallClass` = `GroupSmallClass`,
    t.`SpecialBranchSubjectID` = `SpecialBranchSubjectID`,
    t.`ManagerTeacherID` = `ManagerTeacherID`,
    t.`Fee` = `Fee`,
    t.`OtherFee` = `OtherFee`,
    t.`IsCollecting` = IFNULL(`IsCollecting`, t.`IsCollecting`),
    t.`IsRegulation43` = IFNULL(`IsRegulation43`, t.`IsRegulation43`),
    t.`OfficeID` = `OfficeID`,
    t.`UnitTextOfCourse` = `UnitTextOfCourse`,
    t.`ContractNo` = `ContractNo`,
    t.`ContractDate` = `ContractDate`,
    t.`DecisionNo` = `DecisionNo`,
    t.`DecisionDate` = `DecisionDate`,
    t.`IsSubjectCounting` = IFNULL(`IsSubjectCounting`, t.`IsSubjectCounting`),
    t.`IsTempClass` = IFNULL(`IsTempClass`, t.`IsTempClass`),
    t.`Description` = `Description`,
    t.`CreatedBy` = `CreatedBy`,
    t.`CreatedAt` = `CreatedAt`,
    t.`ModifiedBy` = `ModifiedBy`,
    t.`ModifiedAt` = `ModifiedAt`,
    t.`TClassID` = `TClassID`,
    t.`IsTempClass1` = IFNULL(`IsTempClass1`, t.`IsTempClass1`),
    t.`IsLogicClass` = IFNULL(`IsLogicClass`, t.`IsLogicClass`)
  WHERE t.`ClassID` = `ClassID`;
END$$
DELIMITER ;

-- SIM_Class_MonthInfo (SimsObject/src/SIM_Class_MonthInfo.cs)
DROP TABLE IF EXISTS `SIM_Class_MonthInfo`;
CREATE TABLE `SIM_Class_MonthInfo` (
  `ClassID` VARCHAR(255) NOT NULL,
  `Month` DATETIME NOT NULL,
  `YearID` INT NULL,
  `Semester` INT NULL,
  `StudentCountHead` INT NULL,
  `StudentCountDetail` INT NULL,
  `LearningSessionGood` INT NULL,
  `NoPermissionQuantity` INT NULL,
  `LevelOrder` INT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`ClassID`, `Month`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Class_MonthInfo_ADD`(
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Month` DATETIME,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `StudentCountHead` INT,
  IN `StudentCountDetail` INT,
  IN `LearningSessionGood` INT,
  IN `NoPermissionQuantity` INT,
  IN `LevelOrder` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_Class_MonthInfo` (`ClassID`, `Month`, `YearID`, `Semester`, `StudentCountHead`, `StudentCountDetail`, `LearningSessionGood`, `NoPermissionQuantity`, `LevelOrder`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`ClassID`, `Month`, `YearID`, `Semester`, `StudentCountHead`, `StudentCountDetail`, `LearningSessionGood`, `NoPermissionQuantity`, `LevelOrder`, `Description`, `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Class_MonthInfo_EDIT`(
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Month` DATETIME,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `StudentCountHead` INT,
  IN `StudentCountDetail` INT,
  IN `LearningSessionGood` INT,
  IN `NoPermissionQuantity` INT,
  IN `LevelOrder` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_Class_MonthInfo` t SET
    t.`YearID` = `YearID`,
    t.`Semester` = `Semester`,
    t.`StudentCountHead` = `StudentCountHead`,
    t.`StudentCountDetail` = `StudentCountDetail`,
    t.`LearningSessionGood` = `LearningSessionGood`,
    t.`NoPermissionQuantity` = `NoPermissionQuantity`,
    t.`LevelOrder` = `LevelOrder`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ClassID` = `ClassID` AND t.`Month` = `Month`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Class_MonthInfo_DELETE`(
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Month` DATETIME
)
BEGIN
  DELETE t FROM `SIM_Class_MonthInfo` t
  WHERE t.`ClassID` = `ClassID` AND t.`Month` = `Month`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Class_MonthInfo_GET`(
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Month` DATETIME
)
BEGIN
  SELECT t.* FROM `SIM_Class_MonthInfo` t
  WHERE t.`ClassID` = `ClassID` AND t.`Month` = `Month`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Class_MonthInfo_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_Class_MonthInfo` t
  ORDER BY t.`ClassID`, t.`Month`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Class_MonthInfo_SEARCH`(
  IN `ScienceIDList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CourseIDList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelIDList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingType` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Month` DATETIME
)
BEGIN
  -- frmClass_MonthInfo (TrainingPlan): every class of the checked faculties, courses and levels (comma
  -- lists, empty for all) and of the training type, with its figures of the month. ClassID1 is
  -- the class; ClassID is empty where the month has no figures yet, and Month, YearID and
  -- Semester are then those asked for, so that the screen's save adds them.
  SELECT m.`ClassID`, IFNULL(m.`Month`, `Month`) AS `Month`, IFNULL(m.`YearID`, `YearID`) AS `YearID`,
    IFNULL(m.`Semester`, `Semester`) AS `Semester`, m.`StudentCountHead`, m.`StudentCountDetail`,
    m.`LearningSessionGood`, m.`NoPermissionQuantity`, m.`LevelOrder`, m.`Description`,
    m.`CreatedDate`, m.`CreatedUser`, m.`UpdatedDate`, m.`UpdatedUser`,
    c.`ClassID` AS `ClassID1`, c.`ClassName`, c.`ClassShortName`, c.`ClassSize`, c.`ScienceID`, c.`CourseID`,
    c.`TrainingLevelID`, c.`TrainingType`, 0 AS `IsEdit`
  FROM `SIM_Class` c
  LEFT JOIN `SIM_Class_MonthInfo` m ON m.`ClassID` = c.`ClassID`
    AND DATE_FORMAT(m.`Month`, '%Y%m') = DATE_FORMAT(`Month`, '%Y%m')
  WHERE (IFNULL(`ScienceIDList`, '') = '' OR FIND_IN_SET(c.`ScienceID`, `ScienceIDList`))
    AND (IFNULL(`CourseIDList`, '') = '' OR FIND_IN_SET(c.`CourseID`, `CourseIDList`))
    AND (IFNULL(`TrainingLevelIDList`, '') = '' OR FIND_IN_SET(c.`TrainingLevelID`, `TrainingLevelIDList`))
    AND (IFNULL(`TrainingType`, '') = '' OR c.`TrainingType` = `TrainingType`)
  ORDER BY c.`ClassID`;
END$$
DELIMITER ;

-- SIM_Class_Subject (SimsObject/src/SIM_Class_Subject.cs)
-- SIM_Class_Subject_Get/_GetAll/_Add/_Delete/_Search (= SimsObject's _GET/_GETALL/_ADD/_DELETE/_SEARCH): 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_Class_Subject`;
CREATE TABLE `SIM_Class_Subject` (
  `ClassSubjectID` BIGINT NOT NULL AUTO_INCREMENT,
  `Semester` INT NULL,
  `YearID` INT NULL,
  `ClassID` VARCHAR(50) NULL,
  `SubjectID` VARCHAR(50) NULL,
  `TheoryQuantity` INT NULL,
  `PracticeQuantity` INT NULL,
  `TestQuantity` INT NULL,
  `DoneQuantity` INT NULL,
  `UnitText` INT NULL,
  `TeachingBy` VARCHAR(255) NULL,
  `TeachingAtRoom` VARCHAR(255) NULL,
  `TeachingAtRoomPractice` VARCHAR(255) NULL,
  `ClassSubjectStatus` INT NULL,
  `ClassSubjectStatusType` INT NULL,
  `BigClassID` VARCHAR(50) NULL,
  `StartTestWeek` INT NULL,
  `FinishTestWeek` INT NULL,
  `TestTeacher1` VARCHAR(255) NULL,
  `TestTeacher2` VARCHAR(255) NULL,
  `TestAtRoom` VARCHAR(255) NULL,
  `TestAtRoom2` VARCHAR(255) NULL,
  `Days` VARCHAR(255) NULL,
  `ClassSubjectSession` INT NULL,
  `DaysOfPractice` VARCHAR(255) NULL,
  `ClassSubjectSessionOfPractice` INT NULL,
  `MarkRatio1` DOUBLE NULL,
  `MarkRatio2` DOUBLE NULL,
  `MarkRatio3` DOUBLE NULL,
  `MarkRatio4` DOUBLE NULL,
  `MarkRatio5` DOUBLE NULL,
  `Mark1Number` INT NULL,
  `Mark2Number` INT NULL,
  `TotalFee` INT NULL,
  `OrderIndex` BIGINT NULL,
  `IsLockedMark` TINYINT(1) NULL,
  `IsLockedExam1` TINYINT(1) NULL,
  `IsLocked` TINYINT(1) NULL,
  `IsOldData` TINYINT(1) NULL,
  `CreatedBy` VARCHAR(255) NULL,
  `CreatedAt` DATETIME NULL,
  `ModifiedBy` VARCHAR(255) NULL,
  `ModifiedAt` DATETIME NULL,
  `TheoryQuantityOfTraining` INT NULL,
  `PracticeQuantityOfTraining` INT NULL,
  `TestQuantityOfTraining` INT NULL,
  `MethodTestID` INT NULL,
  `IsContractTeaching` TINYINT(1) NULL,
  `IsContractTeachingOfPractice` TINYINT(1) NULL,
  `ReplaceTeacherID` VARCHAR(50) NULL,
  `ReplaceTeacherIDOfPractice` VARCHAR(255) NULL,
  `TeachingPrice` BIGINT NULL,
  `TeachingPriceForPractice` BIGINT NULL,
  PRIMARY KEY (`ClassSubjectID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_EDIT`(
  IN `ClassSubjectID` BIGINT,
  IN `Semester` INT,
  IN `YearID` INT,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TheoryQuantity` INT,
  IN `PracticeQuantity` INT,
  IN `TestQuantity` INT,
  IN `DoneQuantity` INT,
  IN `UnitText` INT,
  IN `TeachingBy` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeachingAtRoom` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeachingAtRoomPractice` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassSubjectStatus` INT,
  IN `ClassSubjectStatusType` INT,
  IN `BigClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StartTestWeek` INT,
  IN `FinishTestWeek` INT,
  IN `TestTeacher1` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TestTeacher2` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TestAtRoom` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TestAtRoom2` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Days` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassSubjectSession` INT,
  IN `DaysOfPractice` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassSubjectSessionOfPractice` INT,
  IN `MarkRatio1` DOUBLE,
  IN `MarkRatio2` DOUBLE,
  IN `MarkRatio3` DOUBLE,
  IN `MarkRatio4` DOUBLE,
  IN `MarkRatio5` DOUBLE,
  IN `Mark1Number` INT,
  IN `Mark2Number` INT,
  IN `TotalFee` INT,
  IN `OrderIndex` BIGINT,
  IN `IsLockedMark` TINYINT(1),
  IN `IsLockedExam1` TINYINT(1),
  IN `IsLocked` TINYINT(1),
  IN `IsOldData` TINYINT(1),
  IN `CreatedBy` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedAt` DATETIME,
  IN `ModifiedBy` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ModifiedAt` DATETIME,
  IN `TheoryQuantityOfTraining` INT,
  IN `PracticeQuantityOfTraining` INT,
  IN `TestQuantityOfTraining` INT,
  IN `MethodTestID` INT,
  IN `IsContractTeaching` TINYINT(1),
  IN `IsContractTeachingOfPractice` TINYINT(1),
  IN `ReplaceTeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReplaceTeacherIDOfPractice` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeachingPrice` BIGINT,
  IN `TeachingPriceForPractice` BIGINT
)
BEGIN
  UPDATE `SIM_Class_Subject` t SET
    t.`Semester` = `Semester`,
    t.`YearID` = `YearID`,
    t.`ClassID` = `ClassID`,
    t.`SubjectID` = `SubjectID`,
    t.`TheoryQuantity` = `TheoryQuantity`,
    t.`PracticeQuantity` = `PracticeQuantity`,
    t.`TestQuantity` = `TestQuantity`,
    t.`DoneQuantity` = `DoneQuantity`,
    t.`UnitText` = `UnitText`,
    t.`TeachingBy` = `TeachingBy`,
    t.`TeachingAtRoom` = `TeachingAtRoom`,
    t.`TeachingAtRoomPractice` = `TeachingAtRoomPractice`,
    t.`ClassSubjectStatus` = `ClassSubjectStatus`,
    t.`ClassSubjectStatusType` = `ClassSubjectStatusType`,
    t.`BigClassID` = `BigClassID`,
    t.`StartTestWeek` = `StartTestWeek`,
    t.`FinishTestWeek` = `FinishTestWeek`,
    t.`TestTeacher1` = `TestTeacher1`,
    t.`TestTeacher2` = `TestTeacher2`,
    t.`TestAtRoom` = `TestAtRoom`,
    t.`TestAtRoom2` = `TestAtRoom2`,
    t.`Days` = `Days`,
    t.`ClassSubjectSession` = `ClassSubjectSession`,
    t.`DaysOfPractice` = `DaysOfPractice`,
    t.`ClassSubjectSessionOfPractice` = `ClassSubjectSessionOfPractice`,
    t.`MarkRatio1` = `MarkRatio1`,
    t.`MarkRatio2` = `MarkRatio2`,
    t.`MarkRatio3` = `MarkRatio3`,
    t.`MarkRatio4` = `MarkRatio4`,
    t.`MarkRatio5` = `MarkRatio5`,
    t.`Mark1Number` = `Mark1Number`,
    t.`Mark2Number` = `Mark2Number`,
    t.`TotalFee` = `TotalFee`,
    t.`OrderIndex` = `OrderIndex`,
    t.`IsLockedMark` = IFNULL(`IsLockedMark`, t.`IsLockedMark`),
    t.`IsLockedExam1` = IFNULL(`IsLockedExam1`, t.`IsLockedExam1`),
    t.`IsLocked` = IFNULL(`IsLocked`, t.`IsLocked`),
    t.`IsOldData` = IFNULL(`IsOldData`, t.`IsOldData`),
    t.`CreatedBy` = `CreatedBy`,
    t.`CreatedAt` = `CreatedAt`,
    t.`ModifiedBy` = `ModifiedBy`,
    t.`ModifiedAt` = `ModifiedAt`,
    t.`TheoryQuantityOfTraining` = `TheoryQuantityOfTraining`,
    t.`PracticeQuantityOfTraining` = `PracticeQuantityOfTraining`,
    t.`TestQuantityOfTraining` = `TestQuantityOfTraining`,
    t.`MethodTestID` = `MethodTestID`,
    t.`IsContractTeaching` = IFNULL(`IsContractTeaching`, t.`IsContractTeaching`),
    t.`IsContractTeachingOfPractice` = IFNULL(`IsContractTeachingOfPractice`, t.`IsContractTeachingOfPractice`),
    t.`ReplaceTeacherID` = `ReplaceTeacherID`,
    t.`ReplaceTeacherIDOfPractice` = `ReplaceTeacherIDOfPractice`,
    t.`TeachingPrice` = `TeachingPrice`,
    t.`TeachingPriceForPractice` = `TeachingPriceForPractice`
  WHERE t.`ClassSubjectID` = `ClassSubjectID`;
END$$
DELIMITER ;

-- SIM_Class_Subject_BeforeSubject (SimsObject/src/SIM_Class_Subject_BeforeSubject.cs)
-- SIM_Class_Subject_BeforeSubject_Get/_GetAll/_Add/_Delete/_Search (= SimsObject's _GET/_GETALL/_ADD/_DELETE/_SEARCH): 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_Class_Subject_BeforeSubject`;
CREATE TABLE `SIM_Class_Subject_BeforeSubject` (
  `ClassSubjectID` BIGINT NOT NULL,
  `SubjectID` VARCHAR(50) NOT NULL,
  PRIMARY KEY (`ClassSubjectID`, `SubjectID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_BeforeSubject_EDIT`(
  IN `ClassSubjectID` BIGINT,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_Class_Subject_BeforeSubject` t SET
    t.`ClassSubjectID` = t.`ClassSubjectID`
  WHERE t.`ClassSubjectID` = `ClassSubjectID` AND t.`SubjectID` = `SubjectID`;
END$$
DELIMITER ;

-- SIM_Class_Subject_Charge (SimsObject/src/SIM_Class_Subject_Charge.cs)
DROP TABLE IF EXISTS `SIM_Class_Subject_Charge`;
CREATE TABLE `SIM_Class_Subject_Charge` (
  `ClassSubjectID` BIGINT NOT NULL,
  `TheoryQuantity` INT NULL,
  `PracticeQuantity` INT NULL,
  `QuantityOfMonth` DOUBLE NULL,
  `QuantityOfPractice` DOUBLE NULL,
  `RatioSalary` DOUBLE NULL,
  `MinSalary` DOUBLE NULL,
  `LessonMoney` DOUBLE NULL,
  `TheoryTestQuantity` DOUBLE NULL,
  `PracticeTestQuantity` DOUBLE NULL,
  `TheoryTestRatio` DOUBLE NULL,
  `PracticeTestRatio` DOUBLE NULL,
  `ReviewTheoryTestRatio` DOUBLE NULL,
  `ReviewPracticeTestRatio` DOUBLE NULL,
  `SummaryListRatio` DOUBLE NULL,
  `ReviewTheoryExamRatio` DOUBLE NULL,
  `ReviewPracticeExamRatio` DOUBLE NULL,
  `InputMarkRatio` DOUBLE NULL,
  `TrackRatio` DOUBLE NULL,
  `PageForExam` DOUBLE NULL,
  `DeviceMoney` DOUBLE NULL,
  `DeviceQuantity` INT NULL,
  `TotalMoney` DOUBLE NULL,
  `Object1Money` DOUBLE NULL,
  `Object2Money` DOUBLE NULL,
  `ScienceRatio` DOUBLE NULL,
  `SchoolRatio` DOUBLE NULL,
  `TeacherRealMoney` DOUBLE NULL,
  `Description` TEXT NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `CreatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  PRIMARY KEY (`ClassSubjectID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_Charge_ADD`(
  IN `ClassSubjectID` BIGINT,
  IN `TheoryQuantity` INT,
  IN `PracticeQuantity` INT,
  IN `QuantityOfMonth` DOUBLE,
  IN `QuantityOfPractice` DOUBLE,
  IN `RatioSalary` DOUBLE,
  IN `MinSalary` DOUBLE,
  IN `LessonMoney` DOUBLE,
  IN `TheoryTestQuantity` DOUBLE,
  IN `PracticeTestQuantity` DOUBLE,
  IN `TheoryTestRatio` DOUBLE,
  IN `PracticeTestRatio` DOUBLE,
  IN `ReviewTheoryTestRatio` DOUBLE,
  IN `ReviewPracticeTestRatio` DOUBLE,
  IN `SummaryListRatio` DOUBLE,
  IN `ReviewTheoryExamRatio` DOUBLE,
  IN `ReviewPracticeExamRatio` DOUBLE,
  IN `InputMarkRatio` DOUBLE,
  IN `TrackRatio` DOUBLE,
  IN `PageForExam` DOUBLE,
  IN `DeviceMoney` DOUBLE,
  IN `DeviceQuantity` INT,
  IN `TotalMoney` DOUBLE,
  IN `Object1Money` DOUBLE,
  IN `Object2Money` DOUBLE,
  IN `ScienceRatio` DOUBLE,
  IN `SchoolRatio` DOUBLE,
  IN `TeacherRealMoney` DOUBLE,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_Class_Subject_Charge` (`ClassSubjectID`, `TheoryQuantity`, `PracticeQuantity`, `QuantityOfMonth`, `QuantityOfPractice`, `RatioSalary`, `MinSalary`, `LessonMoney`, `TheoryTestQuantity`, `PracticeTestQuantity`, `TheoryTestRatio`, `PracticeTestRatio`, `ReviewTheoryTestRatio`, `ReviewPracticeTestRatio`, `SummaryListRatio`, `ReviewTheoryExamRatio`, `ReviewPracticeExamRatio`, `InputMarkRatio`, `TrackRatio`, `PageForExam`, `DeviceMoney`, `DeviceQuantity`, `TotalMoney`, `Object1Money`, `Object2Money`, `ScienceRatio`, `SchoolRatio`, `TeacherRealMoney`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`ClassSubjectID`, `TheoryQuantity`, `PracticeQuantity`, `QuantityOfMonth`, `QuantityOfPractice`, `RatioSalary`, `MinSalary`, `LessonMoney`, `TheoryTestQuantity`, `PracticeTestQuantity`, `TheoryTestRatio`, `PracticeTestRatio`, `ReviewTheoryTestRatio`, `ReviewPracticeTestRatio`, `SummaryListRatio`, `ReviewTheoryExamRatio`, `ReviewPracticeExamRatio`, `InputMarkRatio`, `TrackRatio`, `PageForExam`, `DeviceMoney`, `DeviceQuantity`, `TotalMoney`, `Object1Money`, `Object2Money`, `ScienceRatio`, `SchoolRatio`, `TeacherRealMoney`, `Description`, `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_Charge_EDIT`(
  IN `ClassSubjectID` BIGINT,
  IN `TheoryQuantity` INT,
  IN `PracticeQuantity` INT,
  IN `QuantityOfMonth` DOUBLE,
  IN `QuantityOfPractice` DOUBLE,
  IN `RatioSalary` DOUBLE,
  IN `MinSalary` DOUBLE,
  IN `LessonMoney` DOUBLE,
  IN `TheoryTestQuantity` DOUBLE,
  IN `PracticeTestQuantity` DOUBLE,
  IN `TheoryTestRatio` DOUBLE,
  IN `PracticeTestRatio` DOUBLE,
  IN `ReviewTheoryTestRatio` DOUBLE,
  IN `ReviewPracticeTestRatio` DOUBLE,
  IN `SummaryListRatio` DOUBLE,
  IN `ReviewTheoryExamRatio` DOUBLE,
  IN `ReviewPracticeExamRatio` DOUBLE,
  IN `InputMarkRatio` DOUBLE,
  IN `TrackRatio` DOUBLE,
  IN `PageForExam` DOUBLE,
  IN `DeviceMoney` DOUBLE,
  IN `DeviceQuantity` INT,
  IN `TotalMoney` DOUBLE,
  IN `Object1Money` DOUBLE,
  IN `Object2Money` DOUBLE,
  IN `ScienceRatio` DOUBLE,
  IN `SchoolRatio` DOUBLE,
  IN `TeacherRealMoney` DOUBLE,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_Class_Subject_Charge` t SET
    t.`TheoryQuantity` = `TheoryQuantity`,
    t.`PracticeQuantity` = `PracticeQuantity`,
    t.`QuantityOfMonth` = `QuantityOfMonth`,
    t.`QuantityOfPractice` = `QuantityOfPractice`,
    t.`RatioSalary` = `RatioSalary`,
    t.`MinSalary` = `MinSalary`,
    t.`LessonMoney` = `LessonMoney`,
    t.`TheoryTestQuantity` = `TheoryTestQuantity`,
    t.`PracticeTestQuantity` = `PracticeTestQuantity`,
    t.`TheoryTestRatio` = `TheoryTestRatio`,
    t.`PracticeTestRatio` = `PracticeTestRatio`,
    t.`ReviewTheoryTestRatio` = `ReviewTheoryTestRatio`,
    t.`ReviewPracticeTestRatio` = `ReviewPracticeTestRatio`,
    t.`SummaryListRatio` = `SummaryListRatio`,
    t.`ReviewTheoryExamRatio` = `ReviewTheoryExamRatio`,
    t.`ReviewPracticeExamRatio` = `ReviewPracticeExamRatio`,
    t.`InputMarkRatio` = `InputMarkRatio`,
    t.`TrackRatio` = `TrackRatio`,
    t.`PageForExam` = `PageForExam`,
    t.`DeviceMoney` = `DeviceMoney`,
    t.`DeviceQuantity` = `DeviceQuantity`,
    t.`TotalMoney` = `TotalMoney`,
    t.`Object1Money` = `Object1Money`,
    t.`Object2Money` = `Object2Money`,
    t.`ScienceRatio` = `ScienceRatio`,
    t.`SchoolRatio` = `SchoolRatio`,
    t.`TeacherRealMoney` = `TeacherRealMoney`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ClassSubjectID` = `ClassSubjectID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_Charge_DELETE`(
  IN `ClassSubjectID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_Class_Subject_Charge` t
  WHERE t.`ClassSubjectID` = `ClassSubjectID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_Charge_GET`(
  IN `ClassSubjectID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_Class_Subject_Charge` t
  WHERE t.`ClassSubjectID` = `ClassSubjectID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_Charge_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_Class_Subject_Charge` t
  ORDER BY t.`ClassSubjectID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_Charge_SEARCH`(
  IN `ClassSubjectID` BIGINT,
  IN `TheoryQuantity` INT,
  IN `PracticeQuantity` INT,
  IN `QuantityOfMonth` DOUBLE,
  IN `QuantityOfPractice` DOUBLE,
  IN `RatioSalary` DOUBLE,
  IN `MinSalary` DOUBLE,
  IN `LessonMoney` DOUBLE,
  IN `TheoryTestQuantity` DOUBLE,
  IN `PracticeTestQuantity` DOUBLE,
  IN `TheoryTestRatio` DOUBLE,
  IN `PracticeTestRatio` DOUBLE,
  IN `ReviewTheoryTestRatio` DOUBLE,
  IN `ReviewPracticeTestRatio` DOUBLE,
  IN `SummaryListRatio` DOUBLE,
  IN `ReviewTheoryExamRatio` DOUBLE,
  IN `ReviewPracticeExamRatio` DOUBLE,
  IN `InputMarkRatio` DOUBLE,
  IN `TrackRatio` DOUBLE,
  IN `PageForExam` DOUBLE,
  IN `DeviceMoney` DOUBLE,
  IN `DeviceQuantity` INT,
  IN `TotalMoney` DOUBLE,
  IN `Object1Money` DOUBLE,
  IN `Object2Money` DOUBLE,
  IN `ScienceRatio` DOUBLE,
  IN `SchoolRatio` DOUBLE,
  IN `TeacherRealMoney` DOUBLE,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME
)
BEGIN
  SELECT t.* FROM `SIM_Class_Subject_Charge` t
  WHERE (`ClassSubjectID` IS NULL OR t.`ClassSubjectID` = `ClassSubjectID`)
    AND (`TheoryQuantity` IS NULL OR t.`TheoryQuantity` = `TheoryQuantity`)
    AND (`PracticeQuantity` IS NULL OR t.`PracticeQuantity` = `PracticeQuantity`)
    AND (`QuantityOfMonth` IS NULL OR t.`QuantityOfMonth` = `QuantityOfMonth`)
    AND (`QuantityOfPractice` IS NULL OR t.`QuantityOfPractice` = `QuantityOfPractice`)
    AND (`RatioSalary` IS NULL OR t.`RatioSalary` = `RatioSalary`)
    AND (`MinSalary` IS NULL OR t.`MinSalary` = `MinSalary`)
    AND (`LessonMoney` IS NULL OR t.`LessonMoney` = `LessonMoney`)
    AND (`TheoryTestQuantity` IS NULL OR t.`TheoryTestQuantity` = `TheoryTestQuantity`)
    AND (`PracticeTestQuantity` IS NULL OR t.`PracticeTestQuantity` = `PracticeTestQuantity`)
    AND (`TheoryTestRatio` IS NULL OR t.`TheoryTestRatio` = `TheoryTestRatio`)
    AND (`PracticeTestRatio` IS NULL OR t.`PracticeTestRatio` = `PracticeTestRatio`)
    AND (`ReviewTheoryTestRatio` IS NULL OR t.`ReviewTheoryTestRatio` = `ReviewTheoryTestRatio`)
    AND (`ReviewPracticeTestRatio` IS NULL OR t.`ReviewPracticeTestRatio` = `ReviewPracticeTestRatio`)
    AND (`SummaryListRatio` IS NULL OR t.`SummaryListRatio` = `SummaryListRatio`)
    AND (`ReviewTheoryExamRatio` IS NULL OR t.`ReviewTheoryExamRatio` = `ReviewTheoryExamRatio`)
    AND (`ReviewPracticeExamRatio` IS NULL OR t.`ReviewPracticeExamRatio` = `ReviewPracticeExamRatio`)
    AND (`InputMarkRatio` IS NULL OR t.`InputMarkRatio` = `InputMarkRatio`)
    AND (`TrackRatio` IS NULL OR t.`TrackRatio` = `TrackRatio`)
    AND (`PageForExam` IS NULL OR t.`PageForExam` = `PageForExam`)
    AND (`DeviceMoney` IS NULL OR t.`DeviceMoney` = `DeviceMoney`)
    AND (`DeviceQuantity` IS NULL OR t.`DeviceQuantity` = `DeviceQuantity`)
    AND (`TotalMoney` IS NULL OR t.`TotalMoney` = `TotalMoney`)
    AND (`Object1Money` IS NULL OR t.`Object1Money` = `Object1Money`)
    AND (`Object2Money` IS NULL OR t.`Object2Money` = `Object2Money`)
    AND (`ScienceRatio` IS NULL OR t.`ScienceRatio` = `ScienceRatio`)
    AND (`SchoolRatio` IS NULL OR t.`SchoolRatio` = `SchoolRatio`)
    AND (`TeacherRealMoney` IS NULL OR t.`TeacherRealMoney` = `TeacherRealMoney`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
  ORDER BY t.`ClassSubjectID`;
END$$
DELIMITER ;

-- SIM_Course (SimsObject/src/SIM_Course.cs)
-- BO.SIM_Course also reads: StartYear, FinishYear
-- CourseID: text, as BO's screens type these codes in (SimsObject's int keys still fit)
-- BO.SIM_Course reads CreatedBy = CreatedUser, CreatedAt = CreatedDate, ModifiedBy = UpdatedUser, ModifiedAt = UpdatedDate (aliased in the 009_DataAccess.sql procedures)
-- SIM_Course_Get/_GetAll/_Add/_Delete/_Search (= SimsObject's _GET/_GETALL/_ADD/_DELETE/_SEARCH): 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_Course`;
CREATE TABLE `SIM_Course` (
  `CourseID` VARCHAR(50) NOT NULL,
  `CourseCode` VARCHAR(255) NULL,
  `CourseName` VARCHAR(255) NULL,
  `CourseName2` VARCHAR(255) NULL,
  `CourseName3` VARCHAR(255) NULL,
  `StartAt` DATETIME NULL,
  `FinishAt` DATETIME NULL,
  `SpecialBranchID` VARCHAR(50) NULL,
  `OfficeID` INT NULL,
  `IsCCCM` TINYINT(1) NULL,
  `IsLocked1` TINYINT(1) NULL,
  `IsLocked2` TINYINT(1) NULL,
  `IsLocked3` TINYINT(1) NULL,
  `IsDefault` TINYINT(1) NULL,
  `IsActived` TINYINT(1) NULL,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `StartYear` INT NULL,
  `FinishYear` INT NULL,
  PRIMARY KEY (`CourseID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Course_EDIT`(
  IN `CourseID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CourseCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CourseName` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CourseName2` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CourseName3` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StartAt` DATETIME,
  IN `FinishAt` DATETIME,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OfficeID` INT,
  IN `IsCCCM` TINYINT(1),
  IN `IsLocked1` TINYINT(1),
  IN `IsLocked2` TINYINT(1),
  IN `IsLocked3` TINYINT(1),
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_Course` t SET
    t.`CourseCode` = `CourseCode`,
    t.`CourseName` = `CourseName`,
    t.`CourseName2` = `CourseName2`,
    t.`CourseName3` = `CourseName3`,
    t.`StartAt` = `StartAt`,
    t.`FinishAt` = `FinishAt`,
    t.`SpecialBranchID` = `SpecialBranchID`,
    t.`OfficeID` = `OfficeID`,
    t.`IsCCCM` = IFNULL(`IsCCCM`, t.`IsCCCM`),
    t.`IsLocked1` = IFNULL(`IsLocked1`, t.`IsLocked1`),
    t.`IsLocked2` = IFNULL(`IsLocked2`, t.`IsLocked2`),
    t.`IsLocked3` = IFNULL(`IsLocked3`, t.`IsLocked3`),
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`CourseID` = `CourseID`;
END$$
DELIMITER ;

-- SIM_DateChecking (SimsObject/src/SIM_DateChecking.cs)
DROP TABLE IF EXISTS `SIM_DateChecking`;
CREATE TABLE `SIM_DateChecking` (
  `DateCheckingID` BIGINT NOT NULL AUTO_INCREMENT,
  `StudentID` BIGINT NULL,
  `YearID` INT NULL,
  `Semester` INT NULL,
  `Date` DATETIME NULL,
  `PermissionQuantity` INT NULL,
  `NoPermissionQuantity` INT NULL,
  `Session1` TEXT NULL,
  `Session2` TEXT NULL,
  `Session3` TEXT NULL,
  `Session4` TEXT NULL,
  `Session5` TEXT NULL,
  `Session6` TEXT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`DateCheckingID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_DateChecking_ADD`(
  IN `StudentID` BIGINT,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Date` DATETIME,
  IN `PermissionQuantity` INT,
  IN `NoPermissionQuantity` INT,
  IN `Session1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Session2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Session3` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Session4` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Session5` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Session6` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_DateChecking` (`StudentID`, `YearID`, `Semester`, `Date`, `PermissionQuantity`, `NoPermissionQuantity`, `Session1`, `Session2`, `Session3`, `Session4`, `Session5`, `Session6`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`StudentID`, `YearID`, `Semester`, `Date`, `PermissionQuantity`, `NoPermissionQuantity`, `Session1`, `Session2`, `Session3`, `Session4`, `Session5`, `Session6`, `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `DateCheckingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_DateChecking_EDIT`(
  IN `DateCheckingID` BIGINT,
  IN `StudentID` BIGINT,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Date` DATETIME,
  IN `PermissionQuantity` INT,
  IN `NoPermissionQuantity` INT,
  IN `Session1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Session2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Session3` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Session4` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Session5` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Session6` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_DateChecking` t SET
    t.`StudentID` = `StudentID`,
    t.`YearID` = `YearID`,
    t.`Semester` = `Semester`,
    t.`Date` = `Date`,
    t.`PermissionQuantity` = `PermissionQuantity`,
    t.`NoPermissionQuantity` = `NoPermissionQuantity`,
    t.`Session1` = `Session1`,
    t.`Session2` = `Session2`,
    t.`Session3` = `Session3`,
    t.`Session4` = `Session4`,
    t.`Session5` = `Session5`,
    t.`Session6` = `Session6`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`DateCheckingID` = `DateCheckingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_DateChecking_DELETE`(
  IN `DateCheckingID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_DateChecking` t
  WHERE t.`DateCheckingID` = `DateCheckingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_DateChecking_GET`(
  IN `DateCheckingID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_DateChecking` t
  WHERE t.`DateCheckingID` = `DateCheckingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_DateChecking_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_DateChecking` t
  ORDER BY t.`DateCheckingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_DateChecking_SEARCH`(
  IN `DateCheckingID` BIGINT,
  IN `StudentID` BIGINT,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Date` DATETIME,
  IN `PermissionQuantity` INT,
  IN `NoPermissionQuantity` INT,
  IN `Session1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Session2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Session3` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Session4` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Session5` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Session6` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_DateChecking` t
  WHERE (`DateCheckingID` IS NULL OR t.`DateCheckingID` = `DateCheckingID`)
    AND (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR t.`Semester` = `Semester`)
    AND (`Date` IS NULL OR t.`Date` = `Date`)
    AND (`PermissionQuantity` IS NULL OR t.`PermissionQuantity` = `PermissionQuantity`)
    AND (`NoPermissionQuantity` IS NULL OR t.`NoPermissionQuantity` = `NoPermissionQuantity`)
    AND (`Session1` IS NULL OR `Session1` = '' OR t.`Session1` = `Session1`)
    AND (`Session2` IS NULL OR `Session2` = '' OR t.`Session2` = `Session2`)
    AND (`Session3` IS NULL OR `Session3` = '' OR t.`Session3` = `Session3`)
    AND (`Session4` IS NULL OR `Session4` = '' OR t.`Session4` = `Session4`)
    AND (`Session5` IS NULL OR `Session5` = '' OR t.`Session5` = `Session5`)
    AND (`Session6` IS NULL OR `Session6` = '' OR t.`Session6` = `Session6`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`DateCheckingID`;
END$$
DELIMITER ;

-- SIM_Dorm (SimsObject/src/SIM_Dorm.cs)
DROP TABLE IF EXISTS `SIM_Dorm`;
CREATE TABLE `SIM_Dorm` (
  `DormID` VARCHAR(255) NOT NULL,
  `DormName` TEXT NULL,
  `AreaID` VARCHAR(255) NULL,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `Description` TEXT NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `CreatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  PRIMARY KEY (`DormID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Dorm_ADD`(
  IN `DormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DormName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AreaID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_Dorm` (`DormID`, `DormName`, `AreaID`, `IsActived`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`DormID`, `DormName`, `AreaID`, IFNULL(`IsActived`, 0), `Description`, `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Dorm_EDIT`(
  IN `DormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DormName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AreaID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_Dorm` t SET
    t.`DormName` = `DormName`,
    t.`AreaID` = `AreaID`,
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`DormID` = `DormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Dorm_DELETE`(
  IN `DormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `SIM_Dorm` t
  WHERE t.`DormID` = `DormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Dorm_GET`(
  IN `DormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_Dorm` t
  WHERE t.`DormID` = `DormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Dorm_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_Dorm` t
  ORDER BY t.`DormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Dorm_SEARCH`(
  IN `DormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DormName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AreaID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME
)
BEGIN
  SELECT t.* FROM `SIM_Dorm` t
  WHERE (`DormID` IS NULL OR `DormID` = '' OR t.`DormID` = `DormID`)
    AND (`DormName` IS NULL OR `DormName` = '' OR t.`DormName` = `DormName`)
    AND (`AreaID` IS NULL OR `AreaID` = '' OR t.`AreaID` = `AreaID`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
  ORDER BY t.`DormID`;
END$$
DELIMITER ;

-- SIM_DormBed (SimsObject/src/SIM_DormBed.cs)
DROP TABLE IF EXISTS `SIM_DormBed`;
CREATE TABLE `SIM_DormBed` (
  `DormBedID` VARCHAR(255) NOT NULL,
  `DormBedName` TEXT NULL,
  `DormID` VARCHAR(255) NULL,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `Description` TEXT NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `CreatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  PRIMARY KEY (`DormBedID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_DormBed_ADD`(
  IN `DormBedID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DormBedName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_DormBed` (`DormBedID`, `DormBedName`, `DormID`, `IsActived`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`DormBedID`, `DormBedName`, `DormID`, IFNULL(`IsActived`, 0), `Description`, `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_DormBed_EDIT`(
  IN `DormBedID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DormBedName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_DormBed` t SET
    t.`DormBedName` = `DormBedName`,
    t.`DormID` = `DormID`,
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`DormBedID` = `DormBedID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_DormBed_DELETE`(
  IN `DormBedID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `SIM_DormBed` t
  WHERE t.`DormBedID` = `DormBedID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_DormBed_GET`(
  IN `DormBedID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_DormBed` t
  WHERE t.`DormBedID` = `DormBedID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_DormBed_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_DormBed` t
  ORDER BY t.`DormBedID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_DormBed_SEARCH`(
  IN `DormBedID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DormBedName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME
)
BEGIN
  SELECT t.* FROM `SIM_DormBed` t
  WHERE (`DormBedID` IS NULL OR `DormBedID` = '' OR t.`DormBedID` = `DormBedID`)
    AND (`DormBedName` IS NULL OR `DormBedName` = '' OR t.`DormBedName` = `DormBedName`)
    AND (`DormID` IS NULL OR `DormID` = '' OR t.`DormID` = `DormID`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
  ORDER BY t.`DormBedID`;
END$$
DELIMITER ;

-- SIM_ExamDate (SimsObject/src/SIM_ExamDate.cs)
DROP TABLE IF EXISTS `SIM_ExamDate`;
CREATE TABLE `SIM_ExamDate` (
  `ExamDateID` INT NOT NULL AUTO_INCREMENT,
  `ExamDate` DATETIME NULL,
  `ExamDateName` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `YearID` INT NULL,
  `Semester` INT NULL,
  `StartAt` DATETIME NULL,
  `FinishAt` DATETIME NULL,
  `IsGraduation` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`ExamDateID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ExamDate_ADD`(
  IN `ExamDate` DATETIME,
  IN `ExamDateName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `StartAt` DATETIME,
  IN `FinishAt` DATETIME,
  IN `IsGraduation` TINYINT(1)
)
BEGIN
  INSERT INTO `SIM_ExamDate` (`ExamDate`, `ExamDateName`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `YearID`, `Semester`, `StartAt`, `FinishAt`, `IsGraduation`, `CreatedDate`)
  VALUES (`ExamDate`, `ExamDateName`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, `YearID`, `Semester`, `StartAt`, `FinishAt`, IFNULL(`IsGraduation`, 0), NOW());
  SELECT LAST_INSERT_ID() AS `ExamDateID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ExamDate_EDIT`(
  IN `ExamDateID` INT,
  IN `ExamDate` DATETIME,
  IN `ExamDateName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `StartAt` DATETIME,
  IN `FinishAt` DATETIME,
  IN `IsGraduation` TINYINT(1)
)
BEGIN
  UPDATE `SIM_ExamDate` t SET
    t.`ExamDate` = `ExamDate`,
    t.`ExamDateName` = `ExamDateName`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`YearID` = `YearID`,
    t.`Semester` = `Semester`,
    t.`StartAt` = `StartAt`,
    t.`FinishAt` = `FinishAt`,
    t.`IsGraduation` = IFNULL(`IsGraduation`, t.`IsGraduation`),
    t.`UpdatedDate` = NOW()
  WHERE t.`ExamDateID` = `ExamDateID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ExamDate_DELETE`(
  IN `ExamDateID` INT
)
BEGIN
  DELETE t FROM `SIM_ExamDate` t
  WHERE t.`ExamDateID` = `ExamDateID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ExamDate_GET`(
  IN `ExamDateID` INT
)
BEGIN
  SELECT t.* FROM `SIM_ExamDate` t
  WHERE t.`ExamDateID` = `ExamDateID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ExamDate_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_ExamDate` t
  ORDER BY t.`ExamDateID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ExamDate_SEARCH`(
  IN `ExamDateID` INT,
  IN `ExamDate` DATETIME,
  IN `ExamDateName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `StartAt` DATETIME,
  IN `FinishAt` DATETIME,
  IN `IsGraduation` TINYINT(1)
)
BEGIN
  SELECT t.* FROM `SIM_ExamDate` t
  WHERE (`ExamDateID` IS NULL OR t.`ExamDateID` = `ExamDateID`)
    AND (`ExamDate` IS NULL OR t.`ExamDate` = `ExamDate`)
    AND (`ExamDateName` IS NULL OR `ExamDateName` = '' OR t.`ExamDateName` = `ExamDateName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR t.`Semester` = `Semester`)
    AND (`StartAt` IS NULL OR t.`StartAt` = `StartAt`)
    AND (`FinishAt` IS NULL OR t.`FinishAt` = `FinishAt`)
    AND (`IsGraduation` IS NULL OR t.`IsGraduation` = `IsGraduation`)
  ORDER BY t.`ExamDateID`;
END$$
DELIMITER ;

-- SIM_ExamSchedule (SimsObject/src/SIM_ExamSchedule.cs)
DROP TABLE IF EXISTS `SIM_ExamSchedule`;
CREATE TABLE `SIM_ExamSchedule` (
  `ExamScheduleID` BIGINT NOT NULL AUTO_INCREMENT,
  `SubjectMarkID` BIGINT NULL,
  `TestScheduleID` BIGINT NULL,
  `ExamCode` VARCHAR(255) NULL,
  `OrderIndex` INT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `SameExamID` BIGINT NULL,
  PRIMARY KEY (`ExamScheduleID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ExamSchedule_ADD`(
  IN `SubjectMarkID` BIGINT,
  IN `TestScheduleID` BIGINT,
  IN `ExamCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SameExamID` BIGINT
)
BEGIN
  INSERT INTO `SIM_ExamSchedule` (`SubjectMarkID`, `TestScheduleID`, `ExamCode`, `OrderIndex`, `CreatedUser`, `SameExamID`, `CreatedDate`)
  VALUES (`SubjectMarkID`, `TestScheduleID`, `ExamCode`, `OrderIndex`, `CreatedUser`, `SameExamID`, NOW());
  SELECT LAST_INSERT_ID() AS `ExamScheduleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ExamSchedule_EDIT`(
  IN `ExamScheduleID` BIGINT,
  IN `SubjectMarkID` BIGINT,
  IN `TestScheduleID` BIGINT,
  IN `ExamCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SameExamID` BIGINT
)
BEGIN
  UPDATE `SIM_ExamSchedule` t SET
    t.`SubjectMarkID` = `SubjectMarkID`,
    t.`TestScheduleID` = `TestScheduleID`,
    t.`ExamCode` = `ExamCode`,
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`SameExamID` = `SameExamID`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ExamScheduleID` = `ExamScheduleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ExamSchedule_DELETE`(
  IN `ExamScheduleID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_ExamSchedule` t
  WHERE t.`ExamScheduleID` = `ExamScheduleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ExamSchedule_GET`(
  IN `ExamScheduleID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_ExamSchedule` t
  WHERE t.`ExamScheduleID` = `ExamScheduleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ExamSchedule_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_ExamSchedule` t
  ORDER BY t.`ExamScheduleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ExamSchedule_SEARCH`(
  IN `ExamScheduleID` BIGINT,
  IN `SubjectMarkID` BIGINT,
  IN `TestScheduleID` BIGINT,
  IN `ExamCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SameExamID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_ExamSchedule` t
  WHERE (`ExamScheduleID` IS NULL OR t.`ExamScheduleID` = `ExamScheduleID`)
    AND (`SubjectMarkID` IS NULL OR t.`SubjectMarkID` = `SubjectMarkID`)
    AND (`TestScheduleID` IS NULL OR t.`TestScheduleID` = `TestScheduleID`)
    AND (`ExamCode` IS NULL OR `ExamCode` = '' OR t.`ExamCode` = `ExamCode`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`SameExamID` IS NULL OR t.`SameExamID` = `SameExamID`)
  ORDER BY t.`ExamScheduleID`;
END$$
DELIMITER ;

-- SIM_GraduationExamReview (SimsObject/src/SIM_GraduationExamReview.cs)
DROP TABLE IF EXISTS `SIM_GraduationExamReview`;
CREATE TABLE `SIM_GraduationExamReview` (
  `StudentID` BIGINT NOT NULL,
  `OrderReview` INT NULL,
  `SummaryLearningMark` DOUBLE NULL,
  `LearningLevel` TEXT NULL,
  `SummaryEthicMark` DOUBLE NULL,
  `EthicLevel` TEXT NULL,
  `SpecialType` INT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`StudentID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_GraduationExamReview_ADD`(
  IN `StudentID` BIGINT,
  IN `OrderReview` INT,
  IN `SummaryLearningMark` DOUBLE,
  IN `LearningLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SummaryEthicMark` DOUBLE,
  IN `EthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialType` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_GraduationExamReview` (`StudentID`, `OrderReview`, `SummaryLearningMark`, `LearningLevel`, `SummaryEthicMark`, `EthicLevel`, `SpecialType`, `CreatedUser`, `CreatedDate`)
  VALUES (`StudentID`, `OrderReview`, `SummaryLearningMark`, `LearningLevel`, `SummaryEthicMark`, `EthicLevel`, `SpecialType`, `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_GraduationExamReview_EDIT`(
  IN `StudentID` BIGINT,
  IN `OrderReview` INT,
  IN `SummaryLearningMark` DOUBLE,
  IN `LearningLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SummaryEthicMark` DOUBLE,
  IN `EthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialType` INT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_GraduationExamReview` t SET
    t.`OrderReview` = `OrderReview`,
    t.`SummaryLearningMark` = `SummaryLearningMark`,
    t.`LearningLevel` = `LearningLevel`,
    t.`SummaryEthicMark` = `SummaryEthicMark`,
    t.`EthicLevel` = `EthicLevel`,
    t.`SpecialType` = `SpecialType`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`StudentID` = `StudentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_GraduationExamReview_DELETE`(
  IN `StudentID` BIGINT,
  IN `SpecialType` INT
)
BEGIN
  DELETE t FROM `SIM_GraduationExamReview` t
  WHERE t.`StudentID` = `StudentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_GraduationExamReview_GET`(
  IN `StudentID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_GraduationExamReview` t
  WHERE t.`StudentID` = `StudentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_GraduationExamReview_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_GraduationExamReview` t
  ORDER BY t.`StudentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_GraduationExamReview_SEARCH`(
  IN `StudentID` BIGINT,
  IN `OrderReview` INT,
  IN `SummaryLearningMark` DOUBLE,
  IN `LearningLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SummaryEthicMark` DOUBLE,
  IN `EthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialType` INT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_GraduationExamReview` t
  WHERE (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`OrderReview` IS NULL OR t.`OrderReview` = `OrderReview`)
    AND (`SummaryLearningMark` IS NULL OR t.`SummaryLearningMark` = `SummaryLearningMark`)
    AND (`LearningLevel` IS NULL OR `LearningLevel` = '' OR t.`LearningLevel` = `LearningLevel`)
    AND (`SummaryEthicMark` IS NULL OR t.`SummaryEthicMark` = `SummaryEthicMark`)
    AND (`EthicLevel` IS NULL OR `EthicLevel` = '' OR t.`EthicLevel` = `EthicLevel`)
    AND (`SpecialType` IS NULL OR t.`SpecialType` = `SpecialType`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`StudentID`;
END$$
DELIMITER ;

-- SIM_GraduationResult (SimsObject/src/SIM_GraduationResult.cs)
DROP TABLE IF EXISTS `SIM_GraduationResult`;
CREATE TABLE `SIM_GraduationResult` (
  `GraduationResultID` BIGINT NOT NULL AUTO_INCREMENT,
  `StudentID` BIGINT NULL,
  `ExamDateID` INT NULL,
  `OrderExam` INT NULL,
  `HaveExamRegister1` TINYINT(1) NOT NULL DEFAULT 0,
  `HaveExamRegister2` TINYINT(1) NOT NULL DEFAULT 0,
  `HaveExamRegister3` TINYINT(1) NOT NULL DEFAULT 0,
  `Money` DOUBLE NULL,
  `DecisionNo` VARCHAR(255) NULL,
  `Signingdate` DATETIME NULL,
  `Signer` TEXT NULL,
  `YearID` INT NULL,
  `SummaryLearningMark` DOUBLE NULL,
  `SummaryLearningLevel` TEXT NULL,
  `GraduationExamAverage` DOUBLE NULL,
  `GraduationRankingAverage` DOUBLE NULL,
  `GraduationLevel` TEXT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `Mark1` DOUBLE NULL,
  `Mark2` DOUBLE NULL,
  `Mark3` DOUBLE NULL,
  `CerNo` VARCHAR(255) NULL,
  `SavedCerNo` VARCHAR(255) NULL,
  `CerIssued` DATETIME NULL,
  `CopyCerNo` VARCHAR(255) NULL,
  `CopyCerIssued` DATETIME NULL,
  `ResultReview` INT NULL,
  `StudentExamCode` VARCHAR(255) NULL,
  `StudentOrderIndex` INT NULL,
  `SpecialType` INT NULL,
  PRIMARY KEY (`GraduationResultID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_GraduationResult_ADD`(
  IN `StudentID` BIGINT,
  IN `ExamDateID` INT,
  IN `OrderExam` INT,
  IN `HaveExamRegister1` TINYINT(1),
  IN `HaveExamRegister2` TINYINT(1),
  IN `HaveExamRegister3` TINYINT(1),
  IN `Money` DOUBLE,
  IN `DecisionNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Signingdate` DATETIME,
  IN `Signer` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `SummaryLearningMark` DOUBLE,
  IN `SummaryLearningLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GraduationExamAverage` DOUBLE,
  IN `GraduationRankingAverage` DOUBLE,
  IN `GraduationLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Mark1` DOUBLE,
  IN `Mark2` DOUBLE,
  IN `Mark3` DOUBLE,
  IN `CerNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SavedCerNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CerIssued` DATETIME,
  IN `CopyCerNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CopyCerIssued` DATETIME,
  IN `ResultReview` INT,
  IN `StudentExamCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentOrderIndex` INT,
  IN `SpecialType` INT
)
BEGIN
  INSERT INTO `SIM_GraduationResult` (`StudentID`, `ExamDateID`, `OrderExam`, `HaveExamRegister1`, `HaveExamRegister2`, `HaveExamRegister3`, `Money`, `DecisionNo`, `Signingdate`, `Signer`, `YearID`, `SummaryLearningMark`, `SummaryLearningLevel`, `GraduationExamAverage`, `GraduationRankingAverage`, `GraduationLevel`, `Description`, `CreatedUser`, `Mark1`, `Mark2`, `Mark3`, `CerNo`, `SavedCerNo`, `CerIssued`, `CopyCerNo`, `CopyCerIssued`, `ResultReview`, `StudentExamCode`, `StudentOrderIndex`, `SpecialType`, `CreatedDate`)
  VALUES (`StudentID`, `ExamDateID`, `OrderExam`, IFNULL(`HaveExamRegister1`, 0), IFNULL(`HaveExamRegister2`, 0), IFNULL(`HaveExamRegister3`, 0), `Money`, `DecisionNo`, `Signingdate`, `Signer`, `YearID`, `SummaryLearningMark`, `SummaryLearningLevel`, `GraduationExamAverage`, `GraduationRankingAverage`, `GraduationLevel`, `Description`, `CreatedUser`, `Mark1`, `Mark2`, `Mark3`, `CerNo`, `SavedCerNo`, `CerIssued`, `CopyCerNo`, `CopyCerIssued`, `ResultReview`, `StudentExamCode`, `StudentOrderIndex`, `SpecialType`, NOW());
  SELECT LAST_INSERT_ID() AS `GraduationResultID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_GraduationResult_EDIT`(
  IN `GraduationResultID` BIGINT,
  IN `StudentID` BIGINT,
  IN `ExamDateID` INT,
  IN `OrderExam` INT,
  IN `HaveExamRegister1` TINYINT(1),
  IN `HaveExamRegister2` TINYINT(1),
  IN `HaveExamRegister3` TINYINT(1),
  IN `Money` DOUBLE,
  IN `DecisionNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Signingdate` DATETIME,
  IN `Signer` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `SummaryLearningMark` DOUBLE,
  IN `SummaryLearningLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GraduationExamAverage` DOUBLE,
  IN `GraduationRankingAverage` DOUBLE,
  IN `GraduationLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Mark1` DOUBLE,
  IN `Mark2` DOUBLE,
  IN `Mark3` DOUBLE,
  IN `CerNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SavedCerNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CerIssued` DATETIME,
  IN `CopyCerNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CopyCerIssued` DATETIME,
  IN `ResultReview` INT,
  IN `StudentExamCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentOrderIndex` INT,
  IN `SpecialType` INT
)
BEGIN
  UPDATE `SIM_GraduationResult` t SET
    t.`StudentID` = `StudentID`,
    t.`ExamDateID` = `ExamDateID`,
    t.`OrderExam` = `OrderExam`,
    t.`HaveExamRegister1` = IFNULL(`HaveExamRegister1`, t.`HaveExamRegister1`),
    t.`HaveExamRegister2` = IFNULL(`HaveExamRegister2`, t.`HaveExamRegister2`),
    t.`HaveExamRegister3` = IFNULL(`HaveExamRegister3`, t.`HaveExamRegister3`),
    t.`Money` = `Money`,
    t.`DecisionNo` = `DecisionNo`,
    t.`Signingdate` = `Signingdate`,
    t.`Signer` = `Signer`,
    t.`YearID` = `YearID`,
    t.`SummaryLearningMark` = `SummaryLearningMark`,
    t.`SummaryLearningLevel` = `SummaryLearningLevel`,
    t.`GraduationExamAverage` = `GraduationExamAverage`,
    t.`GraduationRankingAverage` = `GraduationRankingAverage`,
    t.`GraduationLevel` = `GraduationLevel`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`Mark1` = `Mark1`,
    t.`Mark2` = `Mark2`,
    t.`Mark3` = `Mark3`,
    t.`CerNo` = `CerNo`,
    t.`SavedCerNo` = `SavedCerNo`,
    t.`CerIssued` = `CerIssued`,
    t.`CopyCerNo` = `CopyCerNo`,
    t.`CopyCerIssued` = `CopyCerIssued`,
    t.`ResultReview` = `ResultReview`,
    t.`StudentExamCode` = `StudentExamCode`,
    t.`StudentOrderIndex` = `StudentOrderIndex`,
    t.`SpecialType` = `SpecialType`,
    t.`UpdatedDate` = NOW()
  WHERE t.`GraduationResultID` = `GraduationResultID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_GraduationResult_DELETE`(
  IN `GraduationResultID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_GraduationResult` t
  WHERE t.`GraduationResultID` = `GraduationResultID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_GraduationResult_GET`(
  IN `GraduationResultID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_GraduationResult` t
  WHERE t.`GraduationResultID` = `GraduationResultID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_GraduationResult_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_GraduationResult` t
  ORDER BY t.`GraduationResultID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_GraduationResult_SEARCH`(
  IN `GraduationResultID` BIGINT,
  IN `StudentID` BIGINT,
  IN `ExamDateID` INT,
  IN `OrderExam` INT,
  IN `HaveExamRegister1` TINYINT(1),
  IN `HaveExamRegister2` TINYINT(1),
  IN `HaveExamRegister3` TINYINT(1),
  IN `Money` DOUBLE,
  IN `DecisionNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Signingdate` DATETIME,
  IN `Signer` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `SummaryLearningMark` DOUBLE,
  IN `SummaryLearningLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GraduationExamAverage` DOUBLE,
  IN `GraduationRankingAverage` DOUBLE,
  IN `GraduationLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Mark1` DOUBLE,
  IN `Mark2` DOUBLE,
  IN `Mark3` DOUBLE,
  IN `CerNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SavedCerNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CerIssued` DATETIME,
  IN `CopyCerNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CopyCerIssued` DATETIME,
  IN `ResultReview` INT,
  IN `StudentExamCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentOrderIndex` INT,
  IN `SpecialType` INT
)
BEGIN
  SELECT t.* FROM `SIM_GraduationResult` t
  WHERE (`GraduationResultID` IS NULL OR t.`GraduationResultID` = `GraduationResultID`)
    AND (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`ExamDateID` IS NULL OR t.`ExamDateID` = `ExamDateID`)
    AND (`OrderExam` IS NULL OR t.`OrderExam` = `OrderExam`)
    AND (`HaveExamRegister1` IS NULL OR t.`HaveExamRegister1` = `HaveExamRegister1`)
    AND (`HaveExamRegister2` IS NULL OR t.`HaveExamRegister2` = `HaveExamRegister2`)
    AND (`HaveExamRegister3` IS NULL OR t.`HaveExamRegister3` = `HaveExamRegister3`)
    AND (`Money` IS NULL OR t.`Money` = `Money`)
    AND (`DecisionNo` IS NULL OR `DecisionNo` = '' OR t.`DecisionNo` = `DecisionNo`)
    AND (`Signingdate` IS NULL OR t.`Signingdate` = `Signingdate`)
    AND (`Signer` IS NULL OR `Signer` = '' OR t.`Signer` = `Signer`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`SummaryLearningMark` IS NULL OR t.`SummaryLearningMark` = `SummaryLearningMark`)
    AND (`SummaryLearningLevel` IS NULL OR `SummaryLearningLevel` = '' OR t.`SummaryLearningLevel` = `SummaryLearningLevel`)
    AND (`GraduationExamAverage` IS NULL OR t.`GraduationExamAverage` = `GraduationExamAverage`)
    AND (`GraduationRankingAverage` IS NULL OR t.`GraduationRankingAverage` = `GraduationRankingAverage`)
    AND (`GraduationLevel` IS NULL OR `GraduationLevel` = '' OR t.`GraduationLevel` = `GraduationLevel`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`Mark1` IS NULL OR t.`Mark1` = `Mark1`)
    AND (`Mark2` IS NULL OR t.`Mark2` = `Mark2`)
    AND (`Mark3` IS NULL OR t.`Mark3` = `Mark3`)
    AND (`CerNo` IS NULL OR `CerNo` = '' OR t.`CerNo` = `CerNo`)
    AND (`SavedCerNo` IS NULL OR `SavedCerNo` = '' OR t.`SavedCerNo` = `SavedCerNo`)
    AND (`CerIssued` IS NULL OR t.`CerIssued` = `CerIssued`)
    AND (`CopyCerNo` IS NULL OR `CopyCerNo` = '' OR t.`CopyCerNo` = `CopyCerNo`)
    AND (`CopyCerIssued` IS NULL OR t.`CopyCerIssued` = `CopyCerIssued`)
    AND (`ResultReview` IS NULL OR t.`ResultReview` = `ResultReview`)
    AND (`StudentExamCode` IS NULL OR `StudentExamCode` = '' OR t.`StudentExamCode` = `StudentExamCode`)
    AND (`StudentOrderIndex` IS NULL OR t.`StudentOrderIndex` = `StudentOrderIndex`)
    AND (`SpecialType` IS NULL OR t.`SpecialType` = `SpecialType`)
  ORDER BY t.`GraduationResultID`;
END$$
DELIMITER ;

-- SIM_GraduationResult_Subject (SimsObject/src/SIM_GraduationResult_Subject.cs)
DROP TABLE IF EXISTS `SIM_GraduationResult_Subject`;
CREATE TABLE `SIM_GraduationResult_Subject` (
  `StudentID` BIGINT NOT NULL,
  `ExamDateID` INT NOT NULL,
  `SubjectID` VARCHAR(255) NOT NULL,
  PRIMARY KEY (`StudentID`, `ExamDateID`, `SubjectID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_GraduationResult_Subject_ADD`(
  IN `StudentID` BIGINT,
  IN `ExamDateID` INT,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_GraduationResult_Subject` (`StudentID`, `ExamDateID`, `SubjectID`)
  VALUES (`StudentID`, `ExamDateID`, `SubjectID`);
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_GraduationResult_Subject_EDIT`(
  IN `StudentID` BIGINT,
  IN `ExamDateID` INT,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_GraduationResult_Subject` t SET
    t.`StudentID` = t.`StudentID`
  WHERE t.`StudentID` = `StudentID` AND t.`ExamDateID` = `ExamDateID` AND t.`SubjectID` = `SubjectID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_GraduationResult_Subject_DELETE`(
  IN `StudentID` BIGINT,
  IN `ExamDateID` INT,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `SIM_GraduationResult_Subject` t
  WHERE t.`StudentID` = `StudentID` AND t.`ExamDateID` = `ExamDateID` AND t.`SubjectID` = `SubjectID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_GraduationResult_Subject_GET`(
  IN `StudentID` BIGINT,
  IN `ExamDateID` INT,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_GraduationResult_Subject` t
  WHERE t.`StudentID` = `StudentID` AND t.`ExamDateID` = `ExamDateID` AND t.`SubjectID` = `SubjectID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_GraduationResult_Subject_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_GraduationResult_Subject` t
  ORDER BY t.`StudentID`, t.`ExamDateID`, t.`SubjectID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_GraduationResult_Subject_SEARCH`(
  IN `StudentID` BIGINT,
  IN `ExamDateID` INT,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_GraduationResult_Subject` t
  WHERE (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`ExamDateID` IS NULL OR t.`ExamDateID` = `ExamDateID`)
    AND (`SubjectID` IS NULL OR `SubjectID` = '' OR t.`SubjectID` = `SubjectID`)
  ORDER BY t.`StudentID`, t.`ExamDateID`, t.`SubjectID`;
END$$
DELIMITER ;

-- SIM_HistoryPrintCer (SimsObject/src/SIM_HistoryPrintCer.cs)
DROP TABLE IF EXISTS `SIM_HistoryPrintCer`;
CREATE TABLE `SIM_HistoryPrintCer` (
  `HistoryPrintCerID` BIGINT NOT NULL AUTO_INCREMENT,
  `StudentID` BIGINT NULL,
  `CerTypeID` INT NULL,
  `PrintDate` DATETIME NULL,
  `Reason` TEXT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`HistoryPrintCerID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_HistoryPrintCer_ADD`(
  IN `StudentID` BIGINT,
  IN `CerTypeID` INT,
  IN `PrintDate` DATETIME,
  IN `Reason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_HistoryPrintCer` (`StudentID`, `CerTypeID`, `PrintDate`, `Reason`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`StudentID`, `CerTypeID`, `PrintDate`, `Reason`, `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `HistoryPrintCerID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_HistoryPrintCer_EDIT`(
  IN `HistoryPrintCerID` BIGINT,
  IN `StudentID` BIGINT,
  IN `CerTypeID` INT,
  IN `PrintDate` DATETIME,
  IN `Reason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_HistoryPrintCer` t SET
    t.`StudentID` = `StudentID`,
    t.`CerTypeID` = `CerTypeID`,
    t.`PrintDate` = `PrintDate`,
    t.`Reason` = `Reason`,
    t.`Description` = `Description`
  WHERE t.`HistoryPrintCerID` = `HistoryPrintCerID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_HistoryPrintCer_DELETE`(
  IN `HistoryPrintCerID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_HistoryPrintCer` t
  WHERE t.`HistoryPrintCerID` = `HistoryPrintCerID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_HistoryPrintCer_GET`(
  IN `HistoryPrintCerID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_HistoryPrintCer` t
  WHERE t.`HistoryPrintCerID` = `HistoryPrintCerID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_HistoryPrintCer_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_HistoryPrintCer` t
  ORDER BY t.`HistoryPrintCerID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_HistoryPrintCer_SEARCH`(
  IN `HistoryPrintCerID` BIGINT,
  IN `StudentID` BIGINT,
  IN `CerTypeID` INT,
  IN `PrintDate` DATETIME,
  IN `Reason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_HistoryPrintCer` t
  WHERE (`HistoryPrintCerID` IS NULL OR t.`HistoryPrintCerID` = `HistoryPrintCerID`)
    AND (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`CerTypeID` IS NULL OR t.`CerTypeID` = `CerTypeID`)
    AND (`PrintDate` IS NULL OR t.`PrintDate` = `PrintDate`)
    AND (`Reason` IS NULL OR `Reason` = '' OR t.`Reason` = `Reason`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
  ORDER BY t.`HistoryPrintCerID`;
END$$
DELIMITER ;

-- SIM_LearningLevel (SimsObject/src/SIM_LearningLevel.cs)
DROP TABLE IF EXISTS `SIM_LearningLevel`;
CREATE TABLE `SIM_LearningLevel` (
  `LearningLevelID` INT NOT NULL AUTO_INCREMENT,
  `LearningLevelName` TEXT NULL,
  `IsBasicLevel` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` INT NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `CreatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `LevelValue` TEXT NULL,
  PRIMARY KEY (`LearningLevelID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_LearningLevel_ADD`(
  IN `LearningLevelName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsBasicLevel` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LevelValue` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_LearningLevel` (`LearningLevelName`, `IsBasicLevel`, `IsActived`, `OrderIndex`, `CreatedUser`, `LevelValue`, `CreatedDate`)
  VALUES (`LearningLevelName`, IFNULL(`IsBasicLevel`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, `LevelValue`, NOW());
  SELECT LAST_INSERT_ID() AS `LearningLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_LearningLevel_EDIT`(
  IN `LearningLevelID` INT,
  IN `LearningLevelName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsBasicLevel` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LevelValue` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_LearningLevel` t SET
    t.`LearningLevelName` = `LearningLevelName`,
    t.`IsBasicLevel` = IFNULL(`IsBasicLevel`, t.`IsBasicLevel`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`LevelValue` = `LevelValue`,
    t.`UpdatedDate` = NOW()
  WHERE t.`LearningLevelID` = `LearningLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_LearningLevel_DELETE`(
  IN `LearningLevelID` INT
)
BEGIN
  DELETE t FROM `SIM_LearningLevel` t
  WHERE t.`LearningLevelID` = `LearningLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_LearningLevel_GET`(
  IN `LearningLevelID` INT
)
BEGIN
  SELECT t.* FROM `SIM_LearningLevel` t
  WHERE t.`LearningLevelID` = `LearningLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_LearningLevel_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_LearningLevel` t
  ORDER BY t.`LearningLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_LearningLevel_SEARCH`(
  IN `LearningLevelID` INT,
  IN `LearningLevelName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsBasicLevel` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `LevelValue` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_LearningLevel` t
  WHERE (`LearningLevelID` IS NULL OR t.`LearningLevelID` = `LearningLevelID`)
    AND (`LearningLevelName` IS NULL OR `LearningLevelName` = '' OR t.`LearningLevelName` = `LearningLevelName`)
    AND (`IsBasicLevel` IS NULL OR t.`IsBasicLevel` = `IsBasicLevel`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`LevelValue` IS NULL OR `LevelValue` = '' OR t.`LevelValue` = `LevelValue`)
  ORDER BY t.`LearningLevelID`;
END$$
DELIMITER ;

-- SIM_LearningLevel_TraininigLevel (SimsObject/src/SIM_LearningLevel_TraininigLevel.cs)
DROP TABLE IF EXISTS `SIM_LearningLevel_TraininigLevel`;
CREATE TABLE `SIM_LearningLevel_TraininigLevel` (
  `LearningLevel_TrainingLevelID` INT NOT NULL AUTO_INCREMENT,
  `LearningLevelID` INT NULL,
  `TrainingLevelID` VARCHAR(255) NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `CreatedDate` DATETIME NULL,
  PRIMARY KEY (`LearningLevel_TrainingLevelID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_LearningLevel_TraininigLevel_ADD`(
  IN `LearningLevelID` INT,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_LearningLevel_TraininigLevel` (`LearningLevelID`, `TrainingLevelID`, `CreatedUser`, `CreatedDate`)
  VALUES (`LearningLevelID`, `TrainingLevelID`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `LearningLevel_TrainingLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_LearningLevel_TraininigLevel_EDIT`(
  IN `LearningLevel_TrainingLevelID` INT,
  IN `LearningLevelID` INT,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_LearningLevel_TraininigLevel` t SET
    t.`LearningLevelID` = `LearningLevelID`,
    t.`TrainingLevelID` = `TrainingLevelID`
  WHERE t.`LearningLevel_TrainingLevelID` = `LearningLevel_TrainingLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_LearningLevel_TraininigLevel_DELETE`(
  IN `LearningLevel_TrainingLevelID` INT
)
BEGIN
  DELETE t FROM `SIM_LearningLevel_TraininigLevel` t
  WHERE t.`LearningLevel_TrainingLevelID` = `LearningLevel_TrainingLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_LearningLevel_TraininigLevel_GET`(
  IN `LearningLevel_TrainingLevelID` INT
)
BEGIN
  SELECT t.* FROM `SIM_LearningLevel_TraininigLevel` t
  WHERE t.`LearningLevel_TrainingLevelID` = `LearningLevel_TrainingLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_LearningLevel_TraininigLevel_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_LearningLevel_TraininigLevel` t
  ORDER BY t.`LearningLevel_TrainingLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_LearningLevel_TraininigLevel_SEARCH`(
  IN `LearningLevel_TrainingLevelID` INT,
  IN `LearningLevelID` INT,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME
)
BEGIN
  SELECT t.* FROM `SIM_LearningLevel_TraininigLevel` t
  WHERE (`LearningLevel_TrainingLevelID` IS NULL OR t.`LearningLevel_TrainingLevelID` = `LearningLevel_TrainingLevelID`)
    AND (`LearningLevelID` IS NULL OR t.`LearningLevelID` = `LearningLevelID`)
    AND (`TrainingLevelID` IS NULL OR `TrainingLevelID` = '' OR t.`TrainingLevelID` = `TrainingLevelID`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
  ORDER BY t.`LearningLevel_TrainingLevelID`;
END$$
DELIMITER ;

-- SIM_LearningSession (SimsObject/src/SIM_LearningSession.cs)
DROP TABLE IF EXISTS `SIM_LearningSession`;
CREATE TABLE `SIM_LearningSession` (
  `LearningSessionID` INT NOT NULL AUTO_INCREMENT,
  `LearningSessionName` TEXT NULL,
  `StartTime` DATETIME NULL,
  `FinishTime` DATETIME NULL,
  `StartLession` INT NULL,
  `FinishLession` INT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`LearningSessionID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_LearningSession_ADD`(
  IN `LearningSessionName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StartTime` DATETIME,
  IN `FinishTime` DATETIME,
  IN `StartLession` INT,
  IN `FinishLession` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_LearningSession` (`LearningSessionName`, `StartTime`, `FinishTime`, `StartLession`, `FinishLession`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`LearningSessionName`, `StartTime`, `FinishTime`, `StartLession`, `FinishLession`, `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `LearningSessionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_LearningSession_EDIT`(
  IN `LearningSessionID` INT,
  IN `LearningSessionName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StartTime` DATETIME,
  IN `FinishTime` DATETIME,
  IN `StartLession` INT,
  IN `FinishLession` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_LearningSession` t SET
    t.`LearningSessionName` = `LearningSessionName`,
    t.`StartTime` = `StartTime`,
    t.`FinishTime` = `FinishTime`,
    t.`StartLession` = `StartLession`,
    t.`FinishLession` = `FinishLession`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`LearningSessionID` = `LearningSessionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_LearningSession_DELETE`(
  IN `LearningSessionID` INT
)
BEGIN
  DELETE t FROM `SIM_LearningSession` t
  WHERE t.`LearningSessionID` = `LearningSessionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_LearningSession_GET`(
  IN `LearningSessionID` INT
)
BEGIN
  SELECT t.* FROM `SIM_LearningSession` t
  WHERE t.`LearningSessionID` = `LearningSessionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_LearningSession_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_LearningSession` t
  ORDER BY t.`LearningSessionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_LearningSession_SEARCH`(
  IN `LearningSessionID` INT,
  IN `LearningSessionName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StartTime` DATETIME,
  IN `FinishTime` DATETIME,
  IN `StartLession` INT,
  IN `FinishLession` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  -- `Order` numbers the rows for the screen (DgGridView.SetOrder renumbers it after a sort).
  SELECT ROW_NUMBER() OVER (ORDER BY t.`LearningSessionID`) AS `Order`, t.* FROM `SIM_LearningSession` t
  WHERE (`LearningSessionID` IS NULL OR t.`LearningSessionID` = `LearningSessionID`)
    AND (`LearningSessionName` IS NULL OR `LearningSessionName` = '' OR t.`LearningSessionName` = `LearningSessionName`)
    AND (`StartTime` IS NULL OR t.`StartTime` = `StartTime`)
    AND (`FinishTime` IS NULL OR t.`FinishTime` = `FinishTime`)
    AND (`StartLession` IS NULL OR t.`StartLession` = `StartLession`)
    AND (`FinishLession` IS NULL OR t.`FinishLession` = `FinishLession`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`LearningSessionID`;
END$$
DELIMITER ;

-- SIM_LevelStudent (SimsObject/src/SIM_LevelStudent.cs)
DROP TABLE IF EXISTS `SIM_LevelStudent`;
CREATE TABLE `SIM_LevelStudent` (
  `LevelStudentID` INT NOT NULL AUTO_INCREMENT,
  `LevelStudentName` TEXT NULL,
  `IsBasicLevel` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `LevelValue` TEXT NULL,
  PRIMARY KEY (`LevelStudentID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_LevelStudent_ADD`(
  IN `LevelStudentName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsBasicLevel` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LevelValue` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_LevelStudent` (`LevelStudentName`, `IsBasicLevel`, `IsActived`, `CreatedUser`, `LevelValue`, `CreatedDate`)
  VALUES (`LevelStudentName`, IFNULL(`IsBasicLevel`, 0), IFNULL(`IsActived`, 0), `CreatedUser`, `LevelValue`, NOW());
  SELECT LAST_INSERT_ID() AS `LevelStudentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_LevelStudent_EDIT`(
  IN `LevelStudentID` INT,
  IN `LevelStudentName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsBasicLevel` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LevelValue` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_LevelStudent` t SET
    t.`LevelStudentName` = `LevelStudentName`,
    t.`IsBasicLevel` = IFNULL(`IsBasicLevel`, t.`IsBasicLevel`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`LevelValue` = `LevelValue`,
    t.`UpdatedDate` = NOW()
  WHERE t.`LevelStudentID` = `LevelStudentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_LevelStudent_DELETE`(
  IN `LevelStudentID` INT
)
BEGIN
  DELETE t FROM `SIM_LevelStudent` t
  WHERE t.`LevelStudentID` = `LevelStudentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_LevelStudent_GET`(
  IN `LevelStudentID` INT
)
BEGIN
  SELECT t.* FROM `SIM_LevelStudent` t
  WHERE t.`LevelStudentID` = `LevelStudentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_LevelStudent_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_LevelStudent` t
  ORDER BY t.`LevelStudentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_LevelStudent_SEARCH`(
  IN `LevelStudentID` INT,
  IN `LevelStudentName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsBasicLevel` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LevelValue` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_LevelStudent` t
  WHERE (`LevelStudentID` IS NULL OR t.`LevelStudentID` = `LevelStudentID`)
    AND (`LevelStudentName` IS NULL OR `LevelStudentName` = '' OR t.`LevelStudentName` = `LevelStudentName`)
    AND (`IsBasicLevel` IS NULL OR t.`IsBasicLevel` = `IsBasicLevel`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`LevelValue` IS NULL OR `LevelValue` = '' OR t.`LevelValue` = `LevelValue`)
  ORDER BY t.`LevelStudentID`;
END$$
DELIMITER ;

-- SIM_MealChecking (SimsObject/src/SIM_MealChecking.cs)
DROP TABLE IF EXISTS `SIM_MealChecking`;
CREATE TABLE `SIM_MealChecking` (
  `MealCheckingID` BIGINT NOT NULL AUTO_INCREMENT,
  `StudentID` BIGINT NULL,
  `SubMoney` DOUBLE NULL,
  `SocialAssistanceMoney` DOUBLE NULL,
  `PolicyAssistanceMoney` DOUBLE NULL,
  `Month` DATETIME NULL,
  `Day1` INT NULL,
  `Day2` INT NULL,
  `Day3` INT NULL,
  `Day4` INT NULL,
  `Day5` INT NULL,
  `Day6` INT NULL,
  `Day7` INT NULL,
  `Day8` INT NULL,
  `Day9` INT NULL,
  `Day10` INT NULL,
  `Day11` INT NULL,
  `Day12` INT NULL,
  `Day13` INT NULL,
  `Day14` INT NULL,
  `Day15` INT NULL,
  `Day16` INT NULL,
  `Day17` INT NULL,
  `Day18` INT NULL,
  `Day19` INT NULL,
  `Day20` INT NULL,
  `Day21` INT NULL,
  `Day22` INT NULL,
  `Day23` INT NULL,
  `Day24` INT NULL,
  `Day25` INT NULL,
  `Day26` INT NULL,
  `Day27` INT NULL,
  `Day28` INT NULL,
  `Day29` INT NULL,
  `Day30` INT NULL,
  `Day31` INT NULL,
  `Quantity` INT NULL,
  `Price` DOUBLE NULL,
  `TotalMoney` DOUBLE NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`MealCheckingID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_MealChecking_ADD`(
  IN `StudentID` BIGINT,
  IN `SubMoney` DOUBLE,
  IN `SocialAssistanceMoney` DOUBLE,
  IN `PolicyAssistanceMoney` DOUBLE,
  IN `Month` DATETIME,
  IN `Day1` INT,
  IN `Day2` INT,
  IN `Day3` INT,
  IN `Day4` INT,
  IN `Day5` INT,
  IN `Day6` INT,
  IN `Day7` INT,
  IN `Day8` INT,
  IN `Day9` INT,
  IN `Day10` INT,
  IN `Day11` INT,
  IN `Day12` INT,
  IN `Day13` INT,
  IN `Day14` INT,
  IN `Day15` INT,
  IN `Day16` INT,
  IN `Day17` INT,
  IN `Day18` INT,
  IN `Day19` INT,
  IN `Day20` INT,
  IN `Day21` INT,
  IN `Day22` INT,
  IN `Day23` INT,
  IN `Day24` INT,
  IN `Day25` INT,
  IN `Day26` INT,
  IN `Day27` INT,
  IN `Day28` INT,
  IN `Day29` INT,
  IN `Day30` INT,
  IN `Day31` INT,
  IN `Quantity` INT,
  IN `Price` DOUBLE,
  IN `TotalMoney` DOUBLE,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_MealChecking` (`StudentID`, `SubMoney`, `SocialAssistanceMoney`, `PolicyAssistanceMoney`, `Month`, `Day1`, `Day2`, `Day3`, `Day4`, `Day5`, `Day6`, `Day7`, `Day8`, `Day9`, `Day10`, `Day11`, `Day12`, `Day13`, `Day14`, `Day15`, `Day16`, `Day17`, `Day18`, `Day19`, `Day20`, `Day21`, `Day22`, `Day23`, `Day24`, `Day25`, `Day26`, `Day27`, `Day28`, `Day29`, `Day30`, `Day31`, `Quantity`, `Price`, `TotalMoney`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`StudentID`, `SubMoney`, `SocialAssistanceMoney`, `PolicyAssistanceMoney`, `Month`, `Day1`, `Day2`, `Day3`, `Day4`, `Day5`, `Day6`, `Day7`, `Day8`, `Day9`, `Day10`, `Day11`, `Day12`, `Day13`, `Day14`, `Day15`, `Day16`, `Day17`, `Day18`, `Day19`, `Day20`, `Day21`, `Day22`, `Day23`, `Day24`, `Day25`, `Day26`, `Day27`, `Day28`, `Day29`, `Day30`, `Day31`, `Quantity`, `Price`, `TotalMoney`, `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `MealCheckingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_MealChecking_EDIT`(
  IN `MealCheckingID` BIGINT,
  IN `StudentID` BIGINT,
  IN `SubMoney` DOUBLE,
  IN `SocialAssistanceMoney` DOUBLE,
  IN `PolicyAssistanceMoney` DOUBLE,
  IN `Month` DATETIME,
  IN `Day1` INT,
  IN `Day2` INT,
  IN `Day3` INT,
  IN `Day4` INT,
  IN `Day5` INT,
  IN `Day6` INT,
  IN `Day7` INT,
  IN `Day8` INT,
  IN `Day9` INT,
  IN `Day10` INT,
  IN `Day11` INT,
  IN `Day12` INT,
  IN `Day13` INT,
  IN `Day14` INT,
  IN `Day15` INT,
  IN `Day16` INT,
  IN `Day17` INT,
  IN `Day18` INT,
  IN `Day19` INT,
  IN `Day20` INT,
  IN `Day21` INT,
  IN `Day22` INT,
  IN `Day23` INT,
  IN `Day24` INT,
  IN `Day25` INT,
  IN `Day26` INT,
  IN `Day27` INT,
  IN `Day28` INT,
  IN `Day29` INT,
  IN `Day30` INT,
  IN `Day31` INT,
  IN `Quantity` INT,
  IN `Price` DOUBLE,
  IN `TotalMoney` DOUBLE,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_MealChecking` t SET
    t.`StudentID` = `StudentID`,
    t.`SubMoney` = `SubMoney`,
    t.`SocialAssistanceMoney` = `SocialAssistanceMoney`,
    t.`PolicyAssistanceMoney` = `PolicyAssistanceMoney`,
    t.`Month` = `Month`,
    t.`Day1` = `Day1`,
    t.`Day2` = `Day2`,
    t.`Day3` = `Day3`,
    t.`Day4` = `Day4`,
    t.`Day5` = `Day5`,
    t.`Day6` = `Day6`,
    t.`Day7` = `Day7`,
    t.`Day8` = `Day8`,
    t.`Day9` = `Day9`,
    t.`Day10` = `Day10`,
    t.`Day11` = `Day11`,
    t.`Day12` = `Day12`,
    t.`Day13` = `Day13`,
    t.`Day14` = `Day14`,
    t.`Day15` = `Day15`,
    t.`Day16` = `Day16`,
    t.`Day17` = `Day17`,
    t.`Day18` = `Day18`,
    t.`Day19` = `Day19`,
    t.`Day20` = `Day20`,
    t.`Day21` = `Day21`,
    t.`Day22` = `Day22`,
    t.`Day23` = `Day23`,
    t.`Day24` = `Day24`,
    t.`Day25` = `Day25`,
    t.`Day26` = `Day26`,
    t.`Day27` = `Day27`,
    t.`Day28` = `Day28`,
    t.`Day29` = `Day29`,
    t.`Day30` = `Day30`,
    t.`Day31` = `Day31`,
    t.`Quantity` = `Quantity`,
    t.`Price` = `Price`,
    t.`TotalMoney` = `TotalMoney`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`MealCheckingID` = `MealCheckingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_MealChecking_DELETE`(
  IN `MealCheckingID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_MealChecking` t
  WHERE t.`MealCheckingID` = `MealCheckingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_MealChecking_GET`(
  IN `MealCheckingID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_MealChecking` t
  WHERE t.`MealCheckingID` = `MealCheckingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_MealChecking_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_MealChecking` t
  ORDER BY t.`MealCheckingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_MealChecking_SEARCH`(
  IN `MealCheckingID` BIGINT,
  IN `StudentID` BIGINT,
  IN `SubMoney` DOUBLE,
  IN `SocialAssistanceMoney` DOUBLE,
  IN `PolicyAssistanceMoney` DOUBLE,
  IN `Month` DATETIME,
  IN `Day1` INT,
  IN `Day2` INT,
  IN `Day3` INT,
  IN `Day4` INT,
  IN `Day5` INT,
  IN `Day6` INT,
  IN `Day7` INT,
  IN `Day8` INT,
  IN `Day9` INT,
  IN `Day10` INT,
  IN `Day11` INT,
  IN `Day12` INT,
  IN `Day13` INT,
  IN `Day14` INT,
  IN `Day15` INT,
  IN `Day16` INT,
  IN `Day17` INT,
  IN `Day18` INT,
  IN `Day19` INT,
  IN `Day20` INT,
  IN `Day21` INT,
  IN `Day22` INT,
  IN `Day23` INT,
  IN `Day24` INT,
  IN `Day25` INT,
  IN `Day26` INT,
  IN `Day27` INT,
  IN `Day28` INT,
  IN `Day29` INT,
  IN `Day30` INT,
  IN `Day31` INT,
  IN `Quantity` INT,
  IN `Price` DOUBLE,
  IN `TotalMoney` DOUBLE,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_MealChecking` t
  WHERE (`MealCheckingID` IS NULL OR t.`MealCheckingID` = `MealCheckingID`)
    AND (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`SubMoney` IS NULL OR t.`SubMoney` = `SubMoney`)
    AND (`SocialAssistanceMoney` IS NULL OR t.`SocialAssistanceMoney` = `SocialAssistanceMoney`)
    AND (`PolicyAssistanceMoney` IS NULL OR t.`PolicyAssistanceMoney` = `PolicyAssistanceMoney`)
    AND (`Month` IS NULL OR t.`Month` = `Month`)
    AND (`Day1` IS NULL OR t.`Day1` = `Day1`)
    AND (`Day2` IS NULL OR t.`Day2` = `Day2`)
    AND (`Day3` IS NULL OR t.`Day3` = `Day3`)
    AND (`Day4` IS NULL OR t.`Day4` = `Day4`)
    AND (`Day5` IS NULL OR t.`Day5` = `Day5`)
    AND (`Day6` IS NULL OR t.`Day6` = `Day6`)
    AND (`Day7` IS NULL OR t.`Day7` = `Day7`)
    AND (`Day8` IS NULL OR t.`Day8` = `Day8`)
    AND (`Day9` IS NULL OR t.`Day9` = `Day9`)
    AND (`Day10` IS NULL OR t.`Day10` = `Day10`)
    AND (`Day11` IS NULL OR t.`Day11` = `Day11`)
    AND (`Day12` IS NULL OR t.`Day12` = `Day12`)
    AND (`Day13` IS NULL OR t.`Day13` = `Day13`)
    AND (`Day14` IS NULL OR t.`Day14` = `Day14`)
    AND (`Day15` IS NULL OR t.`Day15` = `Day15`)
    AND (`Day16` IS NULL OR t.`Day16` = `Day16`)
    AND (`Day17` IS NULL OR t.`Day17` = `Day17`)
    AND (`Day18` IS NULL OR t.`Day18` = `Day18`)
    AND (`Day19` IS NULL OR t.`Day19` = `Day19`)
    AND (`Day20` IS NULL OR t.`Day20` = `Day20`)
    AND (`Day21` IS NULL OR t.`Day21` = `Day21`)
    AND (`Day22` IS NULL OR t.`Day22` = `Day22`)
    AND (`Day23` IS NULL OR t.`Day23` = `Day23`)
    AND (`Day24` IS NULL OR t.`Day24` = `Day24`)
    AND (`Day25` IS NULL OR t.`Day25` = `Day25`)
    AND (`Day26` IS NULL OR t.`Day26` = `Day26`)
    AND (`Day27` IS NULL OR t.`Day27` = `Day27`)
    AND (`Day28` IS NULL OR t.`Day28` = `Day28`)
    AND (`Day29` IS NULL OR t.`Day29` = `Day29`)
    AND (`Day30` IS NULL OR t.`Day30` = `Day30`)
    AND (`Day31` IS NULL OR t.`Day31` = `Day31`)
    AND (`Quantity` IS NULL OR t.`Quantity` = `Quantity`)
    AND (`Price` IS NULL OR t.`Price` = `Price`)
    AND (`TotalMoney` IS NULL OR t.`TotalMoney` = `TotalMoney`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`MealCheckingID`;
END$$
DELIMITER ;

-- SIM_MethodTest (SimsObject/src/SIM_MethodTest.cs)
DROP TABLE IF EXISTS `SIM_MethodTest`;
CREATE TABLE `SIM_MethodTest` (
  `MethodTestID` INT NOT NULL AUTO_INCREMENT,
  `MethodTestCode` VARCHAR(255) NULL,
  `MethodTestName` TEXT NULL,
  `RequestExamCount` INT NULL,
  `CreateExamRatio` DOUBLE NULL,
  `DoMarkExamRatio` DOUBLE NULL,
  `Description` TEXT NULL,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`MethodTestID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_MethodTest_ADD`(
  IN `MethodTestCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MethodTestName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RequestExamCount` INT,
  IN `CreateExamRatio` DOUBLE,
  IN `DoMarkExamRatio` DOUBLE,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_MethodTest` (`MethodTestCode`, `MethodTestName`, `RequestExamCount`, `CreateExamRatio`, `DoMarkExamRatio`, `Description`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`MethodTestCode`, `MethodTestName`, `RequestExamCount`, `CreateExamRatio`, `DoMarkExamRatio`, `Description`, IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `MethodTestID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_MethodTest_EDIT`(
  IN `MethodTestID` INT,
  IN `MethodTestCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MethodTestName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RequestExamCount` INT,
  IN `CreateExamRatio` DOUBLE,
  IN `DoMarkExamRatio` DOUBLE,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_MethodTest` t SET
    t.`MethodTestCode` = `MethodTestCode`,
    t.`MethodTestName` = `MethodTestName`,
    t.`RequestExamCount` = `RequestExamCount`,
    t.`CreateExamRatio` = `CreateExamRatio`,
    t.`DoMarkExamRatio` = `DoMarkExamRatio`,
    t.`Description` = `Description`,
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`MethodTestID` = `MethodTestID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_MethodTest_DELETE`(
  IN `MethodTestID` INT
)
BEGIN
  DELETE t FROM `SIM_MethodTest` t
  WHERE t.`MethodTestID` = `MethodTestID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_MethodTest_GET`(
  IN `MethodTestID` INT
)
BEGIN
  SELECT t.* FROM `SIM_MethodTest` t
  WHERE t.`MethodTestID` = `MethodTestID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_MethodTest_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_MethodTest` t
  ORDER BY t.`MethodTestID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_MethodTest_SEARCH`(
  IN `MethodTestID` INT,
  IN `MethodTestCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MethodTestName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RequestExamCount` INT,
  IN `CreateExamRatio` DOUBLE,
  IN `DoMarkExamRatio` DOUBLE,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_MethodTest` t
  WHERE (`MethodTestID` IS NULL OR t.`MethodTestID` = `MethodTestID`)
    AND (`MethodTestCode` IS NULL OR `MethodTestCode` = '' OR t.`MethodTestCode` = `MethodTestCode`)
    AND (`MethodTestName` IS NULL OR `MethodTestName` = '' OR t.`MethodTestName` = `MethodTestName`)
    AND (`RequestExamCount` IS NULL OR t.`RequestExamCount` = `RequestExamCount`)
    AND (`CreateExamRatio` IS NULL OR t.`CreateExamRatio` = `CreateExamRatio`)
    AND (`DoMarkExamRatio` IS NULL OR t.`DoMarkExamRatio` = `DoMarkExamRatio`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`MethodTestID`;
END$$
DELIMITER ;

-- SIM_MonthEthicMark (SimsObject/src/SIM_MonthEthicMark.cs)
DROP TABLE IF EXISTS `SIM_MonthEthicMark`;
CREATE TABLE `SIM_MonthEthicMark` (
  `StudentID` BIGINT NOT NULL,
  `Month` DATETIME NOT NULL,
  `YearID` INT NULL,
  `Semester` INT NULL,
  `StudentEthicMark` DOUBLE NULL,
  `StudentEthicLevel` TEXT NULL,
  `TeacherEthicMark` DOUBLE NULL,
  `TeacherEthicLevel` TEXT NULL,
  `ClassEthicMark` DOUBLE NULL,
  `ClassEthicLevel` TEXT NULL,
  `EthicMark` DOUBLE NULL,
  `EthicLevel` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`StudentID`, `Month`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_MonthEthicMark_ADD`(
  IN `StudentID` BIGINT,
  IN `Month` DATETIME,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `StudentEthicMark` DOUBLE,
  IN `StudentEthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeacherEthicMark` DOUBLE,
  IN `TeacherEthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassEthicMark` DOUBLE,
  IN `ClassEthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicMark` DOUBLE,
  IN `EthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_MonthEthicMark` (`StudentID`, `Month`, `YearID`, `Semester`, `StudentEthicMark`, `StudentEthicLevel`, `TeacherEthicMark`, `TeacherEthicLevel`, `ClassEthicMark`, `ClassEthicLevel`, `EthicMark`, `EthicLevel`, `CreatedUser`, `CreatedDate`)
  VALUES (`StudentID`, `Month`, `YearID`, `Semester`, `StudentEthicMark`, `StudentEthicLevel`, `TeacherEthicMark`, `TeacherEthicLevel`, `ClassEthicMark`, `ClassEthicLevel`, `EthicMark`, `EthicLevel`, `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_MonthEthicMark_EDIT`(
  IN `StudentID` BIGINT,
  IN `Month` DATETIME,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `StudentEthicMark` DOUBLE,
  IN `StudentEthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeacherEthicMark` DOUBLE,
  IN `TeacherEthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassEthicMark` DOUBLE,
  IN `ClassEthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicMark` DOUBLE,
  IN `EthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_MonthEthicMark` t SET
    t.`YearID` = `YearID`,
    t.`Semester` = `Semester`,
    t.`StudentEthicMark` = `StudentEthicMark`,
    t.`StudentEthicLevel` = `StudentEthicLevel`,
    t.`TeacherEthicMark` = `TeacherEthicMark`,
    t.`TeacherEthicLevel` = `TeacherEthicLevel`,
    t.`ClassEthicMark` = `ClassEthicMark`,
    t.`ClassEthicLevel` = `ClassEthicLevel`,
    t.`EthicMark` = `EthicMark`,
    t.`EthicLevel` = `EthicLevel`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`StudentID` = `StudentID` AND t.`Month` = `Month`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_MonthEthicMark_DELETE`(
  IN `StudentID` BIGINT,
  IN `Month` DATETIME
)
BEGIN
  DELETE t FROM `SIM_MonthEthicMark` t
  WHERE t.`StudentID` = `StudentID` AND t.`Month` = `Month`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_MonthEthicMark_GET`(
  IN `StudentID` BIGINT,
  IN `Month` DATETIME
)
BEGIN
  SELECT t.* FROM `SIM_MonthEthicMark` t
  WHERE t.`StudentID` = `StudentID` AND t.`Month` = `Month`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_MonthEthicMark_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_MonthEthicMark` t
  ORDER BY t.`StudentID`, t.`Month`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_MonthEthicMark_SEARCH`(
  IN `StudentID` BIGINT,
  IN `Month` DATETIME,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `StudentEthicMark` DOUBLE,
  IN `StudentEthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeacherEthicMark` DOUBLE,
  IN `TeacherEthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassEthicMark` DOUBLE,
  IN `ClassEthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicMark` DOUBLE,
  IN `EthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_MonthEthicMark` t
  WHERE (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`Month` IS NULL OR t.`Month` = `Month`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR t.`Semester` = `Semester`)
    AND (`StudentEthicMark` IS NULL OR t.`StudentEthicMark` = `StudentEthicMark`)
    AND (`StudentEthicLevel` IS NULL OR `StudentEthicLevel` = '' OR t.`StudentEthicLevel` = `StudentEthicLevel`)
    AND (`TeacherEthicMark` IS NULL OR t.`TeacherEthicMark` = `TeacherEthicMark`)
    AND (`TeacherEthicLevel` IS NULL OR `TeacherEthicLevel` = '' OR t.`TeacherEthicLevel` = `TeacherEthicLevel`)
    AND (`ClassEthicMark` IS NULL OR t.`ClassEthicMark` = `ClassEthicMark`)
    AND (`ClassEthicLevel` IS NULL OR `ClassEthicLevel` = '' OR t.`ClassEthicLevel` = `ClassEthicLevel`)
    AND (`EthicMark` IS NULL OR t.`EthicMark` = `EthicMark`)
    AND (`EthicLevel` IS NULL OR `EthicLevel` = '' OR t.`EthicLevel` = `EthicLevel`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`StudentID`, t.`Month`;
END$$
DELIMITER ;

-- SIM_MoveStudent (SimsObject/src/SIM_MoveStudent.cs)
DROP TABLE IF EXISTS `SIM_MoveStudent`;
CREATE TABLE `SIM_MoveStudent` (
  `MoveStudentID` INT NOT NULL AUTO_INCREMENT,
  `StudentID` BIGINT NULL,
  `SourceClassID` VARCHAR(255) NULL,
  `DesClassID` VARCHAR(255) NULL,
  `MoveDate` DATETIME NULL,
  `TypeAction` INT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `DeletedDate` DATETIME NULL,
  `DeletedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`MoveStudentID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_MoveStudent_ADD`(
  IN `StudentID` BIGINT,
  IN `SourceClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DesClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MoveDate` DATETIME,
  IN `TypeAction` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_MoveStudent` (`StudentID`, `SourceClassID`, `DesClassID`, `MoveDate`, `TypeAction`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`StudentID`, `SourceClassID`, `DesClassID`, `MoveDate`, `TypeAction`, `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `MoveStudentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_MoveStudent_EDIT`(
  IN `MoveStudentID` INT,
  IN `StudentID` BIGINT,
  IN `SourceClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DesClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MoveDate` DATETIME,
  IN `TypeAction` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_MoveStudent` t SET
    t.`StudentID` = `StudentID`,
    t.`SourceClassID` = `SourceClassID`,
    t.`DesClassID` = `DesClassID`,
    t.`MoveDate` = `MoveDate`,
    t.`TypeAction` = `TypeAction`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`MoveStudentID` = `MoveStudentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_MoveStudent_DELETE`(
  IN `MoveStudentID` INT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_MoveStudent` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`MoveStudentID` = `MoveStudentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_MoveStudent_GET`(
  IN `MoveStudentID` INT
)
BEGIN
  SELECT t.* FROM `SIM_MoveStudent` t
  WHERE t.`MoveStudentID` = `MoveStudentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_MoveStudent_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_MoveStudent` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`MoveStudentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_MoveStudent_SEARCH`(
  IN `MoveStudentID` INT,
  IN `StudentID` BIGINT,
  IN `SourceClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DesClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MoveDate` DATETIME,
  IN `TypeAction` INT,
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
  SELECT t.* FROM `SIM_MoveStudent` t
  WHERE (`MoveStudentID` IS NULL OR t.`MoveStudentID` = `MoveStudentID`)
    AND (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`SourceClassID` IS NULL OR `SourceClassID` = '' OR t.`SourceClassID` = `SourceClassID`)
    AND (`DesClassID` IS NULL OR `DesClassID` = '' OR t.`DesClassID` = `DesClassID`)
    AND (`MoveDate` IS NULL OR t.`MoveDate` = `MoveDate`)
    AND (`TypeAction` IS NULL OR t.`TypeAction` = `TypeAction`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
  ORDER BY t.`MoveStudentID`;
END$$
DELIMITER ;

-- SIM_Office (SimsObject/src/SIM_Office.cs)
-- OfficeID: text, as BO's screens type these codes in (SimsObject's int keys still fit)
-- SIM_Office_Get/_GetAll/_Add/_Delete/_Search (= SimsObject's _GET/_GETALL/_ADD/_DELETE/_SEARCH): 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_Office`;
CREATE TABLE `SIM_Office` (
  `OfficeID` VARCHAR(50) NOT NULL,
  `OfficeCode` VARCHAR(255) NULL,
  `OfficeName` VARCHAR(255) NULL,
  `IsMainOffice` TINYINT(1) NULL,
  `Address` VARCHAR(255) NULL,
  `Tel` VARCHAR(255) NULL,
  `Fax` VARCHAR(255) NULL,
  `Email` VARCHAR(255) NULL,
  `Website` VARCHAR(255) NULL,
  `IsDefault` TINYINT(1) NULL,
  `IsActived` TINYINT(1) NULL,
  `OrderIndex` BIGINT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `ProvinceID` VARCHAR(50) NULL,
  `ManagerPlace` VARCHAR(255) NULL,
  PRIMARY KEY (`OfficeID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Office_EDIT`(
  IN `OfficeID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OfficeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OfficeName` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsMainOffice` TINYINT(1),
  IN `Address` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Tel` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Fax` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Email` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Website` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ManagerPlace` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_Office` t SET
    t.`OfficeCode` = `OfficeCode`,
    t.`OfficeName` = `OfficeName`,
    t.`IsMainOffice` = IFNULL(`IsMainOffice`, t.`IsMainOffice`),
    t.`Address` = `Address`,
    t.`Tel` = `Tel`,
    t.`Fax` = `Fax`,
    t.`Email` = `Email`,
    t.`Website` = `Website`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`ProvinceID` = `ProvinceID`,
    t.`ManagerPlace` = `ManagerPlace`,
    t.`UpdatedDate` = NOW()
  WHERE t.`OfficeID` = `OfficeID`;
END$$
DELIMITER ;

-- SIM_Promotion (SimsObject/src/SIM_Promotion.cs)
DROP TABLE IF EXISTS `SIM_Promotion`;
CREATE TABLE `SIM_Promotion` (
  `PromotionID` INT NOT NULL AUTO_INCREMENT,
  `PromotionCode` VARCHAR(255) NULL,
  `PromotionName` TEXT NULL,
  `PromotionNameEn` TEXT NULL,
  `DiscountPercentFee` DOUBLE NULL,
  `DiscountFee` INT NULL,
  `StartAt` DATETIME NULL,
  `FinishAt` DATETIME NULL,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `AllowEditValue` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` INT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`PromotionID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Promotion_ADD`(
  IN `PromotionCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PromotionName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PromotionNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DiscountPercentFee` DOUBLE,
  IN `DiscountFee` INT,
  IN `StartAt` DATETIME,
  IN `FinishAt` DATETIME,
  IN `IsActived` TINYINT(1),
  IN `AllowEditValue` TINYINT(1),
  IN `OrderIndex` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_Promotion` (`PromotionCode`, `PromotionName`, `PromotionNameEn`, `DiscountPercentFee`, `DiscountFee`, `StartAt`, `FinishAt`, `IsActived`, `AllowEditValue`, `OrderIndex`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`PromotionCode`, `PromotionName`, `PromotionNameEn`, `DiscountPercentFee`, `DiscountFee`, `StartAt`, `FinishAt`, IFNULL(`IsActived`, 0), IFNULL(`AllowEditValue`, 0), `OrderIndex`, `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `PromotionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Promotion_EDIT`(
  IN `PromotionID` INT,
  IN `PromotionCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PromotionName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PromotionNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DiscountPercentFee` DOUBLE,
  IN `DiscountFee` INT,
  IN `StartAt` DATETIME,
  IN `FinishAt` DATETIME,
  IN `IsActived` TINYINT(1),
  IN `AllowEditValue` TINYINT(1),
  IN `OrderIndex` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_Promotion` t SET
    t.`PromotionCode` = `PromotionCode`,
    t.`PromotionName` = `PromotionName`,
    t.`PromotionNameEn` = `PromotionNameEn`,
    t.`DiscountPercentFee` = `DiscountPercentFee`,
    t.`DiscountFee` = `DiscountFee`,
    t.`StartAt` = `StartAt`,
    t.`FinishAt` = `FinishAt`,
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`AllowEditValue` = IFNULL(`AllowEditValue`, t.`AllowEditValue`),
    t.`OrderIndex` = `OrderIndex`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`PromotionID` = `PromotionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Promotion_DELETE`(
  IN `PromotionID` INT
)
BEGIN
  DELETE t FROM `SIM_Promotion` t
  WHERE t.`PromotionID` = `PromotionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Promotion_GET`(
  IN `PromotionID` INT
)
BEGIN
  SELECT t.* FROM `SIM_Promotion` t
  WHERE t.`PromotionID` = `PromotionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Promotion_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_Promotion` t
  ORDER BY t.`PromotionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Promotion_SEARCH`(
  IN `PromotionID` INT,
  IN `PromotionCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PromotionName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PromotionNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DiscountPercentFee` DOUBLE,
  IN `DiscountFee` INT,
  IN `StartAt` DATETIME,
  IN `FinishAt` DATETIME,
  IN `IsActived` TINYINT(1),
  IN `AllowEditValue` TINYINT(1),
  IN `OrderIndex` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_Promotion` t
  WHERE (`PromotionID` IS NULL OR t.`PromotionID` = `PromotionID`)
    AND (`PromotionCode` IS NULL OR `PromotionCode` = '' OR t.`PromotionCode` = `PromotionCode`)
    AND (`PromotionName` IS NULL OR `PromotionName` = '' OR t.`PromotionName` = `PromotionName`)
    AND (`PromotionNameEn` IS NULL OR `PromotionNameEn` = '' OR t.`PromotionNameEn` = `PromotionNameEn`)
    AND (`DiscountPercentFee` IS NULL OR t.`DiscountPercentFee` = `DiscountPercentFee`)
    AND (`DiscountFee` IS NULL OR t.`DiscountFee` = `DiscountFee`)
    AND (`StartAt` IS NULL OR t.`StartAt` = `StartAt`)
    AND (`FinishAt` IS NULL OR t.`FinishAt` = `FinishAt`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`AllowEditValue` IS NULL OR t.`AllowEditValue` = `AllowEditValue`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`PromotionID`;
END$$
DELIMITER ;

-- SIM_RatioPosition (SimsObject/src/SIM_RatioPosition.cs)
DROP TABLE IF EXISTS `SIM_RatioPosition`;
CREATE TABLE `SIM_RatioPosition` (
  `RatioPositionID` INT NOT NULL AUTO_INCREMENT,
  `PositionName` TEXT NULL,
  `Description` TEXT NULL,
  `Ratio` DOUBLE NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `CreatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  PRIMARY KEY (`RatioPositionID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RatioPosition_ADD`(
  IN `PositionName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Ratio` DOUBLE,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_RatioPosition` (`PositionName`, `Description`, `Ratio`, `CreatedUser`, `CreatedDate`)
  VALUES (`PositionName`, `Description`, `Ratio`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `RatioPositionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RatioPosition_EDIT`(
  IN `RatioPositionID` INT,
  IN `PositionName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Ratio` DOUBLE,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_RatioPosition` t SET
    t.`PositionName` = `PositionName`,
    t.`Description` = `Description`,
    t.`Ratio` = `Ratio`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`RatioPositionID` = `RatioPositionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RatioPosition_DELETE`(
  IN `RatioPositionID` INT
)
BEGIN
  DELETE t FROM `SIM_RatioPosition` t
  WHERE t.`RatioPositionID` = `RatioPositionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RatioPosition_GET`(
  IN `RatioPositionID` INT
)
BEGIN
  SELECT t.* FROM `SIM_RatioPosition` t
  WHERE t.`RatioPositionID` = `RatioPositionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RatioPosition_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_RatioPosition` t
  ORDER BY t.`RatioPositionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RatioPosition_SEARCH`(
  IN `RatioPositionID` INT,
  IN `PositionName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Ratio` DOUBLE,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME
)
BEGIN
  SELECT t.* FROM `SIM_RatioPosition` t
  WHERE (`RatioPositionID` IS NULL OR t.`RatioPositionID` = `RatioPositionID`)
    AND (`PositionName` IS NULL OR `PositionName` = '' OR t.`PositionName` = `PositionName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`Ratio` IS NULL OR t.`Ratio` = `Ratio`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
  ORDER BY t.`RatioPositionID`;
END$$
DELIMITER ;

-- SIM_ReRegister (SimsObject/src/SIM_ReRegister.cs)
DROP TABLE IF EXISTS `SIM_ReRegister`;
CREATE TABLE `SIM_ReRegister` (
  `ReRegisterID` BIGINT NOT NULL AUTO_INCREMENT,
  `StudentID` BIGINT NULL,
  `SubjectID` VARCHAR(255) NULL,
  `YearID` INT NULL,
  `Semester` INT NULL,
  `Money` DECIMAL(18,4) NULL,
  `IsExamRegister` TINYINT(1) NOT NULL DEFAULT 0,
  `IsPayment` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`ReRegisterID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ReRegister_ADD`(
  IN `StudentID` BIGINT,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Money` DECIMAL(18,4),
  IN `IsExamRegister` TINYINT(1),
  IN `IsPayment` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_ReRegister` (`StudentID`, `SubjectID`, `YearID`, `Semester`, `Money`, `IsExamRegister`, `IsPayment`, `CreatedUser`, `CreatedDate`)
  VALUES (`StudentID`, `SubjectID`, `YearID`, `Semester`, `Money`, IFNULL(`IsExamRegister`, 0), IFNULL(`IsPayment`, 0), `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `ReRegisterID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ReRegister_EDIT`(
  IN `ReRegisterID` BIGINT,
  IN `StudentID` BIGINT,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Money` DECIMAL(18,4),
  IN `IsExamRegister` TINYINT(1),
  IN `IsPayment` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_ReRegister` t SET
    t.`StudentID` = `StudentID`,
    t.`SubjectID` = `SubjectID`,
    t.`YearID` = `YearID`,
    t.`Semester` = `Semester`,
    t.`Money` = `Money`,
    t.`IsExamRegister` = IFNULL(`IsExamRegister`, t.`IsExamRegister`),
    t.`IsPayment` = IFNULL(`IsPayment`, t.`IsPayment`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ReRegisterID` = `ReRegisterID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ReRegister_DELETE`(
  IN `ReRegisterID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_ReRegister` t
  WHERE t.`ReRegisterID` = `ReRegisterID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ReRegister_GET`(
  IN `ReRegisterID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_ReRegister` t
  WHERE t.`ReRegisterID` = `ReRegisterID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ReRegister_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_ReRegister` t
  ORDER BY t.`ReRegisterID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ReRegister_SEARCH`(
  IN `ReRegisterID` BIGINT,
  IN `StudentID` BIGINT,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Money` DECIMAL(18,4),
  IN `IsExamRegister` TINYINT(1),
  IN `IsPayment` TINYINT(1),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_ReRegister` t
  WHERE (`ReRegisterID` IS NULL OR t.`ReRegisterID` = `ReRegisterID`)
    AND (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`SubjectID` IS NULL OR `SubjectID` = '' OR t.`SubjectID` = `SubjectID`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR t.`Semester` = `Semester`)
    AND (`Money` IS NULL OR t.`Money` = `Money`)
    AND (`IsExamRegister` IS NULL OR t.`IsExamRegister` = `IsExamRegister`)
    AND (`IsPayment` IS NULL OR t.`IsPayment` = `IsPayment`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`ReRegisterID`;
END$$
DELIMITER ;

-- SIM_ReferenceClass (SimsObject/src/SIM_ReferenceClass.cs)
DROP TABLE IF EXISTS `SIM_ReferenceClass`;
CREATE TABLE `SIM_ReferenceClass` (
  `YearID` INT NOT NULL,
  `Semester` INT NOT NULL,
  `ClassID` VARCHAR(255) NOT NULL,
  `ReferenceClassID` VARCHAR(255) NOT NULL,
  `GroupSmallClass` INT NULL,
  PRIMARY KEY (`YearID`, `Semester`, `ClassID`, `ReferenceClassID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ReferenceClass_ADD`(
  IN `YearID` INT,
  IN `Semester` INT,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReferenceClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GroupSmallClass` INT
)
BEGIN
  INSERT INTO `SIM_ReferenceClass` (`YearID`, `Semester`, `ClassID`, `ReferenceClassID`, `GroupSmallClass`)
  VALUES (`YearID`, `Semester`, `ClassID`, `ReferenceClassID`, `GroupSmallClass`);
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ReferenceClass_EDIT`(
  IN `YearID` INT,
  IN `Semester` INT,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReferenceClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GroupSmallClass` INT
)
BEGIN
  UPDATE `SIM_ReferenceClass` t SET
    t.`GroupSmallClass` = `GroupSmallClass`
  WHERE t.`YearID` = `YearID` AND t.`Semester` = `Semester` AND t.`ClassID` = `ClassID` AND t.`ReferenceClassID` = `ReferenceClassID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ReferenceClass_DELETE`(
  IN `YearID` INT,
  IN `Semester` INT,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReferenceClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `SIM_ReferenceClass` t
  WHERE t.`YearID` = `YearID` AND t.`Semester` = `Semester` AND t.`ClassID` = `ClassID` AND t.`ReferenceClassID` = `ReferenceClassID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ReferenceClass_GET`(
  IN `YearID` INT,
  IN `Semester` INT,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReferenceClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_ReferenceClass` t
  WHERE t.`YearID` = `YearID` AND t.`Semester` = `Semester` AND t.`ClassID` = `ClassID` AND t.`ReferenceClassID` = `ReferenceClassID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ReferenceClass_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_ReferenceClass` t
  ORDER BY t.`YearID`, t.`Semester`, t.`ClassID`, t.`ReferenceClassID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ReferenceClass_SEARCH`(
  IN `YearID` INT,
  IN `Semester` INT,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReferenceClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GroupSmallClass` INT
)
BEGIN
  SELECT t.* FROM `SIM_ReferenceClass` t
  WHERE (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR t.`Semester` = `Semester`)
    AND (`ClassID` IS NULL OR `ClassID` = '' OR t.`ClassID` = `ClassID`)
    AND (`ReferenceClassID` IS NULL OR `ReferenceClassID` = '' OR t.`ReferenceClassID` = `ReferenceClassID`)
    AND (`GroupSmallClass` IS NULL OR t.`GroupSmallClass` = `GroupSmallClass`)
  ORDER BY t.`YearID`, t.`Semester`, t.`ClassID`, t.`ReferenceClassID`;
END$$
DELIMITER ;

-- SIM_RegisterDorm (SimsObject/src/SIM_RegisterDorm.generated.cs)
DROP TABLE IF EXISTS `SIM_RegisterDorm`;
CREATE TABLE `SIM_RegisterDorm` (
  `RegisterDormID` BIGINT NOT NULL AUTO_INCREMENT,
  `StudentID` BIGINT NULL,
  `DormBedID` VARCHAR(255) NULL,
  `StartDate` DATETIME NULL,
  `EndDate` DATETIME NULL,
  `RegisterDormType` INT NULL,
  `IsLeft` TINYINT(1) NOT NULL DEFAULT 0,
  `Description` TEXT NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `CreatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `DeletedDate` DATETIME NULL,
  `DeletedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`RegisterDormID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RegisterDorm_ADD`(
  IN `StudentID` BIGINT,
  IN `DormBedID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StartDate` DATETIME,
  IN `EndDate` DATETIME,
  IN `RegisterDormType` INT,
  IN `IsLeft` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_RegisterDorm` (`StudentID`, `DormBedID`, `StartDate`, `EndDate`, `RegisterDormType`, `IsLeft`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`StudentID`, `DormBedID`, `StartDate`, `EndDate`, `RegisterDormType`, IFNULL(`IsLeft`, 0), `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `RegisterDormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RegisterDorm_EDIT`(
  IN `RegisterDormID` BIGINT,
  IN `StudentID` BIGINT,
  IN `DormBedID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StartDate` DATETIME,
  IN `EndDate` DATETIME,
  IN `RegisterDormType` INT,
  IN `IsLeft` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_RegisterDorm` t SET
    t.`StudentID` = `StudentID`,
    t.`DormBedID` = `DormBedID`,
    t.`StartDate` = `StartDate`,
    t.`EndDate` = `EndDate`,
    t.`RegisterDormType` = `RegisterDormType`,
    t.`IsLeft` = IFNULL(`IsLeft`, t.`IsLeft`),
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`RegisterDormID` = `RegisterDormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RegisterDorm_DELETE`(
  IN `RegisterDormID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_RegisterDorm` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`RegisterDormID` = `RegisterDormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RegisterDorm_GET`(
  IN `RegisterDormID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_RegisterDorm` t
  WHERE t.`RegisterDormID` = `RegisterDormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RegisterDorm_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_RegisterDorm` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`RegisterDormID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RegisterDorm_SEARCH`(
  IN `RegisterDormID` BIGINT,
  IN `StudentID` BIGINT,
  IN `DormBedID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StartDate` DATETIME,
  IN `EndDate` DATETIME,
  IN `RegisterDormType` INT,
  IN `IsLeft` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `IsDeleted` TINYINT(1),
  IN `DeletedDate` DATETIME,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_RegisterDorm` t
  WHERE (`RegisterDormID` IS NULL OR t.`RegisterDormID` = `RegisterDormID`)
    AND (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`DormBedID` IS NULL OR `DormBedID` = '' OR t.`DormBedID` = `DormBedID`)
    AND (`StartDate` IS NULL OR t.`StartDate` = `StartDate`)
    AND (`EndDate` IS NULL OR t.`EndDate` = `EndDate`)
    AND (`RegisterDormType` IS NULL OR t.`RegisterDormType` = `RegisterDormType`)
    AND (`IsLeft` IS NULL OR t.`IsLeft` = `IsLeft`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
  ORDER BY t.`RegisterDormID`;
END$$
DELIMITER ;

-- SIM_RegisterGraduationPractice (SimsObject/src/SIM_RegisterGraduationPractice.cs)
DROP TABLE IF EXISTS `SIM_RegisterGraduationPractice`;
CREATE TABLE `SIM_RegisterGraduationPractice` (
  `RegisterGraduationPracticeID` BIGINT NOT NULL AUTO_INCREMENT,
  `StudentID` BIGINT NULL,
  `Date` DATETIME NULL,
  `YearID` INT NULL,
  `Semester` INT NULL,
  `Money` DECIMAL(18,4) NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`RegisterGraduationPracticeID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RegisterGraduationPractice_ADD`(
  IN `StudentID` BIGINT,
  IN `Date` DATETIME,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Money` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_RegisterGraduationPractice` (`StudentID`, `Date`, `YearID`, `Semester`, `Money`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`StudentID`, `Date`, `YearID`, `Semester`, `Money`, `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `RegisterGraduationPracticeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RegisterGraduationPractice_EDIT`(
  IN `RegisterGraduationPracticeID` BIGINT,
  IN `StudentID` BIGINT,
  IN `Date` DATETIME,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Money` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_RegisterGraduationPractice` t SET
    t.`StudentID` = `StudentID`,
    t.`Date` = `Date`,
    t.`YearID` = `YearID`,
    t.`Semester` = `Semester`,
    t.`Money` = `Money`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`RegisterGraduationPracticeID` = `RegisterGraduationPracticeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RegisterGraduationPractice_DELETE`(
  IN `RegisterGraduationPracticeID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_RegisterGraduationPractice` t
  WHERE t.`RegisterGraduationPracticeID` = `RegisterGraduationPracticeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RegisterGraduationPractice_GET`(
  IN `RegisterGraduationPracticeID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_RegisterGraduationPractice` t
  WHERE t.`RegisterGraduationPracticeID` = `RegisterGraduationPracticeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RegisterGraduationPractice_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_RegisterGraduationPractice` t
  ORDER BY t.`RegisterGraduationPracticeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RegisterGraduationPractice_SEARCH`(
  IN `RegisterGraduationPracticeID` BIGINT,
  IN `StudentID` BIGINT,
  IN `Date` DATETIME,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Money` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_RegisterGraduationPractice` t
  WHERE (`RegisterGraduationPracticeID` IS NULL OR t.`RegisterGraduationPracticeID` = `RegisterGraduationPracticeID`)
    AND (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`Date` IS NULL OR t.`Date` = `Date`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR t.`Semester` = `Semester`)
    AND (`Money` IS NULL OR t.`Money` = `Money`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`RegisterGraduationPracticeID`;
END$$
DELIMITER ;

-- SIM_RegisterLogicClass (SimsObject/src/SIM_RegisterLogicClass.cs)
DROP TABLE IF EXISTS `SIM_RegisterLogicClass`;
CREATE TABLE `SIM_RegisterLogicClass` (
  `RegisterLogicClassID` BIGINT NOT NULL AUTO_INCREMENT,
  `YearID` INT NULL,
  `Semester` INT NULL,
  `ClassID` VARCHAR(255) NULL,
  `StudentID` BIGINT NULL,
  `GroupSmallClassRegister` INT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`RegisterLogicClassID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RegisterLogicClass_ADD`(
  IN `YearID` INT,
  IN `Semester` INT,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentID` BIGINT,
  IN `GroupSmallClassRegister` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_RegisterLogicClass` (`YearID`, `Semester`, `ClassID`, `StudentID`, `GroupSmallClassRegister`, `CreatedUser`, `CreatedDate`)
  VALUES (`YearID`, `Semester`, `ClassID`, `StudentID`, `GroupSmallClassRegister`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `RegisterLogicClassID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RegisterLogicClass_EDIT`(
  IN `RegisterLogicClassID` BIGINT,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentID` BIGINT,
  IN `GroupSmallClassRegister` INT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_RegisterLogicClass` t SET
    t.`YearID` = `YearID`,
    t.`Semester` = `Semester`,
    t.`ClassID` = `ClassID`,
    t.`StudentID` = `StudentID`,
    t.`GroupSmallClassRegister` = `GroupSmallClassRegister`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`RegisterLogicClassID` = `RegisterLogicClassID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RegisterLogicClass_DELETE`(
  IN `RegisterLogicClassID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_RegisterLogicClass` t
  WHERE t.`RegisterLogicClassID` = `RegisterLogicClassID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RegisterLogicClass_GET`(
  IN `RegisterLogicClassID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_RegisterLogicClass` t
  WHERE t.`RegisterLogicClassID` = `RegisterLogicClassID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RegisterLogicClass_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_RegisterLogicClass` t
  ORDER BY t.`RegisterLogicClassID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RegisterLogicClass_SEARCH`(
  IN `RegisterLogicClassID` BIGINT,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentID` BIGINT,
  IN `GroupSmallClassRegister` INT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_RegisterLogicClass` t
  WHERE (`RegisterLogicClassID` IS NULL OR t.`RegisterLogicClassID` = `RegisterLogicClassID`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR t.`Semester` = `Semester`)
    AND (`ClassID` IS NULL OR `ClassID` = '' OR t.`ClassID` = `ClassID`)
    AND (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`GroupSmallClassRegister` IS NULL OR t.`GroupSmallClassRegister` = `GroupSmallClassRegister`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`RegisterLogicClassID`;
END$$
DELIMITER ;

-- SIM_Regulation (SimsObject/src/SIM_Regulation.cs)
DROP TABLE IF EXISTS `SIM_Regulation`;
CREATE TABLE `SIM_Regulation` (
  `RegulationName` VARCHAR(255) NOT NULL,
  `RegulationID` INT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`RegulationName`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Regulation_ADD`(
  IN `RegulationName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RegulationID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_Regulation` (`RegulationName`, `RegulationID`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`RegulationName`, `RegulationID`, `Description`, `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Regulation_EDIT`(
  IN `RegulationName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RegulationID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_Regulation` t SET
    t.`RegulationID` = `RegulationID`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`RegulationName` = `RegulationName`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Regulation_DELETE`(
  IN `RegulationName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `SIM_Regulation` t
  WHERE t.`RegulationName` = `RegulationName`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Regulation_GET`(
  IN `RegulationName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_Regulation` t
  WHERE t.`RegulationName` = `RegulationName`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Regulation_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_Regulation` t
  ORDER BY t.`RegulationName`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Regulation_SEARCH`(
  IN `RegulationName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RegulationID` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_Regulation` t
  WHERE (`RegulationName` IS NULL OR `RegulationName` = '' OR t.`RegulationName` = `RegulationName`)
    AND (`RegulationID` IS NULL OR t.`RegulationID` = `RegulationID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`RegulationName`;
END$$
DELIMITER ;

-- SIM_RequestSchedule (SimsObject/src/SIM_RequestSchedule.cs)
DROP TABLE IF EXISTS `SIM_RequestSchedule`;
CREATE TABLE `SIM_RequestSchedule` (
  `RequestScheduleID` BIGINT NOT NULL AUTO_INCREMENT,
  `ClassSubjectID` BIGINT NULL,
  `ClassID` VARCHAR(255) NULL,
  `SubjectID` VARCHAR(255) NULL,
  `YearID` INT NULL,
  `Semester` INT NULL,
  `Day` INT NULL,
  `Date` DATETIME NULL,
  `Week` INT NULL,
  `FromLessionTime` INT NULL,
  `ToLessionTime` INT NULL,
  `TeacherID` VARCHAR(255) NULL,
  `RoomID` VARCHAR(255) NULL,
  `IsPractice` TINYINT(1) NOT NULL DEFAULT 0,
  `LearningSession` INT NULL,
  `AddLession` INT NULL,
  `ScheduleContent` LONGTEXT NULL,
  `Description` TEXT NULL,
  `OldDay` INT NULL,
  `OldDate` DATETIME NULL,
  `OldWeek` INT NULL,
  `OldFromLessionTime` INT NULL,
  `OldToLessionTime` INT NULL,
  `OldTeacherID` VARCHAR(255) NULL,
  `OldRoomID` VARCHAR(255) NULL,
  `IsReviewed` TINYINT(1) NOT NULL DEFAULT 0,
  `ReviewedDate` DATETIME NULL,
  `ReviewedUser` VARCHAR(255) NULL,
  `ReviewedComment` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`RequestScheduleID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RequestSchedule_ADD`(
  IN `ClassSubjectID` BIGINT,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Day` INT,
  IN `Date` DATETIME,
  IN `Week` INT,
  IN `FromLessionTime` INT,
  IN `ToLessionTime` INT,
  IN `TeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RoomID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsPractice` TINYINT(1),
  IN `LearningSession` INT,
  IN `AddLession` INT,
  IN `ScheduleContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OldDay` INT,
  IN `OldDate` DATETIME,
  IN `OldWeek` INT,
  IN `OldFromLessionTime` INT,
  IN `OldToLessionTime` INT,
  IN `OldTeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OldRoomID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReviewed` TINYINT(1),
  IN `ReviewedDate` DATETIME,
  IN `ReviewedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewedComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_RequestSchedule` (`ClassSubjectID`, `ClassID`, `SubjectID`, `YearID`, `Semester`, `Day`, `Date`, `Week`, `FromLessionTime`, `ToLessionTime`, `TeacherID`, `RoomID`, `IsPractice`, `LearningSession`, `AddLession`, `ScheduleContent`, `Description`, `OldDay`, `OldDate`, `OldWeek`, `OldFromLessionTime`, `OldToLessionTime`, `OldTeacherID`, `OldRoomID`, `IsReviewed`, `ReviewedDate`, `ReviewedUser`, `ReviewedComment`, `CreatedUser`, `CreatedDate`)
  VALUES (`ClassSubjectID`, `ClassID`, `SubjectID`, `YearID`, `Semester`, `Day`, `Date`, `Week`, `FromLessionTime`, `ToLessionTime`, `TeacherID`, `RoomID`, IFNULL(`IsPractice`, 0), `LearningSession`, `AddLession`, `ScheduleContent`, `Description`, `OldDay`, `OldDate`, `OldWeek`, `OldFromLessionTime`, `OldToLessionTime`, `OldTeacherID`, `OldRoomID`, IFNULL(`IsReviewed`, 0), `ReviewedDate`, `ReviewedUser`, `ReviewedComment`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `RequestScheduleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RequestSchedule_EDIT`(
  IN `RequestScheduleID` BIGINT,
  IN `ClassSubjectID` BIGINT,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Day` INT,
  IN `Date` DATETIME,
  IN `Week` INT,
  IN `FromLessionTime` INT,
  IN `ToLessionTime` INT,
  IN `TeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RoomID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsPractice` TINYINT(1),
  IN `LearningSession` INT,
  IN `AddLession` INT,
  IN `ScheduleContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OldDay` INT,
  IN `OldDate` DATETIME,
  IN `OldWeek` INT,
  IN `OldFromLessionTime` INT,
  IN `OldToLessionTime` INT,
  IN `OldTeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OldRoomID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReviewed` TINYINT(1),
  IN `ReviewedDate` DATETIME,
  IN `ReviewedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewedComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_RequestSchedule` t SET
    t.`ClassSubjectID` = `ClassSubjectID`,
    t.`ClassID` = `ClassID`,
    t.`SubjectID` = `SubjectID`,
    t.`YearID` = `YearID`,
    t.`Semester` = `Semester`,
    t.`Day` = `Day`,
    t.`Date` = `Date`,
    t.`Week` = `Week`,
    t.`FromLessionTime` = `FromLessionTime`,
    t.`ToLessionTime` = `ToLessionTime`,
    t.`TeacherID` = `TeacherID`,
    t.`RoomID` = `RoomID`,
    t.`IsPractice` = IFNULL(`IsPractice`, t.`IsPractice`),
    t.`LearningSession` = `LearningSession`,
    t.`AddLession` = `AddLession`,
    t.`ScheduleContent` = `ScheduleContent`,
    t.`Description` = `Description`,
    t.`OldDay` = `OldDay`,
    t.`OldDate` = `OldDate`,
    t.`OldWeek` = `OldWeek`,
    t.`OldFromLessionTime` = `OldFromLessionTime`,
    t.`OldToLessionTime` = `OldToLessionTime`,
    t.`OldTeacherID` = `OldTeacherID`,
    t.`OldRoomID` = `OldRoomID`,
    t.`IsReviewed` = IFNULL(`IsReviewed`, t.`IsReviewed`),
    t.`ReviewedDate` = `ReviewedDate`,
    t.`ReviewedUser` = `ReviewedUser`,
    t.`ReviewedComment` = `ReviewedComment`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`RequestScheduleID` = `RequestScheduleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RequestSchedule_DELETE`(
  IN `RequestScheduleID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_RequestSchedule` t
  WHERE t.`RequestScheduleID` = `RequestScheduleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RequestSchedule_GET`(
  IN `RequestScheduleID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_RequestSchedule` t
  WHERE t.`RequestScheduleID` = `RequestScheduleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RequestSchedule_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_RequestSchedule` t
  ORDER BY t.`RequestScheduleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_RequestSchedule_SEARCH`(
  IN `RequestScheduleID` BIGINT,
  IN `ClassSubjectID` BIGINT,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Day` INT,
  IN `Date` DATETIME,
  IN `Week` INT,
  IN `FromLessionTime` INT,
  IN `ToLessionTime` INT,
  IN `TeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RoomID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsPractice` TINYINT(1),
  IN `LearningSession` INT,
  IN `AddLession` INT,
  IN `ScheduleContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OldDay` INT,
  IN `OldDate` DATETIME,
  IN `OldWeek` INT,
  IN `OldFromLessionTime` INT,
  IN `OldToLessionTime` INT,
  IN `OldTeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OldRoomID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReviewed` TINYINT(1),
  IN `ReviewedDate` DATETIME,
  IN `ReviewedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewedComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_RequestSchedule` t
  WHERE (`RequestScheduleID` IS NULL OR t.`RequestScheduleID` = `RequestScheduleID`)
    AND (`ClassSubjectID` IS NULL OR t.`ClassSubjectID` = `ClassSubjectID`)
    AND (`ClassID` IS NULL OR `ClassID` = '' OR t.`ClassID` = `ClassID`)
    AND (`SubjectID` IS NULL OR `SubjectID` = '' OR t.`SubjectID` = `SubjectID`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR t.`Semester` = `Semester`)
    AND (`Day` IS NULL OR t.`Day` = `Day`)
    AND (`Date` IS NULL OR t.`Date` = `Date`)
    AND (`Week` IS NULL OR t.`Week` = `Week`)
    AND (`FromLessionTime` IS NULL OR t.`FromLessionTime` = `FromLessionTime`)
    AND (`ToLessionTime` IS NULL OR t.`ToLessionTime` = `ToLessionTime`)
    AND (`TeacherID` IS NULL OR `TeacherID` = '' OR t.`TeacherID` = `TeacherID`)
    AND (`RoomID` IS NULL OR `RoomID` = '' OR t.`RoomID` = `RoomID`)
    AND (`IsPractice` IS NULL OR t.`IsPractice` = `IsPractice`)
    AND (`LearningSession` IS NULL OR t.`LearningSession` = `LearningSession`)
    AND (`AddLession` IS NULL OR t.`AddLession` = `AddLession`)
    AND (`ScheduleContent` IS NULL OR `ScheduleContent` = '' OR t.`ScheduleContent` = `ScheduleContent`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`OldDay` IS NULL OR t.`OldDay` = `OldDay`)
    AND (`OldDate` IS NULL OR t.`OldDate` = `OldDate`)
    AND (`OldWeek` IS NULL OR t.`OldWeek` = `OldWeek`)
    AND (`OldFromLessionTime` IS NULL OR t.`OldFromLessionTime` = `OldFromLessionTime`)
    AND (`OldToLessionTime` IS NULL OR t.`OldToLessionTime` = `OldToLessionTime`)
    AND (`OldTeacherID` IS NULL OR `OldTeacherID` = '' OR t.`OldTeacherID` = `OldTeacherID`)
    AND (`OldRoomID` IS NULL OR `OldRoomID` = '' OR t.`OldRoomID` = `OldRoomID`)
    AND (`IsReviewed` IS NULL OR t.`IsReviewed` = `IsReviewed`)
    AND (`ReviewedDate` IS NULL OR t.`ReviewedDate` = `ReviewedDate`)
    AND (`ReviewedUser` IS NULL OR `ReviewedUser` = '' OR t.`ReviewedUser` = `ReviewedUser`)
    AND (`ReviewedComment` IS NULL OR `ReviewedComment` = '' OR t.`ReviewedComment` = `ReviewedComment`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`RequestScheduleID`;
END$$
DELIMITER ;

-- SIM_ReviewContinueLearning (SimsObject/src/SIM_ReviewContinueLearning.cs)
DROP TABLE IF EXISTS `SIM_ReviewContinueLearning`;
CREATE TABLE `SIM_ReviewContinueLearning` (
  `ReviewContinueID` BIGINT NOT NULL AUTO_INCREMENT,
  `StudentID` BIGINT NULL,
  `YearID` INT NULL,
  `Semester` INT NULL,
  `Summary` DOUBLE NULL,
  `SummaryAll` DOUBLE NULL,
  `LearningLevel` TEXT NULL,
  `OtherSummary` DOUBLE NULL,
  `OtherSummaryAll` DOUBLE NULL,
  `LearningLevelAll` TEXT NULL,
  `Result` INT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`ReviewContinueID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ReviewContinueLearning_ADD`(
  IN `StudentID` BIGINT,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Summary` DOUBLE,
  IN `SummaryAll` DOUBLE,
  IN `LearningLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OtherSummary` DOUBLE,
  IN `OtherSummaryAll` DOUBLE,
  IN `LearningLevelAll` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Result` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_ReviewContinueLearning` (`StudentID`, `YearID`, `Semester`, `Summary`, `SummaryAll`, `LearningLevel`, `OtherSummary`, `OtherSummaryAll`, `LearningLevelAll`, `Result`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`StudentID`, `YearID`, `Semester`, `Summary`, `SummaryAll`, `LearningLevel`, `OtherSummary`, `OtherSummaryAll`, `LearningLevelAll`, `Result`, `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `ReviewContinueID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ReviewContinueLearning_EDIT`(
  IN `ReviewContinueID` BIGINT,
  IN `StudentID` BIGINT,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Summary` DOUBLE,
  IN `SummaryAll` DOUBLE,
  IN `LearningLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OtherSummary` DOUBLE,
  IN `OtherSummaryAll` DOUBLE,
  IN `LearningLevelAll` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Result` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_ReviewContinueLearning` t SET
    t.`StudentID` = `StudentID`,
    t.`YearID` = `YearID`,
    t.`Semester` = `Semester`,
    t.`Summary` = `Summary`,
    t.`SummaryAll` = `SummaryAll`,
    t.`LearningLevel` = `LearningLevel`,
    t.`OtherSummary` = `OtherSummary`,
    t.`OtherSummaryAll` = `OtherSummaryAll`,
    t.`LearningLevelAll` = `LearningLevelAll`,
    t.`Result` = `Result`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ReviewContinueID` = `ReviewContinueID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ReviewContinueLearning_DELETE`(
  IN `ReviewContinueID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_ReviewContinueLearning` t
  WHERE t.`ReviewContinueID` = `ReviewContinueID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ReviewContinueLearning_GET`(
  IN `ReviewContinueID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_ReviewContinueLearning` t
  WHERE t.`ReviewContinueID` = `ReviewContinueID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ReviewContinueLearning_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_ReviewContinueLearning` t
  ORDER BY t.`ReviewContinueID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ReviewContinueLearning_SEARCH`(
  IN `ReviewContinueID` BIGINT,
  IN `StudentID` BIGINT,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Summary` DOUBLE,
  IN `SummaryAll` DOUBLE,
  IN `LearningLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OtherSummary` DOUBLE,
  IN `OtherSummaryAll` DOUBLE,
  IN `LearningLevelAll` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Result` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_ReviewContinueLearning` t
  WHERE (`ReviewContinueID` IS NULL OR t.`ReviewContinueID` = `ReviewContinueID`)
    AND (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR t.`Semester` = `Semester`)
    AND (`Summary` IS NULL OR t.`Summary` = `Summary`)
    AND (`SummaryAll` IS NULL OR t.`SummaryAll` = `SummaryAll`)
    AND (`LearningLevel` IS NULL OR `LearningLevel` = '' OR t.`LearningLevel` = `LearningLevel`)
    AND (`OtherSummary` IS NULL OR t.`OtherSummary` = `OtherSummary`)
    AND (`OtherSummaryAll` IS NULL OR t.`OtherSummaryAll` = `OtherSummaryAll`)
    AND (`LearningLevelAll` IS NULL OR `LearningLevelAll` = '' OR t.`LearningLevelAll` = `LearningLevelAll`)
    AND (`Result` IS NULL OR t.`Result` = `Result`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`ReviewContinueID`;
END$$
DELIMITER ;

-- SIM_Reward (SimsObject/src/SIM_Reward.cs)
DROP TABLE IF EXISTS `SIM_Reward`;
CREATE TABLE `SIM_Reward` (
  `StudentID` BIGINT NOT NULL,
  `DecisionNo` VARCHAR(255) NOT NULL,
  `Signingdate` DATETIME NULL,
  `Signer` TEXT NULL,
  `Reason` TEXT NULL,
  `RewardFormID` VARCHAR(255) NULL,
  `YearID` INT NULL,
  `Semester` INT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`StudentID`, `DecisionNo`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Reward_ADD`(
  IN `StudentID` BIGINT,
  IN `DecisionNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Signingdate` DATETIME,
  IN `Signer` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Reason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RewardFormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_Reward` (`StudentID`, `DecisionNo`, `Signingdate`, `Signer`, `Reason`, `RewardFormID`, `YearID`, `Semester`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`StudentID`, `DecisionNo`, `Signingdate`, `Signer`, `Reason`, `RewardFormID`, `YearID`, `Semester`, `Description`, `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Reward_EDIT`(
  IN `StudentID` BIGINT,
  IN `DecisionNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Signingdate` DATETIME,
  IN `Signer` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Reason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RewardFormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_Reward` t SET
    t.`Signingdate` = `Signingdate`,
    t.`Signer` = `Signer`,
    t.`Reason` = `Reason`,
    t.`RewardFormID` = `RewardFormID`,
    t.`YearID` = `YearID`,
    t.`Semester` = `Semester`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`StudentID` = `StudentID` AND t.`DecisionNo` = `DecisionNo`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Reward_DELETE`(
  IN `StudentID` BIGINT,
  IN `DecisionNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `SIM_Reward` t
  WHERE t.`StudentID` = `StudentID` AND t.`DecisionNo` = `DecisionNo`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Reward_GET`(
  IN `StudentID` BIGINT,
  IN `DecisionNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_Reward` t
  WHERE t.`StudentID` = `StudentID` AND t.`DecisionNo` = `DecisionNo`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Reward_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_Reward` t
  ORDER BY t.`StudentID`, t.`DecisionNo`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Reward_SEARCH`(
  IN `StudentID` BIGINT,
  IN `DecisionNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Signingdate` DATETIME,
  IN `Signer` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Reason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RewardFormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_Reward` t
  WHERE (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`DecisionNo` IS NULL OR `DecisionNo` = '' OR t.`DecisionNo` = `DecisionNo`)
    AND (`Signingdate` IS NULL OR t.`Signingdate` = `Signingdate`)
    AND (`Signer` IS NULL OR `Signer` = '' OR t.`Signer` = `Signer`)
    AND (`Reason` IS NULL OR `Reason` = '' OR t.`Reason` = `Reason`)
    AND (`RewardFormID` IS NULL OR `RewardFormID` = '' OR t.`RewardFormID` = `RewardFormID`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR t.`Semester` = `Semester`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`StudentID`, t.`DecisionNo`;
END$$
DELIMITER ;

-- SIM_Room (SimsObject/src/SIM_Room.cs)
-- BO.SIM_Room also reads: SizeForLearning, SizeForTesting, IsPracticeRoom, AllowScheduling, AllowTestScheduling, AllowDuplicateScheduling, DepartmentID
-- RoomID, AreaID: text, as BO's screens type these codes in (SimsObject's int keys still fit)
-- BO.SIM_Room reads CreatedBy = CreatedUser, CreatedAt = CreatedDate, ModifiedBy = UpdatedUser, ModifiedAt = UpdatedDate (aliased in the 009_DataAccess.sql procedures)
-- SIM_Room_Get/_GetAll/_Add/_Delete/_Search (= SimsObject's _GET/_GETALL/_ADD/_DELETE/_SEARCH): 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_Room`;
CREATE TABLE `SIM_Room` (
  `RoomID` VARCHAR(50) NOT NULL,
  `RoomCode` VARCHAR(255) NULL,
  `RoomName` VARCHAR(255) NULL,
  `RoomNameEn` VARCHAR(255) NULL,
  `RoomSize` INT NULL,
  `AreaID` VARCHAR(50) NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NULL,
  `IsActived` TINYINT(1) NULL,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `SizeForLearning` INT NULL,
  `SizeForTesting` INT NULL,
  `IsPracticeRoom` TINYINT(1) NULL,
  `AllowScheduling` TINYINT(1) NULL,
  `AllowTestScheduling` TINYINT(1) NULL,
  `AllowDuplicateScheduling` TINYINT(1) NULL,
  `DepartmentID` INT NULL,
  PRIMARY KEY (`RoomID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Room_EDIT`(
  IN `RoomID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RoomCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RoomName` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RoomNameEn` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RoomSize` INT,
  IN `AreaID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_Room` t SET
    t.`RoomCode` = `RoomCode`,
    t.`RoomName` = `RoomName`,
    t.`RoomNameEn` = `RoomNameEn`,
    t.`RoomSize` = `RoomSize`,
    t.`AreaID` = `AreaID`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`RoomID` = `RoomID`;
END$$
DELIMITER ;

-- SIM_Sanction (SimsObject/src/SIM_Sanction.cs)
DROP TABLE IF EXISTS `SIM_Sanction`;
CREATE TABLE `SIM_Sanction` (
  `SanctionID` BIGINT NOT NULL AUTO_INCREMENT,
  `StudentID` BIGINT NULL,
  `DecisionNo` VARCHAR(255) NULL,
  `Signingdate` DATETIME NULL,
  `Signer` TEXT NULL,
  `Reason` TEXT NULL,
  `ViolationTypeID` VARCHAR(255) NULL,
  `SanctionFormID` VARCHAR(255) NULL,
  `EffectiveDate` DATETIME NULL,
  `ExpiredDate` DATETIME NULL,
  `IsSuspended` TINYINT(1) NOT NULL DEFAULT 0,
  `YearID` INT NULL,
  `Semester` INT NULL,
  `Description` TEXT NULL,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`SanctionID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Sanction_ADD`(
  IN `StudentID` BIGINT,
  IN `DecisionNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Signingdate` DATETIME,
  IN `Signer` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Reason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ViolationTypeID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SanctionFormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EffectiveDate` DATETIME,
  IN `ExpiredDate` DATETIME,
  IN `IsSuspended` TINYINT(1),
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_Sanction` (`StudentID`, `DecisionNo`, `Signingdate`, `Signer`, `Reason`, `ViolationTypeID`, `SanctionFormID`, `EffectiveDate`, `ExpiredDate`, `IsSuspended`, `YearID`, `Semester`, `Description`, `IsActived`, `CreatedUser`, `CreatedDate`)
  VALUES (`StudentID`, `DecisionNo`, `Signingdate`, `Signer`, `Reason`, `ViolationTypeID`, `SanctionFormID`, `EffectiveDate`, `ExpiredDate`, IFNULL(`IsSuspended`, 0), `YearID`, `Semester`, `Description`, IFNULL(`IsActived`, 0), `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `SanctionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Sanction_EDIT`(
  IN `SanctionID` BIGINT,
  IN `StudentID` BIGINT,
  IN `DecisionNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Signingdate` DATETIME,
  IN `Signer` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Reason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ViolationTypeID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SanctionFormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EffectiveDate` DATETIME,
  IN `ExpiredDate` DATETIME,
  IN `IsSuspended` TINYINT(1),
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_Sanction` t SET
    t.`StudentID` = `StudentID`,
    t.`DecisionNo` = `DecisionNo`,
    t.`Signingdate` = `Signingdate`,
    t.`Signer` = `Signer`,
    t.`Reason` = `Reason`,
    t.`ViolationTypeID` = `ViolationTypeID`,
    t.`SanctionFormID` = `SanctionFormID`,
    t.`EffectiveDate` = `EffectiveDate`,
    t.`ExpiredDate` = `ExpiredDate`,
    t.`IsSuspended` = IFNULL(`IsSuspended`, t.`IsSuspended`),
    t.`YearID` = `YearID`,
    t.`Semester` = `Semester`,
    t.`Description` = `Description`,
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`SanctionID` = `SanctionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Sanction_DELETE`(
  IN `SanctionID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_Sanction` t
  WHERE t.`SanctionID` = `SanctionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Sanction_GET`(
  IN `SanctionID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_Sanction` t
  WHERE t.`SanctionID` = `SanctionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Sanction_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_Sanction` t
  ORDER BY t.`SanctionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Sanction_SEARCH`(
  IN `SanctionID` BIGINT,
  IN `StudentID` BIGINT,
  IN `DecisionNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Signingdate` DATETIME,
  IN `Signer` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Reason` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ViolationTypeID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SanctionFormID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EffectiveDate` DATETIME,
  IN `ExpiredDate` DATETIME,
  IN `IsSuspended` TINYINT(1),
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_Sanction` t
  WHERE (`SanctionID` IS NULL OR t.`SanctionID` = `SanctionID`)
    AND (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`DecisionNo` IS NULL OR `DecisionNo` = '' OR t.`DecisionNo` = `DecisionNo`)
    AND (`Signingdate` IS NULL OR t.`Signingdate` = `Signingdate`)
    AND (`Signer` IS NULL OR `Signer` = '' OR t.`Signer` = `Signer`)
    AND (`Reason` IS NULL OR `Reason` = '' OR t.`Reason` = `Reason`)
    AND (`ViolationTypeID` IS NULL OR `ViolationTypeID` = '' OR t.`ViolationTypeID` = `ViolationTypeID`)
    AND (`SanctionFormID` IS NULL OR `SanctionFormID` = '' OR t.`SanctionFormID` = `SanctionFormID`)
    AND (`EffectiveDate` IS NULL OR t.`EffectiveDate` = `EffectiveDate`)
    AND (`ExpiredDate` IS NULL OR t.`ExpiredDate` = `ExpiredDate`)
    AND (`IsSuspended` IS NULL OR t.`IsSuspended` = `IsSuspended`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR t.`Semester` = `Semester`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`SanctionID`;
END$$
DELIMITER ;

-- SIM_SanctionReview (SimsObject/src/SIM_SanctionReview.cs)
DROP TABLE IF EXISTS `SIM_SanctionReview`;
CREATE TABLE `SIM_SanctionReview` (
  `SanctionReviewID` BIGINT NOT NULL AUTO_INCREMENT,
  `StudentID` BIGINT NULL,
  `YearID` INT NULL,
  `Semester` INT NULL,
  `Letter` TEXT NULL,
  `LeaveLearning` TEXT NULL,
  `MetParent` TEXT NULL,
  `ManagerTeacherNote` TEXT NULL,
  `StudentRoomNote` TEXT NULL,
  `CouncilNote` TEXT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`SanctionReviewID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SanctionReview_ADD`(
  IN `StudentID` BIGINT,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Letter` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LeaveLearning` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MetParent` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ManagerTeacherNote` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentRoomNote` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CouncilNote` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_SanctionReview` (`StudentID`, `YearID`, `Semester`, `Letter`, `LeaveLearning`, `MetParent`, `ManagerTeacherNote`, `StudentRoomNote`, `CouncilNote`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`StudentID`, `YearID`, `Semester`, `Letter`, `LeaveLearning`, `MetParent`, `ManagerTeacherNote`, `StudentRoomNote`, `CouncilNote`, `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `SanctionReviewID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SanctionReview_EDIT`(
  IN `SanctionReviewID` BIGINT,
  IN `StudentID` BIGINT,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Letter` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LeaveLearning` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MetParent` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ManagerTeacherNote` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentRoomNote` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CouncilNote` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_SanctionReview` t SET
    t.`StudentID` = `StudentID`,
    t.`YearID` = `YearID`,
    t.`Semester` = `Semester`,
    t.`Letter` = `Letter`,
    t.`LeaveLearning` = `LeaveLearning`,
    t.`MetParent` = `MetParent`,
    t.`ManagerTeacherNote` = `ManagerTeacherNote`,
    t.`StudentRoomNote` = `StudentRoomNote`,
    t.`CouncilNote` = `CouncilNote`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`SanctionReviewID` = `SanctionReviewID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SanctionReview_DELETE`(
  IN `SanctionReviewID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_SanctionReview` t
  WHERE t.`SanctionReviewID` = `SanctionReviewID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SanctionReview_GET`(
  IN `SanctionReviewID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_SanctionReview` t
  WHERE t.`SanctionReviewID` = `SanctionReviewID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SanctionReview_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_SanctionReview` t
  ORDER BY t.`SanctionReviewID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SanctionReview_SEARCH`(
  IN `SanctionReviewID` BIGINT,
  IN `StudentID` BIGINT,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Letter` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LeaveLearning` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MetParent` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ManagerTeacherNote` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentRoomNote` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CouncilNote` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_SanctionReview` t
  WHERE (`SanctionReviewID` IS NULL OR t.`SanctionReviewID` = `SanctionReviewID`)
    AND (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR t.`Semester` = `Semester`)
    AND (`Letter` IS NULL OR `Letter` = '' OR t.`Letter` = `Letter`)
    AND (`LeaveLearning` IS NULL OR `LeaveLearning` = '' OR t.`LeaveLearning` = `LeaveLearning`)
    AND (`MetParent` IS NULL OR `MetParent` = '' OR t.`MetParent` = `MetParent`)
    AND (`ManagerTeacherNote` IS NULL OR `ManagerTeacherNote` = '' OR t.`ManagerTeacherNote` = `ManagerTeacherNote`)
    AND (`StudentRoomNote` IS NULL OR `StudentRoomNote` = '' OR t.`StudentRoomNote` = `StudentRoomNote`)
    AND (`CouncilNote` IS NULL OR `CouncilNote` = '' OR t.`CouncilNote` = `CouncilNote`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`SanctionReviewID`;
END$$
DELIMITER ;

-- SIM_ScanMark (SimsObject/src/SIM_ScanMark.cs)
DROP TABLE IF EXISTS `SIM_ScanMark`;
CREATE TABLE `SIM_ScanMark` (
  `ScanMarkID` BIGINT NOT NULL AUTO_INCREMENT,
  `PageID` BIGINT NULL,
  `ExamOrder` INT NULL,
  `PageNo` INT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`ScanMarkID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScanMark_ADD`(
  IN `PageID` BIGINT,
  IN `ExamOrder` INT,
  IN `PageNo` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_ScanMark` (`PageID`, `ExamOrder`, `PageNo`, `CreatedUser`, `CreatedDate`)
  VALUES (`PageID`, `ExamOrder`, `PageNo`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `ScanMarkID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScanMark_EDIT`(
  IN `ScanMarkID` BIGINT,
  IN `PageID` BIGINT,
  IN `ExamOrder` INT,
  IN `PageNo` INT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_ScanMark` t SET
    t.`PageID` = `PageID`,
    t.`ExamOrder` = `ExamOrder`,
    t.`PageNo` = `PageNo`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ScanMarkID` = `ScanMarkID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScanMark_DELETE`(
  IN `ScanMarkID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_ScanMark` t
  WHERE t.`ScanMarkID` = `ScanMarkID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScanMark_GET`(
  IN `ScanMarkID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_ScanMark` t
  WHERE t.`ScanMarkID` = `ScanMarkID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScanMark_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_ScanMark` t
  ORDER BY t.`ScanMarkID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScanMark_SEARCH`(
  IN `ScanMarkID` BIGINT,
  IN `PageID` BIGINT,
  IN `ExamOrder` INT,
  IN `PageNo` INT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_ScanMark` t
  WHERE (`ScanMarkID` IS NULL OR t.`ScanMarkID` = `ScanMarkID`)
    AND (`PageID` IS NULL OR t.`PageID` = `PageID`)
    AND (`ExamOrder` IS NULL OR t.`ExamOrder` = `ExamOrder`)
    AND (`PageNo` IS NULL OR t.`PageNo` = `PageNo`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`ScanMarkID`;
END$$
DELIMITER ;

-- SIM_ScanMarkDetail (SimsObject/src/SIM_ScanMarkDetail.cs)
DROP TABLE IF EXISTS `SIM_ScanMarkDetail`;
CREATE TABLE `SIM_ScanMarkDetail` (
  `ScanMarkDataID` BIGINT NOT NULL AUTO_INCREMENT,
  `ScanMarkID` BIGINT NULL,
  `ExamOrder` INT NULL,
  `OrderIndex` INT NULL,
  `SubjectMarkID` BIGINT NULL,
  `Mark` DOUBLE NULL,
  `Mark1` DOUBLE NULL,
  `Mark2` DOUBLE NULL,
  `Mark3` DOUBLE NULL,
  `Mark4` DOUBLE NULL,
  `ScanMarkFileID` BIGINT NULL,
  PRIMARY KEY (`ScanMarkDataID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScanMarkDetail_ADD`(
  IN `ScanMarkID` BIGINT,
  IN `ExamOrder` INT,
  IN `OrderIndex` INT,
  IN `SubjectMarkID` BIGINT,
  IN `Mark` DOUBLE,
  IN `Mark1` DOUBLE,
  IN `Mark2` DOUBLE,
  IN `Mark3` DOUBLE,
  IN `Mark4` DOUBLE,
  IN `ScanMarkFileID` BIGINT
)
BEGIN
  INSERT INTO `SIM_ScanMarkDetail` (`ScanMarkID`, `ExamOrder`, `OrderIndex`, `SubjectMarkID`, `Mark`, `Mark1`, `Mark2`, `Mark3`, `Mark4`, `ScanMarkFileID`)
  VALUES (`ScanMarkID`, `ExamOrder`, `OrderIndex`, `SubjectMarkID`, `Mark`, `Mark1`, `Mark2`, `Mark3`, `Mark4`, `ScanMarkFileID`);
  SELECT LAST_INSERT_ID() AS `ScanMarkDataID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScanMarkDetail_EDIT`(
  IN `ScanMarkDataID` BIGINT,
  IN `ScanMarkID` BIGINT,
  IN `ExamOrder` INT,
  IN `OrderIndex` INT,
  IN `SubjectMarkID` BIGINT,
  IN `Mark` DOUBLE,
  IN `Mark1` DOUBLE,
  IN `Mark2` DOUBLE,
  IN `Mark3` DOUBLE,
  IN `Mark4` DOUBLE,
  IN `ScanMarkFileID` BIGINT
)
BEGIN
  UPDATE `SIM_ScanMarkDetail` t SET
    t.`ScanMarkID` = `ScanMarkID`,
    t.`ExamOrder` = `ExamOrder`,
    t.`OrderIndex` = `OrderIndex`,
    t.`SubjectMarkID` = `SubjectMarkID`,
    t.`Mark` = `Mark`,
    t.`Mark1` = `Mark1`,
    t.`Mark2` = `Mark2`,
    t.`Mark3` = `Mark3`,
    t.`Mark4` = `Mark4`,
    t.`ScanMarkFileID` = `ScanMarkFileID`
  WHERE t.`ScanMarkDataID` = `ScanMarkDataID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScanMarkDetail_DELETE`(
  IN `ScanMarkDataID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_ScanMarkDetail` t
  WHERE t.`ScanMarkDataID` = `ScanMarkDataID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScanMarkDetail_GET`(
  IN `ScanMarkDataID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_ScanMarkDetail` t
  WHERE t.`ScanMarkDataID` = `ScanMarkDataID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScanMarkDetail_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_ScanMarkDetail` t
  ORDER BY t.`ScanMarkDataID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScanMarkDetail_SEARCH`(
  IN `ScanMarkDataID` BIGINT,
  IN `ScanMarkID` BIGINT,
  IN `ExamOrder` INT,
  IN `OrderIndex` INT,
  IN `SubjectMarkID` BIGINT,
  IN `Mark` DOUBLE,
  IN `Mark1` DOUBLE,
  IN `Mark2` DOUBLE,
  IN `Mark3` DOUBLE,
  IN `Mark4` DOUBLE,
  IN `ScanMarkFileID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_ScanMarkDetail` t
  WHERE (`ScanMarkDataID` IS NULL OR t.`ScanMarkDataID` = `ScanMarkDataID`)
    AND (`ScanMarkID` IS NULL OR t.`ScanMarkID` = `ScanMarkID`)
    AND (`ExamOrder` IS NULL OR t.`ExamOrder` = `ExamOrder`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`SubjectMarkID` IS NULL OR t.`SubjectMarkID` = `SubjectMarkID`)
    AND (`Mark` IS NULL OR t.`Mark` = `Mark`)
    AND (`Mark1` IS NULL OR t.`Mark1` = `Mark1`)
    AND (`Mark2` IS NULL OR t.`Mark2` = `Mark2`)
    AND (`Mark3` IS NULL OR t.`Mark3` = `Mark3`)
    AND (`Mark4` IS NULL OR t.`Mark4` = `Mark4`)
    AND (`ScanMarkFileID` IS NULL OR t.`ScanMarkFileID` = `ScanMarkFileID`)
  ORDER BY t.`ScanMarkDataID`;
END$$
DELIMITER ;

-- SIM_ScanMarkFile (SimsObject/src/SIM_ScanMarkFile.cs)
DROP TABLE IF EXISTS `SIM_ScanMarkFile`;
CREATE TABLE `SIM_ScanMarkFile` (
  `ScanMarkFileID` BIGINT NOT NULL AUTO_INCREMENT,
  `FilePath` TEXT NULL,
  `FileSize` BIGINT NULL,
  `FileUpdatedDate` DATETIME NULL,
  `ScanMarkID` BIGINT NULL,
  `PageIndex` INT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `IsUpdated` TINYINT(1) NOT NULL DEFAULT 0,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`ScanMarkFileID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScanMarkFile_ADD`(
  IN `FilePath` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FileSize` BIGINT,
  IN `FileUpdatedDate` DATETIME,
  IN `ScanMarkID` BIGINT,
  IN `PageIndex` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsUpdated` TINYINT(1)
)
BEGIN
  INSERT INTO `SIM_ScanMarkFile` (`FilePath`, `FileSize`, `FileUpdatedDate`, `ScanMarkID`, `PageIndex`, `CreatedUser`, `IsUpdated`, `CreatedDate`)
  VALUES (`FilePath`, `FileSize`, `FileUpdatedDate`, `ScanMarkID`, `PageIndex`, `CreatedUser`, IFNULL(`IsUpdated`, 0), NOW());
  SELECT LAST_INSERT_ID() AS `ScanMarkFileID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScanMarkFile_EDIT`(
  IN `ScanMarkFileID` BIGINT,
  IN `FilePath` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FileSize` BIGINT,
  IN `FileUpdatedDate` DATETIME,
  IN `ScanMarkID` BIGINT,
  IN `PageIndex` INT,
  IN `IsUpdated` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_ScanMarkFile` t SET
    t.`FilePath` = `FilePath`,
    t.`FileSize` = `FileSize`,
    t.`FileUpdatedDate` = `FileUpdatedDate`,
    t.`ScanMarkID` = `ScanMarkID`,
    t.`PageIndex` = `PageIndex`,
    t.`IsUpdated` = IFNULL(`IsUpdated`, t.`IsUpdated`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ScanMarkFileID` = `ScanMarkFileID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScanMarkFile_DELETE`(
  IN `ScanMarkFileID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_ScanMarkFile` t
  WHERE t.`ScanMarkFileID` = `ScanMarkFileID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScanMarkFile_GET`(
  IN `ScanMarkFileID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_ScanMarkFile` t
  WHERE t.`ScanMarkFileID` = `ScanMarkFileID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScanMarkFile_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_ScanMarkFile` t
  ORDER BY t.`ScanMarkFileID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScanMarkFile_SEARCH`(
  IN `ScanMarkFileID` BIGINT,
  IN `FilePath` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FileSize` BIGINT,
  IN `FileUpdatedDate` DATETIME,
  IN `ScanMarkID` BIGINT,
  IN `PageIndex` INT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsUpdated` TINYINT(1),
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_ScanMarkFile` t
  WHERE (`ScanMarkFileID` IS NULL OR t.`ScanMarkFileID` = `ScanMarkFileID`)
    AND (`FilePath` IS NULL OR `FilePath` = '' OR t.`FilePath` = `FilePath`)
    AND (`FileSize` IS NULL OR t.`FileSize` = `FileSize`)
    AND (`FileUpdatedDate` IS NULL OR t.`FileUpdatedDate` = `FileUpdatedDate`)
    AND (`ScanMarkID` IS NULL OR t.`ScanMarkID` = `ScanMarkID`)
    AND (`PageIndex` IS NULL OR t.`PageIndex` = `PageIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`IsUpdated` IS NULL OR t.`IsUpdated` = `IsUpdated`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`ScanMarkFileID`;
END$$
DELIMITER ;

-- SIM_Schedule (SimsObject/src/SIM_Schedule.cs)
-- SIM_Schedule_Get/_GetAll/_Add/_Delete/_Search (= SimsObject's _GET/_GETALL/_ADD/_DELETE/_SEARCH): 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_Schedule`;
CREATE TABLE `SIM_Schedule` (
  `ScheduleID` BIGINT NOT NULL AUTO_INCREMENT,
  `Day` INT NULL,
  `Date` DATETIME NULL,
  `Week` INT NULL,
  `LessionTime` INT NULL,
  `ClassSubjectID` BIGINT NULL,
  `ClassID` VARCHAR(50) NULL,
  `SubjectID` VARCHAR(50) NULL,
  `YearID` INT NULL,
  `Semester` INT NULL,
  `TeacherID` VARCHAR(50) NULL,
  `RoomID` VARCHAR(50) NULL,
  `IsPractice` TINYINT(1) NULL,
  `Done` TINYINT(1) NULL,
  `LearningSession` INT NULL,
  `IsTemplate` TINYINT(1) NULL,
  `AddLession` INT NULL,
  `IsReplace` TINYINT(1) NULL,
  `IsOff` TINYINT(1) NULL,
  `ScheduleContent` TEXT NULL,
  `Description` TEXT NULL,
  `CreatedBy` VARCHAR(255) NULL,
  `CreatedAt` DATETIME NULL,
  `RequestScheduleID` BIGINT NULL,
  PRIMARY KEY (`ScheduleID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Schedule_EDIT`(
  IN `ScheduleID` BIGINT,
  IN `Day` INT,
  IN `Date` DATETIME,
  IN `Week` INT,
  IN `LessionTime` INT,
  IN `ClassSubjectID` BIGINT,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `TeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RoomID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsPractice` TINYINT(1),
  IN `Done` TINYINT(1),
  IN `LearningSession` INT,
  IN `IsTemplate` TINYINT(1),
  IN `AddLession` INT,
  IN `IsReplace` TINYINT(1),
  IN `IsOff` TINYINT(1),
  IN `ScheduleContent` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedBy` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedAt` DATETIME,
  IN `RequestScheduleID` BIGINT
)
BEGIN
  UPDATE `SIM_Schedule` t SET
    t.`Day` = `Day`,
    t.`Date` = `Date`,
    t.`Week` = `Week`,
    t.`LessionTime` = `LessionTime`,
    t.`ClassSubjectID` = `ClassSubjectID`,
    t.`ClassID` = `ClassID`,
    t.`SubjectID` = `SubjectID`,
    t.`YearID` = `YearID`,
    t.`Semester` = `Semester`,
    t.`TeacherID` = `TeacherID`,
    t.`RoomID` = `RoomID`,
    t.`IsPractice` = IFNULL(`IsPractice`, t.`IsPractice`),
    t.`Done` = IFNULL(`Done`, t.`Done`),
    t.`LearningSession` = `LearningSession`,
    t.`IsTemplate` = IFNULL(`IsTemplate`, t.`IsTemplate`),
    t.`AddLession` = `AddLession`,
    t.`IsReplace` = IFNULL(`IsReplace`, t.`IsReplace`),
    t.`IsOff` = IFNULL(`IsOff`, t.`IsOff`),
    t.`ScheduleContent` = `ScheduleContent`,
    t.`Description` = `Description`,
    t.`CreatedBy` = `CreatedBy`,
    t.`CreatedAt` = `CreatedAt`,
    t.`RequestScheduleID` = `RequestScheduleID`
  WHERE t.`ScheduleID` = `ScheduleID`;
END$$
DELIMITER ;

-- SIM_ScheduleBackup (SimsObject/src/SIM_ScheduleBackup.cs)
DROP TABLE IF EXISTS `SIM_ScheduleBackup`;
CREATE TABLE `SIM_ScheduleBackup` (
  `BackupID` BIGINT NOT NULL AUTO_INCREMENT,
  `BackupDateTime` DATETIME NULL,
  `YearID` INT NULL,
  `Semester` INT NULL,
  `Week` INT NULL,
  `ScienceID` VARCHAR(255) NULL,
  `CourseID` VARCHAR(255) NULL,
  `BranchID` VARCHAR(255) NULL,
  `SpecialBranchID` VARCHAR(255) NULL,
  `TrainingLevelID` VARCHAR(255) NULL,
  `TrainingType` VARCHAR(255) NULL,
  `ClassID` VARCHAR(255) NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `CreatedDate` DATETIME NULL,
  PRIMARY KEY (`BackupID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScheduleBackup_ADD`(
  IN `BackupDateTime` DATETIME,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Week` INT,
  IN `ScienceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CourseID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingType` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_ScheduleBackup` (`BackupDateTime`, `YearID`, `Semester`, `Week`, `ScienceID`, `CourseID`, `BranchID`, `SpecialBranchID`, `TrainingLevelID`, `TrainingType`, `ClassID`, `CreatedUser`, `CreatedDate`)
  VALUES (`BackupDateTime`, `YearID`, `Semester`, `Week`, `ScienceID`, `CourseID`, `BranchID`, `SpecialBranchID`, `TrainingLevelID`, `TrainingType`, `ClassID`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `BackupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScheduleBackup_EDIT`(
  IN `BackupID` BIGINT,
  IN `BackupDateTime` DATETIME,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Week` INT,
  IN `ScienceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CourseID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingType` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_ScheduleBackup` t SET
    t.`BackupDateTime` = `BackupDateTime`,
    t.`YearID` = `YearID`,
    t.`Semester` = `Semester`,
    t.`Week` = `Week`,
    t.`ScienceID` = `ScienceID`,
    t.`CourseID` = `CourseID`,
    t.`BranchID` = `BranchID`,
    t.`SpecialBranchID` = `SpecialBranchID`,
    t.`TrainingLevelID` = `TrainingLevelID`,
    t.`TrainingType` = `TrainingType`,
    t.`ClassID` = `ClassID`
  WHERE t.`BackupID` = `BackupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScheduleBackup_DELETE`(
  IN `BackupID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_ScheduleBackup` t
  WHERE t.`BackupID` = `BackupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScheduleBackup_GET`(
  IN `BackupID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_ScheduleBackup` t
  WHERE t.`BackupID` = `BackupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScheduleBackup_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_ScheduleBackup` t
  ORDER BY t.`BackupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScheduleBackup_SEARCH`(
  IN `BackupID` BIGINT,
  IN `BackupDateTime` DATETIME,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Week` INT,
  IN `ScienceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CourseID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingType` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME
)
BEGIN
  SELECT t.* FROM `SIM_ScheduleBackup` t
  WHERE (`BackupID` IS NULL OR t.`BackupID` = `BackupID`)
    AND (`BackupDateTime` IS NULL OR t.`BackupDateTime` = `BackupDateTime`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR t.`Semester` = `Semester`)
    AND (`Week` IS NULL OR t.`Week` = `Week`)
    AND (`ScienceID` IS NULL OR `ScienceID` = '' OR t.`ScienceID` = `ScienceID`)
    AND (`CourseID` IS NULL OR `CourseID` = '' OR t.`CourseID` = `CourseID`)
    AND (`BranchID` IS NULL OR `BranchID` = '' OR t.`BranchID` = `BranchID`)
    AND (`SpecialBranchID` IS NULL OR `SpecialBranchID` = '' OR t.`SpecialBranchID` = `SpecialBranchID`)
    AND (`TrainingLevelID` IS NULL OR `TrainingLevelID` = '' OR t.`TrainingLevelID` = `TrainingLevelID`)
    AND (`TrainingType` IS NULL OR `TrainingType` = '' OR t.`TrainingType` = `TrainingType`)
    AND (`ClassID` IS NULL OR `ClassID` = '' OR t.`ClassID` = `ClassID`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
  ORDER BY t.`BackupID`;
END$$
DELIMITER ;

-- SIM_ScheduleBackupDetail (SimsObject/src/SIM_ScheduleBackupDetail.cs)
DROP TABLE IF EXISTS `SIM_ScheduleBackupDetail`;
CREATE TABLE `SIM_ScheduleBackupDetail` (
  `BackupDetailID` BIGINT NOT NULL AUTO_INCREMENT,
  `BackupID` BIGINT NULL,
  `Day` INT NULL,
  `Date` DATETIME NULL,
  `Week` INT NULL,
  `LessionTime` INT NULL,
  `ClassSubjectID` BIGINT NULL,
  `ClassID` VARCHAR(255) NULL,
  `SubjectID` VARCHAR(255) NULL,
  `YearID` INT NULL,
  `Semester` INT NULL,
  `TeacherID` VARCHAR(255) NULL,
  `RoomID` VARCHAR(255) NULL,
  `IsPractice` TINYINT(1) NOT NULL DEFAULT 0,
  `Done` TINYINT(1) NOT NULL DEFAULT 0,
  `LearningSession` INT NULL,
  `CreatedBy` TEXT NULL,
  `CreatedAt` DATETIME NULL,
  `IsTemplate` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`BackupDetailID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScheduleBackupDetail_ADD`(
  IN `BackupID` BIGINT,
  IN `Day` INT,
  IN `Date` DATETIME,
  IN `Week` INT,
  IN `LessionTime` INT,
  IN `ClassSubjectID` BIGINT,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `TeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RoomID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsPractice` TINYINT(1),
  IN `Done` TINYINT(1),
  IN `LearningSession` INT,
  IN `CreatedBy` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedAt` DATETIME,
  IN `IsTemplate` TINYINT(1)
)
BEGIN
  INSERT INTO `SIM_ScheduleBackupDetail` (`BackupID`, `Day`, `Date`, `Week`, `LessionTime`, `ClassSubjectID`, `ClassID`, `SubjectID`, `YearID`, `Semester`, `TeacherID`, `RoomID`, `IsPractice`, `Done`, `LearningSession`, `CreatedBy`, `CreatedAt`, `IsTemplate`)
  VALUES (`BackupID`, `Day`, `Date`, `Week`, `LessionTime`, `ClassSubjectID`, `ClassID`, `SubjectID`, `YearID`, `Semester`, `TeacherID`, `RoomID`, IFNULL(`IsPractice`, 0), IFNULL(`Done`, 0), `LearningSession`, `CreatedBy`, `CreatedAt`, IFNULL(`IsTemplate`, 0));
  SELECT LAST_INSERT_ID() AS `BackupDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScheduleBackupDetail_EDIT`(
  IN `BackupDetailID` BIGINT,
  IN `BackupID` BIGINT,
  IN `Day` INT,
  IN `Date` DATETIME,
  IN `Week` INT,
  IN `LessionTime` INT,
  IN `ClassSubjectID` BIGINT,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `TeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RoomID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsPractice` TINYINT(1),
  IN `Done` TINYINT(1),
  IN `LearningSession` INT,
  IN `CreatedBy` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedAt` DATETIME,
  IN `IsTemplate` TINYINT(1)
)
BEGIN
  UPDATE `SIM_ScheduleBackupDetail` t SET
    t.`BackupID` = `BackupID`,
    t.`Day` = `Day`,
    t.`Date` = `Date`,
    t.`Week` = `Week`,
    t.`LessionTime` = `LessionTime`,
    t.`ClassSubjectID` = `ClassSubjectID`,
    t.`ClassID` = `ClassID`,
    t.`SubjectID` = `SubjectID`,
    t.`YearID` = `YearID`,
    t.`Semester` = `Semester`,
    t.`TeacherID` = `TeacherID`,
    t.`RoomID` = `RoomID`,
    t.`IsPractice` = IFNULL(`IsPractice`, t.`IsPractice`),
    t.`Done` = IFNULL(`Done`, t.`Done`),
    t.`LearningSession` = `LearningSession`,
    t.`CreatedBy` = `CreatedBy`,
    t.`CreatedAt` = `CreatedAt`,
    t.`IsTemplate` = IFNULL(`IsTemplate`, t.`IsTemplate`)
  WHERE t.`BackupDetailID` = `BackupDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScheduleBackupDetail_DELETE`(
  IN `BackupDetailID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_ScheduleBackupDetail` t
  WHERE t.`BackupDetailID` = `BackupDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScheduleBackupDetail_GET`(
  IN `BackupDetailID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_ScheduleBackupDetail` t
  WHERE t.`BackupDetailID` = `BackupDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScheduleBackupDetail_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_ScheduleBackupDetail` t
  ORDER BY t.`BackupDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScheduleBackupDetail_SEARCH`(
  IN `BackupDetailID` BIGINT,
  IN `BackupID` BIGINT,
  IN `Day` INT,
  IN `Date` DATETIME,
  IN `Week` INT,
  IN `LessionTime` INT,
  IN `ClassSubjectID` BIGINT,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `TeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RoomID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsPractice` TINYINT(1),
  IN `Done` TINYINT(1),
  IN `LearningSession` INT,
  IN `CreatedBy` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedAt` DATETIME,
  IN `IsTemplate` TINYINT(1)
)
BEGIN
  SELECT t.* FROM `SIM_ScheduleBackupDetail` t
  WHERE (`BackupDetailID` IS NULL OR t.`BackupDetailID` = `BackupDetailID`)
    AND (`BackupID` IS NULL OR t.`BackupID` = `BackupID`)
    AND (`Day` IS NULL OR t.`Day` = `Day`)
    AND (`Date` IS NULL OR t.`Date` = `Date`)
    AND (`Week` IS NULL OR t.`Week` = `Week`)
    AND (`LessionTime` IS NULL OR t.`LessionTime` = `LessionTime`)
    AND (`ClassSubjectID` IS NULL OR t.`ClassSubjectID` = `ClassSubjectID`)
    AND (`ClassID` IS NULL OR `ClassID` = '' OR t.`ClassID` = `ClassID`)
    AND (`SubjectID` IS NULL OR `SubjectID` = '' OR t.`SubjectID` = `SubjectID`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR t.`Semester` = `Semester`)
    AND (`TeacherID` IS NULL OR `TeacherID` = '' OR t.`TeacherID` = `TeacherID`)
    AND (`RoomID` IS NULL OR `RoomID` = '' OR t.`RoomID` = `RoomID`)
    AND (`IsPractice` IS NULL OR t.`IsPractice` = `IsPractice`)
    AND (`Done` IS NULL OR t.`Done` = `Done`)
    AND (`LearningSession` IS NULL OR t.`LearningSession` = `LearningSession`)
    AND (`CreatedBy` IS NULL OR `CreatedBy` = '' OR t.`CreatedBy` = `CreatedBy`)
    AND (`CreatedAt` IS NULL OR t.`CreatedAt` = `CreatedAt`)
    AND (`IsTemplate` IS NULL OR t.`IsTemplate` = `IsTemplate`)
  ORDER BY t.`BackupDetailID`;
END$$
DELIMITER ;

-- SIM_ScheduleChecking (SimsObject/src/SIM_ScheduleChecking.cs)
DROP TABLE IF EXISTS `SIM_ScheduleChecking`;
CREATE TABLE `SIM_ScheduleChecking` (
  `ScheduleCheckingID` BIGINT NOT NULL AUTO_INCREMENT,
  `ClassSubjectID` BIGINT NULL,
  `Date` DATETIME NULL,
  `Session` INT NULL,
  `TheoryQuantity` INT NULL,
  `PracticeQuantity` INT NULL,
  `TestQuantity` INT NULL,
  `TeacherID` VARCHAR(255) NULL,
  `LearningContent` LONGTEXT NULL,
  `RequestContent` LONGTEXT NULL,
  `OffStudentCount` INT NULL,
  `ContentFile` LONGTEXT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsReviewed` TINYINT(1) NOT NULL DEFAULT 0,
  `ReviewComment` TEXT NULL,
  `ReviewUser` VARCHAR(255) NULL,
  PRIMARY KEY (`ScheduleCheckingID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScheduleChecking_ADD`(
  IN `ClassSubjectID` BIGINT,
  IN `Date` DATETIME,
  IN `Session` INT,
  IN `TheoryQuantity` INT,
  IN `PracticeQuantity` INT,
  IN `TestQuantity` INT,
  IN `TeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LearningContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RequestContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OffStudentCount` INT,
  IN `ContentFile` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_ScheduleChecking` (`ClassSubjectID`, `Date`, `Session`, `TheoryQuantity`, `PracticeQuantity`, `TestQuantity`, `TeacherID`, `LearningContent`, `RequestContent`, `OffStudentCount`, `ContentFile`, `Description`, `CreatedUser`, `IsReviewed`, `ReviewComment`, `ReviewUser`, `CreatedDate`)
  VALUES (`ClassSubjectID`, `Date`, `Session`, `TheoryQuantity`, `PracticeQuantity`, `TestQuantity`, `TeacherID`, `LearningContent`, `RequestContent`, `OffStudentCount`, `ContentFile`, `Description`, `CreatedUser`, IFNULL(`IsReviewed`, 0), `ReviewComment`, `ReviewUser`, NOW());
  SELECT LAST_INSERT_ID() AS `ScheduleCheckingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScheduleChecking_EDIT`(
  IN `ScheduleCheckingID` BIGINT,
  IN `ClassSubjectID` BIGINT,
  IN `Date` DATETIME,
  IN `Session` INT,
  IN `TheoryQuantity` INT,
  IN `PracticeQuantity` INT,
  IN `TestQuantity` INT,
  IN `TeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LearningContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RequestContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OffStudentCount` INT,
  IN `ContentFile` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_ScheduleChecking` t SET
    t.`ClassSubjectID` = `ClassSubjectID`,
    t.`Date` = `Date`,
    t.`Session` = `Session`,
    t.`TheoryQuantity` = `TheoryQuantity`,
    t.`PracticeQuantity` = `PracticeQuantity`,
    t.`TestQuantity` = `TestQuantity`,
    t.`TeacherID` = `TeacherID`,
    t.`LearningContent` = `LearningContent`,
    t.`RequestContent` = `RequestContent`,
    t.`OffStudentCount` = `OffStudentCount`,
    t.`ContentFile` = `ContentFile`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`IsReviewed` = IFNULL(`IsReviewed`, t.`IsReviewed`),
    t.`ReviewComment` = `ReviewComment`,
    t.`ReviewUser` = `ReviewUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ScheduleCheckingID` = `ScheduleCheckingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScheduleChecking_DELETE`(
  IN `ScheduleCheckingID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_ScheduleChecking` t
  WHERE t.`ScheduleCheckingID` = `ScheduleCheckingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScheduleChecking_GET`(
  IN `ScheduleCheckingID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_ScheduleChecking` t
  WHERE t.`ScheduleCheckingID` = `ScheduleCheckingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScheduleChecking_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_ScheduleChecking` t
  ORDER BY t.`ScheduleCheckingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_ScheduleChecking_SEARCH`(
  IN `ScheduleCheckingID` BIGINT,
  IN `ClassSubjectID` BIGINT,
  IN `Date` DATETIME,
  IN `Session` INT,
  IN `TheoryQuantity` INT,
  IN `PracticeQuantity` INT,
  IN `TestQuantity` INT,
  IN `TeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LearningContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RequestContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OffStudentCount` INT,
  IN `ContentFile` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_ScheduleChecking` t
  WHERE (`ScheduleCheckingID` IS NULL OR t.`ScheduleCheckingID` = `ScheduleCheckingID`)
    AND (`ClassSubjectID` IS NULL OR t.`ClassSubjectID` = `ClassSubjectID`)
    AND (`Date` IS NULL OR t.`Date` = `Date`)
    AND (`Session` IS NULL OR t.`Session` = `Session`)
    AND (`TheoryQuantity` IS NULL OR t.`TheoryQuantity` = `TheoryQuantity`)
    AND (`PracticeQuantity` IS NULL OR t.`PracticeQuantity` = `PracticeQuantity`)
    AND (`TestQuantity` IS NULL OR t.`TestQuantity` = `TestQuantity`)
    AND (`TeacherID` IS NULL OR `TeacherID` = '' OR t.`TeacherID` = `TeacherID`)
    AND (`LearningContent` IS NULL OR `LearningContent` = '' OR t.`LearningContent` = `LearningContent`)
    AND (`RequestContent` IS NULL OR `RequestContent` = '' OR t.`RequestContent` = `RequestContent`)
    AND (`OffStudentCount` IS NULL OR t.`OffStudentCount` = `OffStudentCount`)
    AND (`ContentFile` IS NULL OR `ContentFile` = '' OR t.`ContentFile` = `ContentFile`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`IsReviewed` IS NULL OR t.`IsReviewed` = `IsReviewed`)
    AND (`ReviewComment` IS NULL OR `ReviewComment` = '' OR t.`ReviewComment` = `ReviewComment`)
    AND (`ReviewUser` IS NULL OR `ReviewUser` = '' OR t.`ReviewUser` = `ReviewUser`)
  ORDER BY t.`ScheduleCheckingID`;
END$$
DELIMITER ;

-- SIM_Scholarship (SimsObject/src/SIM_Scholarship.cs)
DROP TABLE IF EXISTS `SIM_Scholarship`;
CREATE TABLE `SIM_Scholarship` (
  `ScholarshipID` BIGINT NOT NULL AUTO_INCREMENT,
  `StudentID` BIGINT NULL,
  `YearID` INT NULL,
  `Semester` INT NULL,
  `ScholarshipLevel` TEXT NULL,
  `ScholarshipMonth` INT NULL,
  `ScholarshipMoney` INT NULL,
  `Description` TEXT NULL,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`ScholarshipID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Scholarship_ADD`(
  IN `StudentID` BIGINT,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `ScholarshipLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ScholarshipMonth` INT,
  IN `ScholarshipMoney` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_Scholarship` (`StudentID`, `YearID`, `Semester`, `ScholarshipLevel`, `ScholarshipMonth`, `ScholarshipMoney`, `Description`, `IsActived`, `CreatedUser`, `CreatedDate`)
  VALUES (`StudentID`, `YearID`, `Semester`, `ScholarshipLevel`, `ScholarshipMonth`, `ScholarshipMoney`, `Description`, IFNULL(`IsActived`, 0), `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `ScholarshipID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Scholarship_EDIT`(
  IN `ScholarshipID` BIGINT,
  IN `StudentID` BIGINT,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `ScholarshipLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ScholarshipMonth` INT,
  IN `ScholarshipMoney` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_Scholarship` t SET
    t.`StudentID` = `StudentID`,
    t.`YearID` = `YearID`,
    t.`Semester` = `Semester`,
    t.`ScholarshipLevel` = `ScholarshipLevel`,
    t.`ScholarshipMonth` = `ScholarshipMonth`,
    t.`ScholarshipMoney` = `ScholarshipMoney`,
    t.`Description` = `Description`,
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ScholarshipID` = `ScholarshipID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Scholarship_DELETE`(
  IN `ScholarshipID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_Scholarship` t
  WHERE t.`ScholarshipID` = `ScholarshipID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Scholarship_GET`(
  IN `ScholarshipID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_Scholarship` t
  WHERE t.`ScholarshipID` = `ScholarshipID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Scholarship_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_Scholarship` t
  ORDER BY t.`ScholarshipID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Scholarship_SEARCH`(
  IN `ScholarshipID` BIGINT,
  IN `StudentID` BIGINT,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `ScholarshipLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ScholarshipMonth` INT,
  IN `ScholarshipMoney` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_Scholarship` t
  WHERE (`ScholarshipID` IS NULL OR t.`ScholarshipID` = `ScholarshipID`)
    AND (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR t.`Semester` = `Semester`)
    AND (`ScholarshipLevel` IS NULL OR `ScholarshipLevel` = '' OR t.`ScholarshipLevel` = `ScholarshipLevel`)
    AND (`ScholarshipMonth` IS NULL OR t.`ScholarshipMonth` = `ScholarshipMonth`)
    AND (`ScholarshipMoney` IS NULL OR t.`ScholarshipMoney` = `ScholarshipMoney`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`ScholarshipID`;
END$$
DELIMITER ;

-- SIM_School (SimsObject/src/SIM_School.cs)
DROP TABLE IF EXISTS `SIM_School`;
CREATE TABLE `SIM_School` (
  `SchoolID` INT NOT NULL AUTO_INCREMENT,
  `SchoolCode` VARCHAR(255) NULL,
  `SchoolName` TEXT NULL,
  `ProvinceID` VARCHAR(255) NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `Area` TEXT NULL,
  `Address` TEXT NULL,
  `LevelList` TEXT NULL,
  PRIMARY KEY (`SchoolID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_School_ADD`(
  IN `SchoolCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SchoolName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Area` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Address` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LevelList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_School` (`SchoolCode`, `SchoolName`, `ProvinceID`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `Area`, `Address`, `LevelList`, `CreatedDate`)
  VALUES (`SchoolCode`, `SchoolName`, `ProvinceID`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, `Area`, `Address`, `LevelList`, NOW());
  SELECT LAST_INSERT_ID() AS `SchoolID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_School_EDIT`(
  IN `SchoolID` INT,
  IN `SchoolCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SchoolName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Area` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Address` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LevelList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_School` t SET
    t.`SchoolCode` = `SchoolCode`,
    t.`SchoolName` = `SchoolName`,
    t.`ProvinceID` = `ProvinceID`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`Area` = `Area`,
    t.`Address` = `Address`,
    t.`LevelList` = `LevelList`,
    t.`UpdatedDate` = NOW()
  WHERE t.`SchoolID` = `SchoolID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_School_DELETE`(
  IN `SchoolID` INT
)
BEGIN
  DELETE t FROM `SIM_School` t
  WHERE t.`SchoolID` = `SchoolID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_School_GET`(
  IN `SchoolID` INT
)
BEGIN
  SELECT t.* FROM `SIM_School` t
  WHERE t.`SchoolID` = `SchoolID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_School_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_School` t
  ORDER BY t.`SchoolID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_School_SEARCH`(
  IN `SchoolID` INT,
  IN `SchoolCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SchoolName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` BIGINT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Area` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Address` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LevelList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_School` t
  WHERE (`SchoolID` IS NULL OR t.`SchoolID` = `SchoolID`)
    AND (`SchoolCode` IS NULL OR `SchoolCode` = '' OR t.`SchoolCode` = `SchoolCode`)
    AND (`SchoolName` IS NULL OR `SchoolName` = '' OR t.`SchoolName` = `SchoolName`)
    AND (`ProvinceID` IS NULL OR `ProvinceID` = '' OR t.`ProvinceID` = `ProvinceID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`Area` IS NULL OR `Area` = '' OR t.`Area` = `Area`)
    AND (`Address` IS NULL OR `Address` = '' OR t.`Address` = `Address`)
    AND (`LevelList` IS NULL OR `LevelList` = '' OR t.`LevelList` = `LevelList`)
  ORDER BY t.`SchoolID`;
END$$
DELIMITER ;

-- SIM_SemesterEthicMark (SimsObject/src/SIM_SemesterEthicMark.cs)
DROP TABLE IF EXISTS `SIM_SemesterEthicMark`;
CREATE TABLE `SIM_SemesterEthicMark` (
  `SemesterEthicMarkID` BIGINT NOT NULL AUTO_INCREMENT,
  `StudentID` BIGINT NULL,
  `YearID` INT NULL,
  `Semester` INT NULL,
  `Mark1` INT NULL,
  `Mark2` INT NULL,
  `Mark3` INT NULL,
  `Mark4` INT NULL,
  `Mark5` INT NULL,
  `Mark6` INT NULL,
  `Mark7` INT NULL,
  `Mark8` INT NULL,
  `Mark9` INT NULL,
  `Mark10` INT NULL,
  `Mark` INT NULL,
  `Level` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`SemesterEthicMarkID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SemesterEthicMark_ADD`(
  IN `StudentID` BIGINT,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Mark1` INT,
  IN `Mark2` INT,
  IN `Mark3` INT,
  IN `Mark4` INT,
  IN `Mark5` INT,
  IN `Mark6` INT,
  IN `Mark7` INT,
  IN `Mark8` INT,
  IN `Mark9` INT,
  IN `Mark10` INT,
  IN `Mark` INT,
  IN `Level` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_SemesterEthicMark` (`StudentID`, `YearID`, `Semester`, `Mark1`, `Mark2`, `Mark3`, `Mark4`, `Mark5`, `Mark6`, `Mark7`, `Mark8`, `Mark9`, `Mark10`, `Mark`, `Level`, `CreatedUser`, `CreatedDate`)
  VALUES (`StudentID`, `YearID`, `Semester`, `Mark1`, `Mark2`, `Mark3`, `Mark4`, `Mark5`, `Mark6`, `Mark7`, `Mark8`, `Mark9`, `Mark10`, `Mark`, `Level`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `SemesterEthicMarkID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SemesterEthicMark_EDIT`(
  IN `SemesterEthicMarkID` BIGINT,
  IN `StudentID` BIGINT,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Mark1` INT,
  IN `Mark2` INT,
  IN `Mark3` INT,
  IN `Mark4` INT,
  IN `Mark5` INT,
  IN `Mark6` INT,
  IN `Mark7` INT,
  IN `Mark8` INT,
  IN `Mark9` INT,
  IN `Mark10` INT,
  IN `Mark` INT,
  IN `Level` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_SemesterEthicMark` t SET
    t.`StudentID` = `StudentID`,
    t.`YearID` = `YearID`,
    t.`Semester` = `Semester`,
    t.`Mark1` = `Mark1`,
    t.`Mark2` = `Mark2`,
    t.`Mark3` = `Mark3`,
    t.`Mark4` = `Mark4`,
    t.`Mark5` = `Mark5`,
    t.`Mark6` = `Mark6`,
    t.`Mark7` = `Mark7`,
    t.`Mark8` = `Mark8`,
    t.`Mark9` = `Mark9`,
    t.`Mark10` = `Mark10`,
    t.`Mark` = `Mark`,
    t.`Level` = `Level`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`SemesterEthicMarkID` = `SemesterEthicMarkID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SemesterEthicMark_DELETE`(
  IN `SemesterEthicMarkID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_SemesterEthicMark` t
  WHERE t.`SemesterEthicMarkID` = `SemesterEthicMarkID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SemesterEthicMark_GET`(
  IN `SemesterEthicMarkID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_SemesterEthicMark` t
  WHERE t.`SemesterEthicMarkID` = `SemesterEthicMarkID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SemesterEthicMark_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_SemesterEthicMark` t
  ORDER BY t.`SemesterEthicMarkID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SemesterEthicMark_SEARCH`(
  IN `SemesterEthicMarkID` BIGINT,
  IN `StudentID` BIGINT,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `Mark1` INT,
  IN `Mark2` INT,
  IN `Mark3` INT,
  IN `Mark4` INT,
  IN `Mark5` INT,
  IN `Mark6` INT,
  IN `Mark7` INT,
  IN `Mark8` INT,
  IN `Mark9` INT,
  IN `Mark10` INT,
  IN `Mark` INT,
  IN `Level` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_SemesterEthicMark` t
  WHERE (`SemesterEthicMarkID` IS NULL OR t.`SemesterEthicMarkID` = `SemesterEthicMarkID`)
    AND (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR t.`Semester` = `Semester`)
    AND (`Mark1` IS NULL OR t.`Mark1` = `Mark1`)
    AND (`Mark2` IS NULL OR t.`Mark2` = `Mark2`)
    AND (`Mark3` IS NULL OR t.`Mark3` = `Mark3`)
    AND (`Mark4` IS NULL OR t.`Mark4` = `Mark4`)
    AND (`Mark5` IS NULL OR t.`Mark5` = `Mark5`)
    AND (`Mark6` IS NULL OR t.`Mark6` = `Mark6`)
    AND (`Mark7` IS NULL OR t.`Mark7` = `Mark7`)
    AND (`Mark8` IS NULL OR t.`Mark8` = `Mark8`)
    AND (`Mark9` IS NULL OR t.`Mark9` = `Mark9`)
    AND (`Mark10` IS NULL OR t.`Mark10` = `Mark10`)
    AND (`Mark` IS NULL OR t.`Mark` = `Mark`)
    AND (`Level` IS NULL OR `Level` = '' OR t.`Level` = `Level`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`SemesterEthicMarkID`;
END$$
DELIMITER ;

-- SIM_SpecialBranch (SimsObject/src/SIM_SpecialBranch.cs)
-- SIM_SpecialBranch_Get/_GetAll/_Add/_Delete/_Search (= SimsObject's _GET/_GETALL/_ADD/_DELETE/_SEARCH): 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_SpecialBranch`;
CREATE TABLE `SIM_SpecialBranch` (
  `SpecialBranchID` VARCHAR(50) NOT NULL,
  `SpecialBranchName` VARCHAR(255) NULL,
  `SpecialBranchShortName` VARCHAR(255) NULL,
  `BranchID` VARCHAR(50) NULL,
  `CreatedBy` VARCHAR(255) NULL,
  `CreatedAt` DATETIME NULL,
  `ModifiedBy` VARCHAR(255) NULL,
  `ModifiedAt` DATETIME NULL,
  `LearningLevel` INT NULL,
  `SpecialBranchNameEn` VARCHAR(255) NULL,
  `OrderIndex` INT NULL,
  `IsRequestGCNKNCM` TINYINT(1) NOT NULL DEFAULT 0,
  `RequestMinYearsold` INT NULL,
  `RequestMinLenWorking` INT NULL,
  PRIMARY KEY (`SpecialBranchID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SpecialBranch_EDIT`(
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchName` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchShortName` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedBy` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedAt` DATETIME,
  IN `ModifiedBy` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ModifiedAt` DATETIME,
  IN `LearningLevel` INT,
  IN `SpecialBranchNameEn` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` INT
)
BEGIN
  UPDATE `SIM_SpecialBranch` t SET
    t.`SpecialBranchName` = `SpecialBranchName`,
    t.`SpecialBranchShortName` = `SpecialBranchShortName`,
    t.`BranchID` = `BranchID`,
    t.`CreatedBy` = `CreatedBy`,
    t.`CreatedAt` = `CreatedAt`,
    t.`ModifiedBy` = `ModifiedBy`,
    t.`ModifiedAt` = `ModifiedAt`,
    t.`LearningLevel` = `LearningLevel`,
    t.`SpecialBranchNameEn` = `SpecialBranchNameEn`,
    t.`OrderIndex` = `OrderIndex`
  WHERE t.`SpecialBranchID` = `SpecialBranchID`;
END$$
DELIMITER ;

-- SIM_SpecialBranch_Subject (SimsObject/src/SIM_SpecialBranch_Subject.cs)
-- SIM_SpecialBranch_Subject_Get/_GetAll/_Add/_Delete/_Search (= SimsObject's _GET/_GETALL/_ADD/_DELETE/_SEARCH): 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_SpecialBranch_Subject`;
CREATE TABLE `SIM_SpecialBranch_Subject` (
  `SpecialBranchSubjectID` INT NOT NULL AUTO_INCREMENT,
  `Semester` INT NULL,
  `Year` INT NULL,
  `SpecialBranchID` VARCHAR(50) NULL,
  `TrainingLevelID` VARCHAR(50) NULL,
  `TrainingType` VARCHAR(255) NULL,
  `CourseID` VARCHAR(50) NULL,
  `SubjectID` VARCHAR(50) NULL,
  `TheoryQuantity` INT NULL,
  `PracticeQuantity` INT NULL,
  `TestQuantity` INT NULL,
  `UnitText` INT NULL,
  `ExamWeek` INT NULL,
  `TheoryFee` INT NULL,
  `PracticeFee` INT NULL,
  `TotalFee` INT NULL,
  `CreatedBy` VARCHAR(255) NULL,
  `CreatedAt` DATETIME NULL,
  `ModifiedBy` VARCHAR(255) NULL,
  `ModifiedAt` DATETIME NULL,
  `Mark1Number` INT NULL,
  `Mark2Number` INT NULL,
  PRIMARY KEY (`SpecialBranchSubjectID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SpecialBranch_Subject_EDIT`(
  IN `SpecialBranchSubjectID` INT,
  IN `Semester` INT,
  IN `Year` INT,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingType` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CourseID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TheoryQuantity` INT,
  IN `PracticeQuantity` INT,
  IN `TestQuantity` INT,
  IN `UnitText` INT,
  IN `ExamWeek` INT,
  IN `TheoryFee` INT,
  IN `PracticeFee` INT,
  IN `TotalFee` INT,
  IN `CreatedBy` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedAt` DATETIME,
  IN `ModifiedBy` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ModifiedAt` DATETIME,
  IN `Mark1Number` INT,
  IN `Mark2Number` INT
)
BEGIN
  UPDATE `SIM_SpecialBranch_Subject` t SET
    t.`Semester` = `Semester`,
    t.`Year` = `Year`,
    t.`SpecialBranchID` = `SpecialBranchID`,
    t.`TrainingLevelID` = `TrainingLevelID`,
    t.`TrainingType` = `TrainingType`,
    t.`CourseID` = `CourseID`,
    t.`SubjectID` = `SubjectID`,
    t.`TheoryQuantity` = `TheoryQuantity`,
    t.`PracticeQuantity` = `PracticeQuantity`,
    t.`TestQuantity` = `TestQuantity`,
    t.`UnitText` = `UnitText`,
    t.`ExamWeek` = `ExamWeek`,
    t.`TheoryFee` = `TheoryFee`,
    t.`PracticeFee` = `PracticeFee`,
    t.`TotalFee` = `TotalFee`,
    t.`CreatedBy` = `CreatedBy`,
    t.`CreatedAt` = `CreatedAt`,
    t.`ModifiedBy` = `ModifiedBy`,
    t.`ModifiedAt` = `ModifiedAt`,
    t.`Mark1Number` = `Mark1Number`,
    t.`Mark2Number` = `Mark2Number`
  WHERE t.`SpecialBranchSubjectID` = `SpecialBranchSubjectID`;
END$$
DELIMITER ;

-- SIM_SpecialBranch_Subject_BeforeSubject (SimsObject/src/SIM_SpecialBranch_Subject_BeforeSubject.cs)
-- SIM_SpecialBranch_Subject_BeforeSubject_Get/_GetAll/_Add/_Delete/_Search (= SimsObject's _GET/_GETALL/_ADD/_DELETE/_SEARCH): 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_SpecialBranch_Subject_BeforeSubject`;
CREATE TABLE `SIM_SpecialBranch_Subject_BeforeSubject` (
  `SpecialBranchSubjectID` INT NOT NULL,
  `SubjectID` VARCHAR(50) NOT NULL,
  PRIMARY KEY (`SpecialBranchSubjectID`, `SubjectID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SpecialBranch_Subject_BeforeSubject_EDIT`(
  IN `SpecialBranchSubjectID` INT,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_SpecialBranch_Subject_BeforeSubject` t SET
    t.`SpecialBranchSubjectID` = t.`SpecialBranchSubjectID`
  WHERE t.`SpecialBranchSubjectID` = `SpecialBranchSubjectID` AND t.`SubjectID` = `SubjectID`;
END$$
DELIMITER ;

-- SIM_Student (SimsObject/src/SIM_Student.cs)
DROP TABLE IF EXISTS `SIM_Student`;
CREATE TABLE `SIM_Student` (
  `StudentID` BIGINT NOT NULL AUTO_INCREMENT,
  `StudentCode` VARCHAR(255) NULL,
  `StudentFirstName` TEXT NULL,
  `StudentLastName` TEXT NULL,
  `FullnameEn` TEXT NULL,
  `ClassID` VARCHAR(255) NULL,
  `BirthDay` INT NULL,
  `BirthMonth` INT NULL,
  `BirthYear` INT NULL,
  `BirthDateText` TEXT NULL,
  `BirthDateTextEn` TEXT NULL,
  `Gender` TINYINT(1) NOT NULL DEFAULT 0,
  `EthnicityID` VARCHAR(255) NULL,
  `ReligionID` VARCHAR(255) NULL,
  `BirthPlace` TEXT NULL,
  `OriginPlace` TEXT NULL,
  `LiveAddress` TEXT NULL,
  `LiveProvinceID` VARCHAR(255) NULL,
  `LiveDistrictID` VARCHAR(255) NULL,
  `LiveWardID` VARCHAR(255) NULL,
  `LiveVillageID` VARCHAR(255) NULL,
  `Tel` TEXT NULL,
  `Email` TEXT NULL,
  `PersonID` VARCHAR(255) NULL,
  `PersionIDDate` DATETIME NULL,
  `PersionIDPlace` TEXT NULL,
  `AreaID` VARCHAR(255) NULL,
  `PreferentialObjectID` VARCHAR(255) NULL,
  `PreferentialObjectID2` TEXT NULL,
  `PreferentialObjectID3` TEXT NULL,
  `ComponentFamilyID` VARCHAR(255) NULL,
  `ClassEthicMark` DOUBLE NULL,
  `ClassEthicLevel` TEXT NULL,
  `EthicMark` DOUBLE NULL,
  `EthicLevel` TEXT NULL,
  `LearningSummary` DOUBLE NULL,
  `LearningLevel` TEXT NULL,
  `FailedSubjectCount` INT NULL,
  `FailedUnitTextSum` INT NULL,
  `UnitTextSum` INT NULL,
  `AllowGraduateAt` INT NULL,
  `FatherName` TEXT NULL,
  `FatherJob` TEXT NULL,
  `FatherAddress` TEXT NULL,
  `MortherName` TEXT NULL,
  `MortherJob` TEXT NULL,
  `MortherAddress` TEXT NULL,
  `ContactName` TEXT NULL,
  `ContactAddress` TEXT NULL,
  `ContactTel` TEXT NULL,
  `ContactName2` TEXT NULL,
  `ContactAddress2` TEXT NULL,
  `ContactTel2` TEXT NULL,
  `SubType` INT NULL,
  `IsInDorm` TINYINT(1) NOT NULL DEFAULT 0,
  `LiveFromDate` DATETIME NULL,
  `LiveToDate` DATETIME NULL,
  `SemesterMoney` DOUBLE NULL,
  `SpecialBranchID` VARCHAR(255) NULL,
  `CourseID` VARCHAR(255) NULL,
  `GraduationLevel` INT NULL,
  `GraduationYear` INT NULL,
  `System` TEXT NULL,
  `GraduationSchool` TEXT NULL,
  `ExamStudentNumber` VARCHAR(255) NULL,
  `Mark1` DOUBLE NULL,
  `Mark2` DOUBLE NULL,
  `Mark3` DOUBLE NULL,
  `Mark4` DOUBLE NULL,
  `IsReceiveLearningForm` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReceiveCandidateForm` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReceivePersonCer` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReceiveNotifyCopy` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReceiveTranscripts` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReceiveTranscripts2` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReceiveDiploma` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReceiveTempDiploma` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReceiveSubjectMark` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReceiveHealthCer` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReceiveWorkingCer` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReceived` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReceiveAssure` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReceivePreferentialObjectCer` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReceiveImage` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReceiveMoney` TINYINT(1) NOT NULL DEFAULT 0,
  `IsUnionCard` TINYINT(1) NOT NULL DEFAULT 0,
  `IsUnionBook` TINYINT(1) NOT NULL DEFAULT 0,
  `IsOkCollection` TINYINT(1) NOT NULL DEFAULT 0,
  `Image` TEXT NULL,
  `Status` INT NULL,
  `SourceInfoID` INT NULL,
  `Funds` BIGINT NULL,
  `Budget` BIGINT NULL,
  `Description` TEXT NULL,
  `OrderIndex` BIGINT NULL,
  `ReceivedDate` DATETIME NULL,
  `RealLearningDate` DATETIME NULL,
  `StudentCollectionID` BIGINT NULL,
  `TempClass1` TEXT NULL,
  `TempClass2` TEXT NULL,
  `TempClass3` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `DeletedDate` DATETIME NULL,
  `DeletedUser` VARCHAR(255) NULL,
  `IsReceiveHousehold` TINYINT(1) NOT NULL DEFAULT 0,
  `LevelStudentID` INT NULL,
  `LevelClass` INT NULL,
  `SchoolID` INT NULL,
  `IsForeignLanguage` TINYINT(1) NOT NULL DEFAULT 0,
  `IsInformaticsCertificate` TINYINT(1) NOT NULL DEFAULT 0,
  `IsLifeSkills` TINYINT(1) NOT NULL DEFAULT 0,
  `IsCultural` TINYINT(1) NOT NULL DEFAULT 0,
  `IsPT` TINYINT(1) NOT NULL DEFAULT 0,
  `Note` TEXT NULL,
  `IsExertion` TINYINT(1) NOT NULL DEFAULT 0,
  `IsSharp` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReady` TINYINT(1) NOT NULL DEFAULT 0,
  `StudentPositionID` INT NULL,
  `ShirtSize` TEXT NULL,
  `ShoesSize` INT NULL,
  `IsReturnMoney` TINYINT(1) NOT NULL DEFAULT 0,
  `GroupSmallClassRegister` INT NULL,
  `PromotionID` INT NULL,
  `PromotionOtherName` TEXT NULL,
  `DiscountPercentFee` DOUBLE NULL,
  `DiscountFee` INT NULL,
  `LiveAddressEn` TEXT NULL,
  `Mobi` TEXT NULL,
  `NextReceiptPlanDate` DATETIME NULL,
  `NextReceiptPlanMoney` INT NULL,
  `NextReceiptPlanUpdatedUser` VARCHAR(255) NULL,
  `NextReceiptPlanUpdatedDate` DATETIME NULL,
  `Address` TEXT NULL,
  `GCNKNCM` VARCHAR(255) NULL,
  `GCNKNCMIssued` DATETIME NULL,
  `Rank` VARCHAR(255) NULL,
  `LenWorking` INT NULL,
  `CompanyID` INT NULL,
  `EduLevel` VARCHAR(255) NULL,
  `IsChangeCer` TINYINT(1) NOT NULL DEFAULT 0,
  `PublicServiceCode` VARCHAR(255) NULL,
  `IsReceived_GCNKNCM` TINYINT(1) NOT NULL DEFAULT 0,
  `ComputerLevel` TEXT NULL,
  `ForeignLanguageLevel` TEXT NULL,
  `ResultReviewLearning` TEXT NULL,
  PRIMARY KEY (`StudentID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Student_ADD`(
  IN `StudentCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentFirstName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentLastName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FullnameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthDay` INT,
  IN `BirthMonth` INT,
  IN `BirthYear` INT,
  IN `BirthDateText` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthDateTextEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Gender` TINYINT(1),
  IN `EthnicityID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReligionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthPlace` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OriginPlace` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveDistrictID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveWardID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveVillageID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Tel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Email` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersonID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersionIDDate` DATETIME,
  IN `PersionIDPlace` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AreaID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PreferentialObjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PreferentialObjectID2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PreferentialObjectID3` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ComponentFamilyID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassEthicMark` DOUBLE,
  IN `ClassEthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicMark` DOUBLE,
  IN `EthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LearningSummary` DOUBLE,
  IN `LearningLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FailedSubjectCount` INT,
  IN `FailedUnitTextSum` INT,
  IN `UnitTextSum` INT,
  IN `AllowGraduateAt` INT,
  IN `FatherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FatherJob` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FatherAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MortherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MortherJob` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MortherAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactTel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactName2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactAddress2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactTel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubType` INT,
  IN `IsInDorm` TINYINT(1),
  IN `LiveFromDate` DATETIME,
  IN `LiveToDate` DATETIME,
  IN `SemesterMoney` DOUBLE,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CourseID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GraduationLevel` INT,
  IN `GraduationYear` INT,
  IN `System` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GraduationSchool` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExamStudentNumber` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Mark1` DOUBLE,
  IN `Mark2` DOUBLE,
  IN `Mark3` DOUBLE,
  IN `Mark4` DOUBLE,
  IN `IsReceiveLearningForm` TINYINT(1),
  IN `IsReceiveCandidateForm` TINYINT(1),
  IN `IsReceivePersonCer` TINYINT(1),
  IN `IsReceiveNotifyCopy` TINYINT(1),
  IN `IsReceiveTranscripts` TINYINT(1),
  IN `IsReceiveTranscripts2` TINYINT(1),
  IN `IsReceiveDiploma` TINYINT(1),
  IN `IsReceiveTempDiploma` TINYINT(1),
  IN `IsReceiveSubjectMark` TINYINT(1),
  IN `IsReceiveHealthCer` TINYINT(1),
  IN `IsReceiveWorkingCer` TINYINT(1),
  IN `IsReceived` TINYINT(1),
  IN `IsReceiveAssure` TINYINT(1),
  IN `IsReceivePreferentialObjectCer` TINYINT(1),
  IN `IsReceiveImage` TINYINT(1),
  IN `IsReceiveMoney` TINYINT(1),
  IN `IsUnionCard` TINYINT(1),
  IN `IsUnionBook` TINYINT(1),
  IN `IsOkCollection` TINYINT(1),
  IN `Image` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Status` INT,
  IN `SourceInfoID` INT,
  IN `Funds` BIGINT,
  IN `Budget` BIGINT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` BIGINT,
  IN `ReceivedDate` DATETIME,
  IN `RealLearningDate` DATETIME,
  IN `StudentCollectionID` BIGINT,
  IN `TempClass1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TempClass2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TempClass3` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReceiveHousehold` TINYINT(1),
  IN `LevelStudentID` INT,
  IN `LevelClass` INT,
  IN `SchoolID` INT,
  IN `IsForeignLanguage` TINYINT(1),
  IN `IsInformaticsCertificate` TINYINT(1),
  IN `IsLifeSkills` TINYINT(1),
  IN `IsCultural` TINYINT(1),
  IN `IsPT` TINYINT(1),
  IN `Note` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsExertion` TINYINT(1),
  IN `IsSharp` TINYINT(1),
  IN `IsReady` TINYINT(1),
  IN `StudentPositionID` INT,
  IN `ShirtSize` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ShoesSize` INT,
  IN `IsReturnMoney` TINYINT(1),
  IN `GroupSmallClassRegister` INT,
  IN `PromotionID` INT,
  IN `PromotionOtherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DiscountPercentFee` DOUBLE,
  IN `DiscountFee` INT,
  IN `LiveAddressEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Mobi` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `NextReceiptPlanDate` DATETIME,
  IN `NextReceiptPlanMoney` INT,
  IN `NextReceiptPlanUpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `NextReceiptPlanUpdatedDate` DATETIME,
  IN `Address` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GCNKNCM` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GCNKNCMIssued` DATETIME,
  IN `Rank` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LenWorking` INT,
  IN `CompanyID` INT,
  IN `EduLevel` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsChangeCer` TINYINT(1),
  IN `PublicServiceCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReceived_GCNKNCM` TINYINT(1),
  IN `ComputerLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ForeignLanguageLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_Student` (`StudentCode`, `StudentFirstName`, `StudentLastName`, `FullnameEn`, `ClassID`, `BirthDay`, `BirthMonth`, `BirthYear`, `BirthDateText`, `BirthDateTextEn`, `Gender`, `EthnicityID`, `ReligionID`, `BirthPlace`, `OriginPlace`, `LiveAddress`, `LiveProvinceID`, `LiveDistrictID`, `LiveWardID`, `LiveVillageID`, `Tel`, `Email`, `PersonID`, `PersionIDDate`, `PersionIDPlace`, `AreaID`, `PreferentialObjectID`, `PreferentialObjectID2`, `PreferentialObjectID3`, `ComponentFamilyID`, `ClassEthicMark`, `ClassEthicLevel`, `EthicMark`, `EthicLevel`, `LearningSummary`, `LearningLevel`, `FailedSubjectCount`, `FailedUnitTextSum`, `UnitTextSum`, `AllowGraduateAt`, `FatherName`, `FatherJob`, `FatherAddress`, `MortherName`, `MortherJob`, `MortherAddress`, `ContactName`, `ContactAddress`, `ContactTel`, `ContactName2`, `ContactAddress2`, `ContactTel2`, `SubType`, `IsInDorm`, `LiveFromDate`, `LiveToDate`, `SemesterMoney`, `SpecialBranchID`, `CourseID`, `GraduationLevel`, `GraduationYear`, `System`, `GraduationSchool`, `ExamStudentNumber`, `Mark1`, `Mark2`, `Mark3`, `Mark4`, `IsReceiveLearningForm`, `IsReceiveCandidateForm`, `IsReceivePersonCer`, `IsReceiveNotifyCopy`, `IsReceiveTranscripts`, `IsReceiveTranscripts2`, `IsReceiveDiploma`, `IsReceiveTempDiploma`, `IsReceiveSubjectMark`, `IsReceiveHealthCer`, `IsReceiveWorkingCer`, `IsReceived`, `IsReceiveAssure`, `IsReceivePreferentialObjectCer`, `IsReceiveImage`, `IsReceiveMoney`, `IsUnionCard`, `IsUnionBook`, `IsOkCollection`, `Image`, `Status`, `SourceInfoID`, `Funds`, `Budget`, `Description`, `OrderIndex`, `ReceivedDate`, `RealLearningDate`, `StudentCollectionID`, `TempClass1`, `TempClass2`, `TempClass3`, `CreatedUser`, `IsReceiveHousehold`, `LevelStudentID`, `LevelClass`, `SchoolID`, `IsForeignLanguage`, `IsInformaticsCertificate`, `IsLifeSkills`, `IsCultural`, `IsPT`, `Note`, `IsExertion`, `IsSharp`, `IsReady`, `StudentPositionID`, `ShirtSize`, `ShoesSize`, `IsReturnMoney`, `GroupSmallClassRegister`, `PromotionID`, `PromotionOtherName`, `DiscountPercentFee`, `DiscountFee`, `LiveAddressEn`, `Mobi`, `NextReceiptPlanDate`, `NextReceiptPlanMoney`, `NextReceiptPlanUpdatedUser`, `NextReceiptPlanUpdatedDate`, `Address`, `GCNKNCM`, `GCNKNCMIssued`, `Rank`, `LenWorking`, `CompanyID`, `EduLevel`, `IsChangeCer`, `PublicServiceCode`, `IsReceived_GCNKNCM`, `ComputerLevel`, `ForeignLanguageLevel`, `CreatedDate`)
  VALUES (`StudentCode`, `StudentFirstName`, `StudentLastName`, `FullnameEn`, `ClassID`, `BirthDay`, `BirthMonth`, `BirthYear`, `BirthDateText`, `BirthDateTextEn`, IFNULL(`Gender`, 0), `EthnicityID`, `ReligionID`, `BirthPlace`, `OriginPlace`, `LiveAddress`, `LiveProvinceID`, `LiveDistrictID`, `LiveWardID`, `LiveVillageID`, `Tel`, `Email`, `PersonID`, `PersionIDDate`, `PersionIDPlace`, `AreaID`, `PreferentialObjectID`, `PreferentialObjectID2`, `PreferentialObjectID3`, `ComponentFamilyID`, `ClassEthicMark`, `ClassEthicLevel`, `EthicMark`, `EthicLevel`, `LearningSummary`, `LearningLevel`, `FailedSubjectCount`, `FailedUnitTextSum`, `UnitTextSum`, `AllowGraduateAt`, `FatherName`, `FatherJob`, `FatherAddress`, `MortherName`, `MortherJob`, `MortherAddress`, `ContactName`, `ContactAddress`, `ContactTel`, `ContactName2`, `ContactAddress2`, `ContactTel2`, `SubType`, IFNULL(`IsInDorm`, 0), `LiveFromDate`, `LiveToDate`, `SemesterMoney`, `SpecialBranchID`, `CourseID`, `GraduationLevel`, `GraduationYear`, `System`, `GraduationSchool`, `ExamStudentNumber`, `Mark1`, `Mark2`, `Mark3`, `Mark4`, IFNULL(`IsReceiveLearningForm`, 0), IFNULL(`IsReceiveCandidateForm`, 0), IFNULL(`IsReceivePersonCer`, 0), IFNULL(`IsReceiveNotifyCopy`, 0), IFNULL(`IsReceiveTranscripts`, 0), IFNULL(`IsReceiveTranscripts2`, 0), IFNULL(`IsReceiveDiploma`, 0), IFNULL(`IsReceiveTempDiploma`, 0), IFNULL(`IsReceiveSubjectMark`, 0), IFNULL(`IsReceiveHealthCer`, 0), IFNULL(`IsReceiveWorkingCer`, 0), IFNULL(`IsReceived`, 0), IFNULL(`IsReceiveAssure`, 0), IFNULL(`IsReceivePreferentialObjectCer`, 0), IFNULL(`IsReceiveImage`, 0), IFNULL(`IsReceiveMoney`, 0), IFNULL(`IsUnionCard`, 0), IFNULL(`IsUnionBook`, 0), IFNULL(`IsOkCollection`, 0), `Image`, `Status`, `SourceInfoID`, `Funds`, `Budget`, `Description`, `OrderIndex`, `ReceivedDate`, `RealLearningDate`, `StudentCollectionID`, `TempClass1`, `TempClass2`, `TempClass3`, `CreatedUser`, IFNULL(`IsReceiveHousehold`, 0), `LevelStudentID`, `LevelClass`, `SchoolID`, IFNULL(`IsForeignLanguage`, 0), IFNULL(`IsInformaticsCertificate`, 0), IFNULL(`IsLifeSkills`, 0), IFNULL(`IsCultural`, 0), IFNULL(`IsPT`, 0), `Note`, IFNULL(`IsExertion`, 0), IFNULL(`IsSharp`, 0), IFNULL(`IsReady`, 0), `StudentPositionID`, `ShirtSize`, `ShoesSize`, IFNULL(`IsReturnMoney`, 0), `GroupSmallClassRegister`, `PromotionID`, `PromotionOtherName`, `DiscountPercentFee`, `DiscountFee`, `LiveAddressEn`, `Mobi`, `NextReceiptPlanDate`, `NextReceiptPlanMoney`, `NextReceiptPlanUpdatedUser`, `NextReceiptPlanUpdatedDate`, `Address`, `GCNKNCM`, `GCNKNCMIssued`, `Rank`, `LenWorking`, `CompanyID`, `EduLevel`, IFNULL(`IsChangeCer`, 0), `PublicServiceCode`, IFNULL(`IsReceived_GCNKNCM`, 0), `ComputerLevel`, `ForeignLanguageLevel`, NOW());
  SELECT LAST_INSERT_ID() AS `StudentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Student_EDIT`(
  IN `StudentID` BIGINT,
  IN `StudentCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentFirstName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentLastName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FullnameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthDay` INT,
  IN `BirthMonth` INT,
  IN `BirthYear` INT,
  IN `BirthDateText` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthDateTextEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Gender` TINYINT(1),
  IN `EthnicityID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReligionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthPlace` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OriginPlace` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveDistrictID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveWardID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveVillageID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Tel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Email` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersonID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersionIDDate` DATETIME,
  IN `PersionIDPlace` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AreaID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PreferentialObjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PreferentialObjectID2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PreferentialObjectID3` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ComponentFamilyID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassEthicMark` DOUBLE,
  IN `ClassEthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicMark` DOUBLE,
  IN `EthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LearningSummary` DOUBLE,
  IN `LearningLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FailedSubjectCount` INT,
  IN `FailedUnitTextSum` INT,
  IN `UnitTextSum` INT,
  IN `AllowGraduateAt` INT,
  IN `FatherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FatherJob` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FatherAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MortherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MortherJob` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MortherAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactTel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactName2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactAddress2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactTel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubType` INT,
  IN `IsInDorm` TINYINT(1),
  IN `LiveFromDate` DATETIME,
  IN `LiveToDate` DATETIME,
  IN `SemesterMoney` DOUBLE,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CourseID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GraduationLevel` INT,
  IN `GraduationYear` INT,
  IN `System` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GraduationSchool` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExamStudentNumber` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Mark1` DOUBLE,
  IN `Mark2` DOUBLE,
  IN `Mark3` DOUBLE,
  IN `Mark4` DOUBLE,
  IN `IsReceiveLearningForm` TINYINT(1),
  IN `IsReceiveCandidateForm` TINYINT(1),
  IN `IsReceivePersonCer` TINYINT(1),
  IN `IsReceiveNotifyCopy` TINYINT(1),
  IN `IsReceiveTranscripts` TINYINT(1),
  IN `IsReceiveTranscripts2` TINYINT(1),
  IN `IsReceiveDiploma` TINYINT(1),
  IN `IsReceiveTempDiploma` TINYINT(1),
  IN `IsReceiveSubjectMark` TINYINT(1),
  IN `IsReceiveHealthCer` TINYINT(1),
  IN `IsReceiveWorkingCer` TINYINT(1),
  IN `IsReceived` TINYINT(1),
  IN `IsReceiveAssure` TINYINT(1),
  IN `IsReceivePreferentialObjectCer` TINYINT(1),
  IN `IsReceiveImage` TINYINT(1),
  IN `IsReceiveMoney` TINYINT(1),
  IN `IsUnionCard` TINYINT(1),
  IN `IsUnionBook` TINYINT(1),
  IN `IsOkCollection` TINYINT(1),
  IN `Image` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Status` INT,
  IN `SourceInfoID` INT,
  IN `Funds` BIGINT,
  IN `Budget` BIGINT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` BIGINT,
  IN `ReceivedDate` DATETIME,
  IN `RealLearningDate` DATETIME,
  IN `StudentCollectionID` BIGINT,
  IN `TempClass1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TempClass2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TempClass3` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReceiveHousehold` TINYINT(1),
  IN `LevelStudentID` INT,
  IN `LevelClass` INT,
  IN `SchoolID` INT,
  IN `IsForeignLanguage` TINYINT(1),
  IN `IsInformaticsCertificate` TINYINT(1),
  IN `IsLifeSkills` TINYINT(1),
  IN `IsCultural` TINYINT(1),
  IN `IsPT` TINYINT(1),
  IN `Note` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsExertion` TINYINT(1),
  IN `IsSharp` TINYINT(1),
  IN `IsReady` TINYINT(1),
  IN `StudentPositionID` INT,
  IN `ShirtSize` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ShoesSize` INT,
  IN `IsReturnMoney` TINYINT(1),
  IN `GroupSmallClassRegister` INT,
  IN `PromotionID` INT,
  IN `PromotionOtherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DiscountPercentFee` DOUBLE,
  IN `DiscountFee` INT,
  IN `LiveAddressEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Mobi` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `NextReceiptPlanDate` DATETIME,
  IN `NextReceiptPlanMoney` INT,
  IN `NextReceiptPlanUpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `NextReceiptPlanUpdatedDate` DATETIME,
  IN `Address` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GCNKNCM` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GCNKNCMIssued` DATETIME,
  IN `Rank` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LenWorking` INT,
  IN `CompanyID` INT,
  IN `EduLevel` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsChangeCer` TINYINT(1),
  IN `PublicServiceCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReceived_GCNKNCM` TINYINT(1),
  IN `ComputerLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ForeignLanguageLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_Student` t SET
    t.`StudentCode` = `StudentCode`,
    t.`StudentFirstName` = `StudentFirstName`,
    t.`StudentLastName` = `StudentLastName`,
    t.`FullnameEn` = `FullnameEn`,
    t.`ClassID` = `ClassID`,
    t.`BirthDay` = `BirthDay`,
    t.`BirthMonth` = `BirthMonth`,
    t.`BirthYear` = `BirthYear`,
    t.`BirthDateText` = `BirthDateText`,
    t.`BirthDateTextEn` = `BirthDateTextEn`,
    t.`Gender` = IFNULL(`Gender`, t.`Gender`),
    t.`EthnicityID` = `EthnicityID`,
    t.`ReligionID` = `ReligionID`,
    t.`BirthPlace` = `BirthPlace`,
    t.`OriginPlace` = `OriginPlace`,
    t.`LiveAddress` = `LiveAddress`,
    t.`LiveProvinceID` = `LiveProvinceID`,
    t.`LiveDistrictID` = `LiveDistrictID`,
    t.`LiveWardID` = `LiveWardID`,
    t.`LiveVillageID` = `LiveVillageID`,
    t.`Tel` = `Tel`,
    t.`Email` = `Email`,
    t.`PersonID` = `PersonID`,
    t.`PersionIDDate` = `PersionIDDate`,
    t.`PersionIDPlace` = `PersionIDPlace`,
    t.`AreaID` = `AreaID`,
    t.`PreferentialObjectID` = `PreferentialObjectID`,
    t.`PreferentialObjectID2` = `PreferentialObjectID2`,
    t.`PreferentialObjectID3` = `PreferentialObjectID3`,
    t.`ComponentFamilyID` = `ComponentFamilyID`,
    t.`ClassEthicMark` = `ClassEthicMark`,
    t.`ClassEthicLevel` = `ClassEthicLevel`,
    t.`EthicMark` = `EthicMark`,
    t.`EthicLevel` = `EthicLevel`,
    t.`LearningSummary` = `LearningSummary`,
    t.`LearningLevel` = `LearningLevel`,
    t.`FailedSubjectCount` = `FailedSubjectCount`,
    t.`FailedUnitTextSum` = `FailedUnitTextSum`,
    t.`UnitTextSum` = `UnitTextSum`,
    t.`AllowGraduateAt` = `AllowGraduateAt`,
    t.`FatherName` = `FatherName`,
    t.`FatherJob` = `FatherJob`,
    t.`FatherAddress` = `FatherAddress`,
    t.`MortherName` = `MortherName`,
    t.`MortherJob` = `MortherJob`,
    t.`MortherAddress` = `MortherAddress`,
    t.`ContactName` = `ContactName`,
    t.`ContactAddress` = `ContactAddress`,
    t.`ContactTel` = `ContactTel`,
    t.`ContactName2` = `ContactName2`,
    t.`ContactAddress2` = `ContactAddress2`,
    t.`ContactTel2` = `ContactTel2`,
    t.`SubType` = `SubType`,
    t.`IsInDorm` = IFNULL(`IsInDorm`, t.`IsInDorm`),
    t.`LiveFromDate` = `LiveFromDate`,
    t.`LiveToDate` = `LiveToDate`,
    t.`SemesterMoney` = `SemesterMoney`,
    t.`SpecialBranchID` = `SpecialBranchID`,
    t.`CourseID` = `CourseID`,
    t.`GraduationLevel` = `GraduationLevel`,
    t.`GraduationYear` = `GraduationYear`,
    t.`System` = `System`,
    t.`GraduationSchool` = `GraduationSchool`,
    t.`ExamStudentNumber` = `ExamStudentNumber`,
    t.`Mark1` = `Mark1`,
    t.`Mark2` = `Mark2`,
    t.`Mark3` = `Mark3`,
    t.`Mark4` = `Mark4`,
    t.`IsReceiveLearningForm` = IFNULL(`IsReceiveLearningForm`, t.`IsReceiveLearningForm`),
    t.`IsReceiveCandidateForm` = IFNULL(`IsReceiveCandidateForm`, t.`IsReceiveCandidateForm`),
    t.`IsReceivePersonCer` = IFNULL(`IsReceivePersonCer`, t.`IsReceivePersonCer`),
    t.`IsReceiveNotifyCopy` = IFNULL(`IsReceiveNotifyCopy`, t.`IsReceiveNotifyCopy`),
    t.`IsReceiveTranscripts` = IFNULL(`IsReceiveTranscripts`, t.`IsReceiveTranscripts`),
    t.`IsReceiveTranscripts2` = IFNULL(`IsReceiveTranscripts2`, t.`IsReceiveTranscripts2`),
    t.`IsReceiveDiploma` = IFNULL(`IsReceiveDiploma`, t.`IsReceiveDiploma`),
    t.`IsReceiveTempDiploma` = IFNULL(`IsReceiveTempDiploma`, t.`IsReceiveTempDiploma`),
    t.`IsReceiveSubjectMark` = IFNULL(`IsReceiveSubjectMark`, t.`IsReceiveSubjectMark`),
    t.`IsReceiveHealthCer` = IFNULL(`IsReceiveHealthCer`, t.`IsReceiveHealthCer`),
    t.`IsReceiveWorkingCer` = IFNULL(`IsReceiveWorkingCer`, t.`IsReceiveWorkingCer`),
    t.`IsReceived` = IFNULL(`IsReceived`, t.`IsReceived`),
    t.`IsReceiveAssure` = IFNULL(`IsReceiveAssure`, t.`IsReceiveAssure`),
    t.`IsReceivePreferentialObjectCer` = IFNULL(`IsReceivePreferentialObjectCer`, t.`IsReceivePreferentialObjectCer`),
    t.`IsReceiveImage` = IFNULL(`IsReceiveImage`, t.`IsReceiveImage`),
    t.`IsReceiveMoney` = IFNULL(`IsReceiveMoney`, t.`IsReceiveMoney`),
    t.`IsUnionCard` = IFNULL(`IsUnionCard`, t.`IsUnionCard`),
    t.`IsUnionBook` = IFNULL(`IsUnionBook`, t.`IsUnionBook`),
    t.`IsOkCollection` = IFNULL(`IsOkCollection`, t.`IsOkCollection`),
    t.`Image` = `Image`,
    t.`Status` = `Status`,
    t.`SourceInfoID` = `SourceInfoID`,
    t.`Funds` = `Funds`,
    t.`Budget` = `Budget`,
    t.`Description` = `Description`,
    t.`OrderIndex` = `OrderIndex`,
    t.`ReceivedDate` = `ReceivedDate`,
    t.`RealLearningDate` = `RealLearningDate`,
    t.`StudentCollectionID` = `StudentCollectionID`,
    t.`TempClass1` = `TempClass1`,
    t.`TempClass2` = `TempClass2`,
    t.`TempClass3` = `TempClass3`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`IsReceiveHousehold` = IFNULL(`IsReceiveHousehold`, t.`IsReceiveHousehold`),
    t.`LevelStudentID` = `LevelStudentID`,
    t.`LevelClass` = `LevelClass`,
    t.`SchoolID` = `SchoolID`,
    t.`IsForeignLanguage` = IFNULL(`IsForeignLanguage`, t.`IsForeignLanguage`),
    t.`IsInformaticsCertificate` = IFNULL(`IsInformaticsCertificate`, t.`IsInformaticsCertificate`),
    t.`IsLifeSkills` = IFNULL(`IsLifeSkills`, t.`IsLifeSkills`),
    t.`IsCultural` = IFNULL(`IsCultural`, t.`IsCultural`),
    t.`IsPT` = IFNULL(`IsPT`, t.`IsPT`),
    t.`Note` = `Note`,
    t.`IsExertion` = IFNULL(`IsExertion`, t.`IsExertion`),
    t.`IsSharp` = IFNULL(`IsSharp`, t.`IsSharp`),
    t.`IsReady` = IFNULL(`IsReady`, t.`IsReady`),
    t.`StudentPositionID` = `StudentPositionID`,
    t.`ShirtSize` = `ShirtSize`,
    t.`ShoesSize` = `ShoesSize`,
    t.`IsReturnMoney` = IFNULL(`IsReturnMoney`, t.`IsReturnMoney`),
    t.`GroupSmallClassRegister` = `GroupSmallClassRegister`,
    t.`PromotionID` = `PromotionID`,
    t.`PromotionOtherName` = `PromotionOtherName`,
    t.`DiscountPercentFee` = `DiscountPercentFee`,
    t.`DiscountFee` = `DiscountFee`,
    t.`LiveAddressEn` = `LiveAddressEn`,
    t.`Mobi` = `Mobi`,
    t.`NextReceiptPlanDate` = `NextReceiptPlanDate`,
    t.`NextReceiptPlanMoney` = `NextReceiptPlanMoney`,
    t.`NextReceiptPlanUpdatedUser` = `NextReceiptPlanUpdatedUser`,
    t.`NextReceiptPlanUpdatedDate` = `NextReceiptPlanUpdatedDate`,
    t.`Address` = `Address`,
    t.`GCNKNCM` = `GCNKNCM`,
    t.`GCNKNCMIssued` = `GCNKNCMIssued`,
    t.`Rank` = `Rank`,
    t.`LenWorking` = `LenWorking`,
    t.`CompanyID` = `CompanyID`,
    t.`EduLevel` = `EduLevel`,
    t.`IsChangeCer` = IFNULL(`IsChangeCer`, t.`IsChangeCer`),
    t.`PublicServiceCode` = `PublicServiceCode`,
    t.`IsReceived_GCNKNCM` = IFNULL(`IsReceived_GCNKNCM`, t.`IsReceived_GCNKNCM`),
    t.`ComputerLevel` = `ComputerLevel`,
    t.`ForeignLanguageLevel` = `ForeignLanguageLevel`,
    t.`UpdatedDate` = NOW()
  WHERE t.`StudentID` = `StudentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Student_DELETE`(
  IN `StudentID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_Student` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`StudentID` = `StudentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Student_GET`(
  IN `StudentID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_Student` t
  WHERE t.`StudentID` = `StudentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Student_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_Student` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`StudentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Student_SEARCH`(
  IN `FullName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FullNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentID` BIGINT,
  IN `IsGetStatus0` TINYINT(1),
  IN `OfficeID` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CourseID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BranchID` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersonID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PublicServiceCode` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Status` INT,
  IN `TrainingLevelID` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingType` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ScienceID` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentFirstName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentLastName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthDay` INT,
  IN `BirthMonth` INT,
  IN `BirthYear` INT,
  IN `BirthDateText` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthDateTextEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Gender` TINYINT(1),
  IN `EthnicityID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReligionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthPlace` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OriginPlace` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveDistrictID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveWardID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveVillageID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Tel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Email` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersionIDDate` DATETIME,
  IN `PersionIDPlace` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AreaID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PreferentialObjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PreferentialObjectID2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PreferentialObjectID3` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ComponentFamilyID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassEthicMark` DOUBLE,
  IN `ClassEthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicMark` DOUBLE,
  IN `EthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LearningSummary` DOUBLE,
  IN `LearningLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FailedSubjectCount` INT,
  IN `FailedUnitTextSum` INT,
  IN `UnitTextSum` INT,
  IN `AllowGraduateAt` INT,
  IN `FatherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FatherJob` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FatherAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MortherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MortherJob` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MortherAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactTel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactName2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactAddress2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactTel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubType` INT,
  IN `IsInDorm` TINYINT(1),
  IN `LiveFromDate` DATETIME,
  IN `LiveToDate` DATETIME,
  IN `SemesterMoney` DOUBLE,
  IN `GraduationLevel` INT,
  IN `GraduationYear` INT,
  IN `System` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GraduationSchool` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExamStudentNumber` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Mark1` DOUBLE,
  IN `Mark2` DOUBLE,
  IN `Mark3` DOUBLE,
  IN `Mark4` DOUBLE,
  IN `IsReceiveLearningForm` TINYINT(1),
  IN `IsReceiveCandidateForm` TINYINT(1),
  IN `IsReceivePersonCer` TINYINT(1),
  IN `IsReceiveNotifyCopy` TINYINT(1),
  IN `IsReceiveTranscripts` TINYINT(1),
  IN `IsReceiveTranscripts2` TINYINT(1),
  IN `IsReceiveDiploma` TINYINT(1),
  IN `IsReceiveTempDiploma` TINYINT(1),
  IN `IsReceiveSubjectMark` TINYINT(1),
  IN `IsReceiveHealthCer` TINYINT(1),
  IN `IsReceiveWorkingCer` TINYINT(1),
  IN `IsReceived` TINYINT(1),
  IN `IsReceiveAssure` TINYINT(1),
  IN `IsReceivePreferentialObjectCer` TINYINT(1),
  IN `IsReceiveImage` TINYINT(1),
  IN `IsReceiveMoney` TINYINT(1),
  IN `IsUnionCard` TINYINT(1),
  IN `IsUnionBook` TINYINT(1),
  IN `IsOkCollection` TINYINT(1),
  IN `Image` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SourceInfoID` INT,
  IN `Funds` BIGINT,
  IN `Budget` BIGINT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderIndex` BIGINT,
  IN `ReceivedDate` DATETIME,
  IN `RealLearningDate` DATETIME,
  IN `StudentCollectionID` BIGINT,
  IN `TempClass1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TempClass2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TempClass3` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDeleted` TINYINT(1),
  IN `DeletedDate` DATETIME,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReceiveHousehold` TINYINT(1),
  IN `LevelStudentID` INT,
  IN `LevelClass` INT,
  IN `SchoolID` INT,
  IN `IsForeignLanguage` TINYINT(1),
  IN `IsInformaticsCertificate` TINYINT(1),
  IN `IsLifeSkills` TINYINT(1),
  IN `IsCultural` TINYINT(1),
  IN `IsPT` TINYINT(1),
  IN `Note` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsExertion` TINYINT(1),
  IN `IsSharp` TINYINT(1),
  IN `IsReady` TINYINT(1),
  IN `StudentPositionID` INT,
  IN `ShirtSize` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ShoesSize` INT,
  IN `IsReturnMoney` TINYINT(1),
  IN `GroupSmallClassRegister` INT,
  IN `PromotionID` INT,
  IN `PromotionOtherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DiscountPercentFee` DOUBLE,
  IN `DiscountFee` INT,
  IN `LiveAddressEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Mobi` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `NextReceiptPlanDate` DATETIME,
  IN `NextReceiptPlanMoney` INT,
  IN `NextReceiptPlanUpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `NextReceiptPlanUpdatedDate` DATETIME
)
BEGIN
  SELECT t.* FROM `SIM_Student` t
  WHERE (`FullNameEn` IS NULL OR `FullNameEn` = '' OR t.`FullnameEn` = `FullNameEn`)
    AND (`StudentCode` IS NULL OR `StudentCode` = '' OR t.`StudentCode` = `StudentCode`)
    AND (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`CourseID` IS NULL OR `CourseID` = '' OR t.`CourseID` = `CourseID`)
    AND (`SpecialBranchID` IS NULL OR `SpecialBranchID` = '' OR t.`SpecialBranchID` = `SpecialBranchID`)
    AND (`ClassID` IS NULL OR `ClassID` = '' OR t.`ClassID` = `ClassID`)
    AND (`PersonID` IS NULL OR `PersonID` = '' OR t.`PersonID` = `PersonID`)
    AND (`Status` IS NULL OR t.`Status` = `Status`)
    AND (`StudentFirstName` IS NULL OR `StudentFirstName` = '' OR t.`StudentFirstName` = `StudentFirstName`)
    AND (`StudentLastName` IS NULL OR `StudentLastName` = '' OR t.`StudentLastName` = `StudentLastName`)
    AND (`BirthDay` IS NULL OR t.`BirthDay` = `BirthDay`)
    AND (`BirthMonth` IS NULL OR t.`BirthMonth` = `BirthMonth`)
    AND (`BirthYear` IS NULL OR t.`BirthYear` = `BirthYear`)
    AND (`BirthDateText` IS NULL OR `BirthDateText` = '' OR t.`BirthDateText` = `BirthDateText`)
    AND (`BirthDateTextEn` IS NULL OR `BirthDateTextEn` = '' OR t.`BirthDateTextEn` = `BirthDateTextEn`)
    AND (`Gender` IS NULL OR t.`Gender` = `Gender`)
    AND (`EthnicityID` IS NULL OR `EthnicityID` = '' OR t.`EthnicityID` = `EthnicityID`)
    AND (`ReligionID` IS NULL OR `ReligionID` = '' OR t.`ReligionID` = `ReligionID`)
    AND (`BirthPlace` IS NULL OR `BirthPlace` = '' OR t.`BirthPlace` = `BirthPlace`)
    AND (`OriginPlace` IS NULL OR `OriginPlace` = '' OR t.`OriginPlace` = `OriginPlace`)
    AND (`LiveAddress` IS NULL OR `LiveAddress` = '' OR t.`LiveAddress` = `LiveAddress`)
    AND (`LiveProvinceID` IS NULL OR `LiveProvinceID` = '' OR t.`LiveProvinceID` = `LiveProvinceID`)
    AND (`LiveDistrictID` IS NULL OR `LiveDistrictID` = '' OR t.`LiveDistrictID` = `LiveDistrictID`)
    AND (`LiveWardID` IS NULL OR `LiveWardID` = '' OR t.`LiveWardID` = `LiveWardID`)
    AND (`LiveVillageID` IS NULL OR `LiveVillageID` = '' OR t.`LiveVillageID` = `LiveVillageID`)
    AND (`Tel` IS NULL OR `Tel` = '' OR t.`Tel` = `Tel`)
    AND (`Email` IS NULL OR `Email` = '' OR t.`Email` = `Email`)
    AND (`PersionIDDate` IS NULL OR t.`PersionIDDate` = `PersionIDDate`)
    AND (`PersionIDPlace` IS NULL OR `PersionIDPlace` = '' OR t.`PersionIDPlace` = `PersionIDPlace`)
    AND (`AreaID` IS NULL OR `AreaID` = '' OR t.`AreaID` = `AreaID`)
    AND (`PreferentialObjectID` IS NULL OR `PreferentialObjectID` = '' OR t.`PreferentialObjectID` = `PreferentialObjectID`)
    AND (`PreferentialObjectID2` IS NULL OR `PreferentialObjectID2` = '' OR t.`PreferentialObjectID2` = `PreferentialObjectID2`)
    AND (`PreferentialObjectID3` IS NULL OR `PreferentialObjectID3` = '' OR t.`PreferentialObjectID3` = `PreferentialObjectID3`)
    AND (`ComponentFamilyID` IS NULL OR `ComponentFamilyID` = '' OR t.`ComponentFamilyID` = `ComponentFamilyID`)
    AND (`ClassEthicMark` IS NULL OR t.`ClassEthicMark` = `ClassEthicMark`)
    AND (`ClassEthicLevel` IS NULL OR `ClassEthicLevel` = '' OR t.`ClassEthicLevel` = `ClassEthicLevel`)
    AND (`EthicMark` IS NULL OR t.`EthicMark` = `EthicMark`)
    AND (`EthicLevel` IS NULL OR `EthicLevel` = '' OR t.`EthicLevel` = `EthicLevel`)
    AND (`LearningSummary` IS NULL OR t.`LearningSummary` = `LearningSummary`)
    AND (`LearningLevel` IS NULL OR `LearningLevel` = '' OR t.`LearningLevel` = `LearningLevel`)
    AND (`FailedSubjectCount` IS NULL OR t.`FailedSubjectCount` = `FailedSubjectCount`)
    AND (`FailedUnitTextSum` IS NULL OR t.`FailedUnitTextSum` = `FailedUnitTextSum`)
    AND (`UnitTextSum` IS NULL OR t.`UnitTextSum` = `UnitTextSum`)
    AND (`AllowGraduateAt` IS NULL OR t.`AllowGraduateAt` = `AllowGraduateAt`)
    AND (`FatherName` IS NULL OR `FatherName` = '' OR t.`FatherName` = `FatherName`)
    AND (`FatherJob` IS NULL OR `FatherJob` = '' OR t.`FatherJob` = `FatherJob`)
    AND (`FatherAddress` IS NULL OR `FatherAddress` = '' OR t.`FatherAddress` = `FatherAddress`)
    AND (`MortherName` IS NULL OR `MortherName` = '' OR t.`MortherName` = `MortherName`)
    AND (`MortherJob` IS NULL OR `MortherJob` = '' OR t.`MortherJob` = `MortherJob`)
    AND (`MortherAddress` IS NULL OR `MortherAddress` = '' OR t.`MortherAddress` = `MortherAddress`)
    AND (`ContactName` IS NULL OR `ContactName` = '' OR t.`ContactName` = `ContactName`)
    AND (`ContactAddress` IS NULL OR `ContactAddress` = '' OR t.`ContactAddress` = `ContactAddress`)
    AND (`ContactTel` IS NULL OR `ContactTel` = '' OR t.`ContactTel` = `ContactTel`)
    AND (`ContactName2` IS NULL OR `ContactName2` = '' OR t.`ContactName2` = `ContactName2`)
    AND (`ContactAddress2` IS NULL OR `ContactAddress2` = '' OR t.`ContactAddress2` = `ContactAddress2`)
    AND (`ContactTel2` IS NULL OR `ContactTel2` = '' OR t.`ContactTel2` = `ContactTel2`)
    AND (`SubType` IS NULL OR t.`SubType` = `SubType`)
    AND (`IsInDorm` IS NULL OR t.`IsInDorm` = `IsInDorm`)
    AND (`LiveFromDate` IS NULL OR t.`LiveFromDate` = `LiveFromDate`)
    AND (`LiveToDate` IS NULL OR t.`LiveToDate` = `LiveToDate`)
    AND (`SemesterMoney` IS NULL OR t.`SemesterMoney` = `SemesterMoney`)
    AND (`GraduationLevel` IS NULL OR t.`GraduationLevel` = `GraduationLevel`)
    AND (`GraduationYear` IS NULL OR t.`GraduationYear` = `GraduationYear`)
    AND (`System` IS NULL OR `System` = '' OR t.`System` = `System`)
    AND (`GraduationSchool` IS NULL OR `GraduationSchool` = '' OR t.`GraduationSchool` = `GraduationSchool`)
    AND (`ExamStudentNumber` IS NULL OR `ExamStudentNumber` = '' OR t.`ExamStudentNumber` = `ExamStudentNumber`)
    AND (`Mark1` IS NULL OR t.`Mark1` = `Mark1`)
    AND (`Mark2` IS NULL OR t.`Mark2` = `Mark2`)
    AND (`Mark3` IS NULL OR t.`Mark3` = `Mark3`)
    AND (`Mark4` IS NULL OR t.`Mark4` = `Mark4`)
    AND (`IsReceiveLearningForm` IS NULL OR t.`IsReceiveLearningForm` = `IsReceiveLearningForm`)
    AND (`IsReceiveCandidateForm` IS NULL OR t.`IsReceiveCandidateForm` = `IsReceiveCandidateForm`)
    AND (`IsReceivePersonCer` IS NULL OR t.`IsReceivePersonCer` = `IsReceivePersonCer`)
    AND (`IsReceiveNotifyCopy` IS NULL OR t.`IsReceiveNotifyCopy` = `IsReceiveNotifyCopy`)
    AND (`IsReceiveTranscripts` IS NULL OR t.`IsReceiveTranscripts` = `IsReceiveTranscripts`)
    AND (`IsReceiveTranscripts2` IS NULL OR t.`IsReceiveTranscripts2` = `IsReceiveTranscripts2`)
    AND (`IsReceiveDiploma` IS NULL OR t.`IsReceiveDiploma` = `IsReceiveDiploma`)
    AND (`IsReceiveTempDiploma` IS NULL OR t.`IsReceiveTempDiploma` = `IsReceiveTempDiploma`)
    AND (`IsReceiveSubjectMark` IS NULL OR t.`IsReceiveSubjectMark` = `IsReceiveSubjectMark`)
    AND (`IsReceiveHealthCer` IS NULL OR t.`IsReceiveHealthCer` = `IsReceiveHealthCer`)
    AND (`IsReceiveWorkingCer` IS NULL OR t.`IsReceiveWorkingCer` = `IsReceiveWorkingCer`)
    AND (`IsReceived` IS NULL OR t.`IsReceived` = `IsReceived`)
    AND (`IsReceiveAssure` IS NULL OR t.`IsReceiveAssure` = `IsReceiveAssure`)
    AND (`IsReceivePreferentialObjectCer` IS NULL OR t.`IsReceivePreferentialObjectCer` = `IsReceivePreferentialObjectCer`)
    AND (`IsReceiveImage` IS NULL OR t.`IsReceiveImage` = `IsReceiveImage`)
    AND (`IsReceiveMoney` IS NULL OR t.`IsReceiveMoney` = `IsReceiveMoney`)
    AND (`IsUnionCard` IS NULL OR t.`IsUnionCard` = `IsUnionCard`)
    AND (`IsUnionBook` IS NULL OR t.`IsUnionBook` = `IsUnionBook`)
    AND (`IsOkCollection` IS NULL OR t.`IsOkCollection` = `IsOkCollection`)
    AND (`Image` IS NULL OR `Image` = '' OR t.`Image` = `Image`)
    AND (`SourceInfoID` IS NULL OR t.`SourceInfoID` = `SourceInfoID`)
    AND (`Funds` IS NULL OR t.`Funds` = `Funds`)
    AND (`Budget` IS NULL OR t.`Budget` = `Budget`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`ReceivedDate` IS NULL OR t.`ReceivedDate` = `ReceivedDate`)
    AND (`RealLearningDate` IS NULL OR t.`RealLearningDate` = `RealLearningDate`)
    AND (`StudentCollectionID` IS NULL OR t.`StudentCollectionID` = `StudentCollectionID`)
    AND (`TempClass1` IS NULL OR `TempClass1` = '' OR t.`TempClass1` = `TempClass1`)
    AND (`TempClass2` IS NULL OR `TempClass2` = '' OR t.`TempClass2` = `TempClass2`)
    AND (`TempClass3` IS NULL OR `TempClass3` = '' OR t.`TempClass3` = `TempClass3`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
    AND (`IsReceiveHousehold` IS NULL OR t.`IsReceiveHousehold` = `IsReceiveHousehold`)
    AND (`LevelStudentID` IS NULL OR t.`LevelStudentID` = `LevelStudentID`)
    AND (`LevelClass` IS NULL OR t.`LevelClass` = `LevelClass`)
    AND (`SchoolID` IS NULL OR t.`SchoolID` = `SchoolID`)
    AND (`IsForeignLanguage` IS NULL OR t.`IsForeignLanguage` = `IsForeignLanguage`)
    AND (`IsInformaticsCertificate` IS NULL OR t.`IsInformaticsCertificate` = `IsInformaticsCertificate`)
    AND (`IsLifeSkills` IS NULL OR t.`IsLifeSkills` = `IsLifeSkills`)
    AND (`IsCultural` IS NULL OR t.`IsCultural` = `IsCultural`)
    AND (`IsPT` IS NULL OR t.`IsPT` = `IsPT`)
    AND (`Note` IS NULL OR `Note` = '' OR t.`Note` = `Note`)
    AND (`IsExertion` IS NULL OR t.`IsExertion` = `IsExertion`)
    AND (`IsSharp` IS NULL OR t.`IsSharp` = `IsSharp`)
    AND (`IsReady` IS NULL OR t.`IsReady` = `IsReady`)
    AND (`StudentPositionID` IS NULL OR t.`StudentPositionID` = `StudentPositionID`)
    AND (`ShirtSize` IS NULL OR `ShirtSize` = '' OR t.`ShirtSize` = `ShirtSize`)
    AND (`ShoesSize` IS NULL OR t.`ShoesSize` = `ShoesSize`)
    AND (`IsReturnMoney` IS NULL OR t.`IsReturnMoney` = `IsReturnMoney`)
    AND (`GroupSmallClassRegister` IS NULL OR t.`GroupSmallClassRegister` = `GroupSmallClassRegister`)
    AND (`PromotionID` IS NULL OR t.`PromotionID` = `PromotionID`)
    AND (`PromotionOtherName` IS NULL OR `PromotionOtherName` = '' OR t.`PromotionOtherName` = `PromotionOtherName`)
    AND (`DiscountPercentFee` IS NULL OR t.`DiscountPercentFee` = `DiscountPercentFee`)
    AND (`DiscountFee` IS NULL OR t.`DiscountFee` = `DiscountFee`)
    AND (`LiveAddressEn` IS NULL OR `LiveAddressEn` = '' OR t.`LiveAddressEn` = `LiveAddressEn`)
    AND (`Mobi` IS NULL OR `Mobi` = '' OR t.`Mobi` = `Mobi`)
    AND (`NextReceiptPlanDate` IS NULL OR t.`NextReceiptPlanDate` = `NextReceiptPlanDate`)
    AND (`NextReceiptPlanMoney` IS NULL OR t.`NextReceiptPlanMoney` = `NextReceiptPlanMoney`)
    AND (`NextReceiptPlanUpdatedUser` IS NULL OR `NextReceiptPlanUpdatedUser` = '' OR t.`NextReceiptPlanUpdatedUser` = `NextReceiptPlanUpdatedUser`)
    AND (`NextReceiptPlanUpdatedDate` IS NULL OR t.`NextReceiptPlanUpdatedDate` = `NextReceiptPlanUpdatedDate`)
  ORDER BY t.`StudentID`;
END$$
DELIMITER ;

-- SIM_StudentCer (SimsObject/src/SIM_StudentCer.cs)
DROP TABLE IF EXISTS `SIM_StudentCer`;
CREATE TABLE `SIM_StudentCer` (
  `StudentCerID` BIGINT NOT NULL AUTO_INCREMENT,
  `StudentID` BIGINT NULL,
  `CerTypeID` INT NULL,
  `Limitation` TEXT NULL,
  `Number` VARCHAR(255) NULL,
  `IssuedDate` DATETIME NULL,
  `IssuedBy` TEXT NULL,
  `ExpiredDate` DATETIME NULL,
  `Remark` TEXT NULL,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`StudentCerID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentCer_ADD`(
  IN `StudentID` BIGINT,
  IN `CerTypeID` INT,
  IN `Limitation` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Number` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IssuedDate` DATETIME,
  IN `IssuedBy` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExpiredDate` DATETIME,
  IN `Remark` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_StudentCer` (`StudentID`, `CerTypeID`, `Limitation`, `Number`, `IssuedDate`, `IssuedBy`, `ExpiredDate`, `Remark`, `IsActived`, `CreatedUser`, `CreatedDate`)
  VALUES (`StudentID`, `CerTypeID`, `Limitation`, `Number`, `IssuedDate`, `IssuedBy`, `ExpiredDate`, `Remark`, IFNULL(`IsActived`, 0), `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `StudentCerID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentCer_EDIT`(
  IN `StudentCerID` BIGINT,
  IN `StudentID` BIGINT,
  IN `CerTypeID` INT,
  IN `Limitation` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Number` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IssuedDate` DATETIME,
  IN `IssuedBy` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExpiredDate` DATETIME,
  IN `Remark` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_StudentCer` t SET
    t.`StudentID` = `StudentID`,
    t.`CerTypeID` = `CerTypeID`,
    t.`Limitation` = `Limitation`,
    t.`Number` = `Number`,
    t.`IssuedDate` = `IssuedDate`,
    t.`IssuedBy` = `IssuedBy`,
    t.`ExpiredDate` = `ExpiredDate`,
    t.`Remark` = `Remark`,
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`StudentCerID` = `StudentCerID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentCer_DELETE`(
  IN `StudentCerID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_StudentCer` t
  WHERE t.`StudentCerID` = `StudentCerID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentCer_GET`(
  IN `StudentCerID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_StudentCer` t
  WHERE t.`StudentCerID` = `StudentCerID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentCer_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_StudentCer` t
  ORDER BY t.`StudentCerID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentCer_SEARCH`(
  IN `StudentCerID` BIGINT,
  IN `StudentID` BIGINT,
  IN `CerTypeID` INT,
  IN `Limitation` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Number` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IssuedDate` DATETIME,
  IN `IssuedBy` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExpiredDate` DATETIME,
  IN `Remark` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_StudentCer` t
  WHERE (`StudentCerID` IS NULL OR t.`StudentCerID` = `StudentCerID`)
    AND (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`CerTypeID` IS NULL OR t.`CerTypeID` = `CerTypeID`)
    AND (`Limitation` IS NULL OR `Limitation` = '' OR t.`Limitation` = `Limitation`)
    AND (`Number` IS NULL OR `Number` = '' OR t.`Number` = `Number`)
    AND (`IssuedDate` IS NULL OR t.`IssuedDate` = `IssuedDate`)
    AND (`IssuedBy` IS NULL OR `IssuedBy` = '' OR t.`IssuedBy` = `IssuedBy`)
    AND (`ExpiredDate` IS NULL OR t.`ExpiredDate` = `ExpiredDate`)
    AND (`Remark` IS NULL OR `Remark` = '' OR t.`Remark` = `Remark`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`StudentCerID`;
END$$
DELIMITER ;

-- SIM_StudentCollection (SimsObject/src/SIM_StudentCollection.cs)
DROP TABLE IF EXISTS `SIM_StudentCollection`;
CREATE TABLE `SIM_StudentCollection` (
  `StudentCollectionID` BIGINT NOT NULL AUTO_INCREMENT,
  `StudentCollectionPeriodID` VARCHAR(255) NULL,
  `ExamStudentNumber` VARCHAR(255) NULL,
  `StudentFirstName` TEXT NULL,
  `StudentLastName` TEXT NULL,
  `FullnameEn` TEXT NULL,
  `BirthDay` INT NULL,
  `BirthMonth` INT NULL,
  `BirthYear` INT NULL,
  `BirthDateText` TEXT NULL,
  `Gender` TINYINT(1) NOT NULL DEFAULT 0,
  `EthnicityID` VARCHAR(255) NULL,
  `ReligionID` VARCHAR(255) NULL,
  `BirthPlace` TEXT NULL,
  `OriginPlace` TEXT NULL,
  `LiveAddress` TEXT NULL,
  `LiveProvinceID` VARCHAR(255) NULL,
  `LiveDistrictID` VARCHAR(255) NULL,
  `LiveWardID` VARCHAR(255) NULL,
  `LiveVillageID` VARCHAR(255) NULL,
  `Tel` TEXT NULL,
  `Email` TEXT NULL,
  `PersonID` VARCHAR(255) NULL,
  `PersionIDDate` DATETIME NULL,
  `PersionIDPlace` TEXT NULL,
  `ContactName` TEXT NULL,
  `ContactAddress` TEXT NULL,
  `ContactTel` TEXT NULL,
  `ComponentFamilyID` VARCHAR(255) NULL,
  `AreaID` VARCHAR(255) NULL,
  `PreferentialObjectID` VARCHAR(255) NULL,
  `GraduationYear` INT NULL,
  `GraduationSchool` TEXT NULL,
  `System` TEXT NULL,
  `Mark1` DOUBLE NULL,
  `Mark2` DOUBLE NULL,
  `Mark3` DOUBLE NULL,
  `Mark4` DOUBLE NULL,
  `Mark5` DOUBLE NULL,
  `Mark6` DOUBLE NULL,
  `Mark7` DOUBLE NULL,
  `SummaryMark` DOUBLE NULL,
  `EthicMark` DOUBLE NULL,
  `SpecialBranchID` VARCHAR(255) NULL,
  `SpecialBranchID2` TEXT NULL,
  `IsReceiveDiploma` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReceiveTempDiploma` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReceiveImage` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReceiveCandidateForm` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReceiveTranscripts` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReceiveHousehold` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReceiveHealthCer` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReceivePreferentialObjectCer` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReceiveNotifyCopy` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReceiveAssure` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReceived` TINYINT(1) NOT NULL DEFAULT 0,
  `ReceiveDate` DATETIME NULL,
  `ReceiveUser` VARCHAR(255) NULL,
  `IsSendNotice` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `DeletedDate` DATETIME NULL,
  `DeletedUser` VARCHAR(255) NULL,
  `StudentCollectionCode` VARCHAR(255) NULL,
  `FatherName` TEXT NULL,
  `FatherJob` TEXT NULL,
  `FatherAddress` TEXT NULL,
  `MortherName` TEXT NULL,
  `MortherJob` TEXT NULL,
  `MortherAddress` TEXT NULL,
  `GraduationLevel` INT NULL,
  `Experience` INT NULL,
  `SpecialBranchID3` TEXT NULL,
  `Result` INT NULL,
  `PreferentialObjectID2` TEXT NULL,
  `PreferentialObjectID3` TEXT NULL,
  `ContactEmail` TEXT NULL,
  `IsReceivePersonCer` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReceivePersonInfo` TINYINT(1) NOT NULL DEFAULT 0,
  `IsDeptDiploma` TINYINT(1) NOT NULL DEFAULT 0,
  `AcademicRecords` TINYINT(1) NOT NULL DEFAULT 0,
  `CerNo` VARCHAR(255) NULL,
  `Description` TEXT NULL,
  `EthicLevel1` TEXT NULL,
  `EthicLevel2` TEXT NULL,
  `EthicLevel3` TEXT NULL,
  `EthicLevel4` TEXT NULL,
  `EthicLevel5` TEXT NULL,
  `EthicLevel6` TEXT NULL,
  `EthicLevel7` TEXT NULL,
  `SpecialBranchIDOk` TEXT NULL,
  `LiveDate` DATETIME NULL,
  `CompanyID` INT NULL,
  `RegisterPerson` TEXT NULL,
  `Units` TEXT NULL,
  `ClassID` VARCHAR(255) NULL,
  `Fee` DECIMAL(18,4) NULL,
  `LevelStudentID` INT NULL,
  `LevelClass` INT NULL,
  `SchoolID` INT NULL,
  `GroupNumber` INT NULL,
  `ShirtSize` TEXT NULL,
  `ShoesSize` INT NULL,
  `IsReturnMoney` TINYINT(1) NOT NULL DEFAULT 0,
  `SourceInfoID` INT NULL,
  `PromotionID` INT NULL,
  `PromotionOtherName` TEXT NULL,
  `DiscountPercentFee` DOUBLE NULL,
  `DiscountFee` INT NULL,
  `LiveAddressEn` TEXT NULL,
  `Mobi` TEXT NULL,
  `LogicClassID` VARCHAR(255) NULL,
  `WebStudentCollectionID` BIGINT NULL,
  PRIMARY KEY (`StudentCollectionID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentCollection_ADD`(
  IN `StudentCollectionPeriodID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExamStudentNumber` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentFirstName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentLastName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FullnameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthDay` INT,
  IN `BirthMonth` INT,
  IN `BirthYear` INT,
  IN `BirthDateText` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Gender` TINYINT(1),
  IN `EthnicityID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReligionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthPlace` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OriginPlace` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveDistrictID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveWardID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveVillageID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Tel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Email` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersonID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersionIDDate` DATETIME,
  IN `PersionIDPlace` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactTel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ComponentFamilyID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AreaID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PreferentialObjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GraduationYear` INT,
  IN `GraduationSchool` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `System` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Mark1` DOUBLE,
  IN `Mark2` DOUBLE,
  IN `Mark3` DOUBLE,
  IN `Mark4` DOUBLE,
  IN `Mark5` DOUBLE,
  IN `Mark6` DOUBLE,
  IN `Mark7` DOUBLE,
  IN `SummaryMark` DOUBLE,
  IN `EthicMark` DOUBLE,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReceiveDiploma` TINYINT(1),
  IN `IsReceiveTempDiploma` TINYINT(1),
  IN `IsReceiveImage` TINYINT(1),
  IN `IsReceiveCandidateForm` TINYINT(1),
  IN `IsReceiveTranscripts` TINYINT(1),
  IN `IsReceiveHousehold` TINYINT(1),
  IN `IsReceiveHealthCer` TINYINT(1),
  IN `IsReceivePreferentialObjectCer` TINYINT(1),
  IN `IsReceiveNotifyCopy` TINYINT(1),
  IN `IsReceiveAssure` TINYINT(1),
  IN `IsReceived` TINYINT(1),
  IN `ReceiveDate` DATETIME,
  IN `ReceiveUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsSendNotice` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentCollectionCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FatherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FatherJob` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FatherAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MortherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MortherJob` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MortherAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GraduationLevel` INT,
  IN `Experience` INT,
  IN `SpecialBranchID3` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Result` INT,
  IN `PreferentialObjectID2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PreferentialObjectID3` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactEmail` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReceivePersonCer` TINYINT(1),
  IN `IsReceivePersonInfo` TINYINT(1),
  IN `IsDeptDiploma` TINYINT(1),
  IN `AcademicRecords` TINYINT(1),
  IN `CerNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicLevel1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicLevel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicLevel3` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicLevel4` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicLevel5` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicLevel6` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicLevel7` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchIDOk` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveDate` DATETIME,
  IN `CompanyID` INT,
  IN `RegisterPerson` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Units` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Fee` DECIMAL(18,4),
  IN `LevelStudentID` INT,
  IN `LevelClass` INT,
  IN `SchoolID` INT,
  IN `GroupNumber` INT,
  IN `ShirtSize` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ShoesSize` INT,
  IN `IsReturnMoney` TINYINT(1),
  IN `SourceInfoID` INT,
  IN `PromotionID` INT,
  IN `PromotionOtherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DiscountPercentFee` DOUBLE,
  IN `DiscountFee` INT,
  IN `LiveAddressEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Mobi` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LogicClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WebStudentCollectionID` BIGINT
)
BEGIN
  INSERT INTO `SIM_StudentCollection` (`StudentCollectionPeriodID`, `ExamStudentNumber`, `StudentFirstName`, `StudentLastName`, `FullnameEn`, `BirthDay`, `BirthMonth`, `BirthYear`, `BirthDateText`, `Gender`, `EthnicityID`, `ReligionID`, `BirthPlace`, `OriginPlace`, `LiveAddress`, `LiveProvinceID`, `LiveDistrictID`, `LiveWardID`, `LiveVillageID`, `Tel`, `Email`, `PersonID`, `PersionIDDate`, `PersionIDPlace`, `ContactName`, `ContactAddress`, `ContactTel`, `ComponentFamilyID`, `AreaID`, `PreferentialObjectID`, `GraduationYear`, `GraduationSchool`, `System`, `Mark1`, `Mark2`, `Mark3`, `Mark4`, `Mark5`, `Mark6`, `Mark7`, `SummaryMark`, `EthicMark`, `SpecialBranchID`, `SpecialBranchID2`, `IsReceiveDiploma`, `IsReceiveTempDiploma`, `IsReceiveImage`, `IsReceiveCandidateForm`, `IsReceiveTranscripts`, `IsReceiveHousehold`, `IsReceiveHealthCer`, `IsReceivePreferentialObjectCer`, `IsReceiveNotifyCopy`, `IsReceiveAssure`, `IsReceived`, `ReceiveDate`, `ReceiveUser`, `IsSendNotice`, `CreatedUser`, `StudentCollectionCode`, `FatherName`, `FatherJob`, `FatherAddress`, `MortherName`, `MortherJob`, `MortherAddress`, `GraduationLevel`, `Experience`, `SpecialBranchID3`, `Result`, `PreferentialObjectID2`, `PreferentialObjectID3`, `ContactEmail`, `IsReceivePersonCer`, `IsReceivePersonInfo`, `IsDeptDiploma`, `AcademicRecords`, `CerNo`, `Description`, `EthicLevel1`, `EthicLevel2`, `EthicLevel3`, `EthicLevel4`, `EthicLevel5`, `EthicLevel6`, `EthicLevel7`, `SpecialBranchIDOk`, `LiveDate`, `CompanyID`, `RegisterPerson`, `Units`, `ClassID`, `Fee`, `LevelStudentID`, `LevelClass`, `SchoolID`, `GroupNumber`, `ShirtSize`, `ShoesSize`, `IsReturnMoney`, `SourceInfoID`, `PromotionID`, `PromotionOtherName`, `DiscountPercentFee`, `DiscountFee`, `LiveAddressEn`, `Mobi`, `LogicClassID`, `WebStudentCollectionID`, `CreatedDate`)
  VALUES (`StudentCollectionPeriodID`, `ExamStudentNumber`, `StudentFirstName`, `StudentLastName`, `FullnameEn`, `BirthDay`, `BirthMonth`, `BirthYear`, `BirthDateText`, IFNULL(`Gender`, 0), `EthnicityID`, `ReligionID`, `BirthPlace`, `OriginPlace`, `LiveAddress`, `LiveProvinceID`, `LiveDistrictID`, `LiveWardID`, `LiveVillageID`, `Tel`, `Email`, `PersonID`, `PersionIDDate`, `PersionIDPlace`, `ContactName`, `ContactAddress`, `ContactTel`, `ComponentFamilyID`, `AreaID`, `PreferentialObjectID`, `GraduationYear`, `GraduationSchool`, `System`, `Mark1`, `Mark2`, `Mark3`, `Mark4`, `Mark5`, `Mark6`, `Mark7`, `SummaryMark`, `EthicMark`, `SpecialBranchID`, `SpecialBranchID2`, IFNULL(`IsReceiveDiploma`, 0), IFNULL(`IsReceiveTempDiploma`, 0), IFNULL(`IsReceiveImage`, 0), IFNULL(`IsReceiveCandidateForm`, 0), IFNULL(`IsReceiveTranscripts`, 0), IFNULL(`IsReceiveHousehold`, 0), IFNULL(`IsReceiveHealthCer`, 0), IFNULL(`IsReceivePreferentialObjectCer`, 0), IFNULL(`IsReceiveNotifyCopy`, 0), IFNULL(`IsReceiveAssure`, 0), IFNULL(`IsReceived`, 0), `ReceiveDate`, `ReceiveUser`, IFNULL(`IsSendNotice`, 0), `CreatedUser`, `StudentCollectionCode`, `FatherName`, `FatherJob`, `FatherAddress`, `MortherName`, `MortherJob`, `MortherAddress`, `GraduationLevel`, `Experience`, `SpecialBranchID3`, `Result`, `PreferentialObjectID2`, `PreferentialObjectID3`, `ContactEmail`, IFNULL(`IsReceivePersonCer`, 0), IFNULL(`IsReceivePersonInfo`, 0), IFNULL(`IsDeptDiploma`, 0), IFNULL(`AcademicRecords`, 0), `CerNo`, `Description`, `EthicLevel1`, `EthicLevel2`, `EthicLevel3`, `EthicLevel4`, `EthicLevel5`, `EthicLevel6`, `EthicLevel7`, `SpecialBranchIDOk`, `LiveDate`, `CompanyID`, `RegisterPerson`, `Units`, `ClassID`, `Fee`, `LevelStudentID`, `LevelClass`, `SchoolID`, `GroupNumber`, `ShirtSize`, `ShoesSize`, IFNULL(`IsReturnMoney`, 0), `SourceInfoID`, `PromotionID`, `PromotionOtherName`, `DiscountPercentFee`, `DiscountFee`, `LiveAddressEn`, `Mobi`, `LogicClassID`, `WebStudentCollectionID`, NOW());
  SELECT LAST_INSERT_ID() AS `StudentCollectionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentCollection_EDIT`(
  IN `StudentCollectionID` BIGINT,
  IN `StudentCollectionPeriodID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExamStudentNumber` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentFirstName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentLastName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FullnameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthDay` INT,
  IN `BirthMonth` INT,
  IN `BirthYear` INT,
  IN `BirthDateText` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Gender` TINYINT(1),
  IN `EthnicityID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReligionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthPlace` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OriginPlace` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveDistrictID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveWardID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveVillageID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Tel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Email` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersonID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersionIDDate` DATETIME,
  IN `PersionIDPlace` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactTel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ComponentFamilyID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AreaID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PreferentialObjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GraduationYear` INT,
  IN `GraduationSchool` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `System` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Mark1` DOUBLE,
  IN `Mark2` DOUBLE,
  IN `Mark3` DOUBLE,
  IN `Mark4` DOUBLE,
  IN `Mark5` DOUBLE,
  IN `Mark6` DOUBLE,
  IN `Mark7` DOUBLE,
  IN `SummaryMark` DOUBLE,
  IN `EthicMark` DOUBLE,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReceiveDiploma` TINYINT(1),
  IN `IsReceiveTempDiploma` TINYINT(1),
  IN `IsReceiveImage` TINYINT(1),
  IN `IsReceiveCandidateForm` TINYINT(1),
  IN `IsReceiveTranscripts` TINYINT(1),
  IN `IsReceiveHousehold` TINYINT(1),
  IN `IsReceiveHealthCer` TINYINT(1),
  IN `IsReceivePreferentialObjectCer` TINYINT(1),
  IN `IsReceiveNotifyCopy` TINYINT(1),
  IN `IsReceiveAssure` TINYINT(1),
  IN `IsReceived` TINYINT(1),
  IN `ReceiveDate` DATETIME,
  IN `ReceiveUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsSendNotice` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentCollectionCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FatherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FatherJob` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FatherAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MortherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MortherJob` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MortherAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GraduationLevel` INT,
  IN `Experience` INT,
  IN `SpecialBranchID3` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Result` INT,
  IN `PreferentialObjectID2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PreferentialObjectID3` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactEmail` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReceivePersonCer` TINYINT(1),
  IN `IsReceivePersonInfo` TINYINT(1),
  IN `IsDeptDiploma` TINYINT(1),
  IN `AcademicRecords` TINYINT(1),
  IN `CerNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicLevel1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicLevel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicLevel3` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicLevel4` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicLevel5` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicLevel6` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicLevel7` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchIDOk` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveDate` DATETIME,
  IN `CompanyID` INT,
  IN `RegisterPerson` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Units` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Fee` DECIMAL(18,4),
  IN `LevelStudentID` INT,
  IN `LevelClass` INT,
  IN `SchoolID` INT,
  IN `GroupNumber` INT,
  IN `ShirtSize` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ShoesSize` INT,
  IN `IsReturnMoney` TINYINT(1),
  IN `SourceInfoID` INT,
  IN `PromotionID` INT,
  IN `PromotionOtherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DiscountPercentFee` DOUBLE,
  IN `DiscountFee` INT,
  IN `LiveAddressEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Mobi` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LogicClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WebStudentCollectionID` BIGINT
)
BEGIN
  UPDATE `SIM_StudentCollection` t SET
    t.`StudentCollectionPeriodID` = `StudentCollectionPeriodID`,
    t.`ExamStudentNumber` = `ExamStudentNumber`,
    t.`StudentFirstName` = `StudentFirstName`,
    t.`StudentLastName` = `StudentLastName`,
    t.`FullnameEn` = `FullnameEn`,
    t.`BirthDay` = `BirthDay`,
    t.`BirthMonth` = `BirthMonth`,
    t.`BirthYear` = `BirthYear`,
    t.`BirthDateText` = `BirthDateText`,
    t.`Gender` = IFNULL(`Gender`, t.`Gender`),
    t.`EthnicityID` = `EthnicityID`,
    t.`ReligionID` = `ReligionID`,
    t.`BirthPlace` = `BirthPlace`,
    t.`OriginPlace` = `OriginPlace`,
    t.`LiveAddress` = `LiveAddress`,
    t.`LiveProvinceID` = `LiveProvinceID`,
    t.`LiveDistrictID` = `LiveDistrictID`,
    t.`LiveWardID` = `LiveWardID`,
    t.`LiveVillageID` = `LiveVillageID`,
    t.`Tel` = `Tel`,
    t.`Email` = `Email`,
    t.`PersonID` = `PersonID`,
    t.`PersionIDDate` = `PersionIDDate`,
    t.`PersionIDPlace` = `PersionIDPlace`,
    t.`ContactName` = `ContactName`,
    t.`ContactAddress` = `ContactAddress`,
    t.`ContactTel` = `ContactTel`,
    t.`ComponentFamilyID` = `ComponentFamilyID`,
    t.`AreaID` = `AreaID`,
    t.`PreferentialObjectID` = `PreferentialObjectID`,
    t.`GraduationYear` = `GraduationYear`,
    t.`GraduationSchool` = `GraduationSchool`,
    t.`System` = `System`,
    t.`Mark1` = `Mark1`,
    t.`Mark2` = `Mark2`,
    t.`Mark3` = `Mark3`,
    t.`Mark4` = `Mark4`,
    t.`Mark5` = `Mark5`,
    t.`Mark6` = `Mark6`,
    t.`Mark7` = `Mark7`,
    t.`SummaryMark` = `SummaryMark`,
    t.`EthicMark` = `EthicMark`,
    t.`SpecialBranchID` = `SpecialBranchID`,
    t.`SpecialBranchID2` = `SpecialBranchID2`,
    t.`IsReceiveDiploma` = IFNULL(`IsReceiveDiploma`, t.`IsReceiveDiploma`),
    t.`IsReceiveTempDiploma` = IFNULL(`IsReceiveTempDiploma`, t.`IsReceiveTempDiploma`),
    t.`IsReceiveImage` = IFNULL(`IsReceiveImage`, t.`IsReceiveImage`),
    t.`IsReceiveCandidateForm` = IFNULL(`IsReceiveCandidateForm`, t.`IsReceiveCandidateForm`),
    t.`IsReceiveTranscripts` = IFNULL(`IsReceiveTranscripts`, t.`IsReceiveTranscripts`),
    t.`IsReceiveHousehold` = IFNULL(`IsReceiveHousehold`, t.`IsReceiveHousehold`),
    t.`IsReceiveHealthCer` = IFNULL(`IsReceiveHealthCer`, t.`IsReceiveHealthCer`),
    t.`IsReceivePreferentialObjectCer` = IFNULL(`IsReceivePreferentialObjectCer`, t.`IsReceivePreferentialObjectCer`),
    t.`IsReceiveNotifyCopy` = IFNULL(`IsReceiveNotifyCopy`, t.`IsReceiveNotifyCopy`),
    t.`IsReceiveAssure` = IFNULL(`IsReceiveAssure`, t.`IsReceiveAssure`),
    t.`IsReceived` = IFNULL(`IsReceived`, t.`IsReceived`),
    t.`ReceiveDate` = `ReceiveDate`,
    t.`ReceiveUser` = `ReceiveUser`,
    t.`IsSendNotice` = IFNULL(`IsSendNotice`, t.`IsSendNotice`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`StudentCollectionCode` = `StudentCollectionCode`,
    t.`FatherName` = `FatherName`,
    t.`FatherJob` = `FatherJob`,
    t.`FatherAddress` = `FatherAddress`,
    t.`MortherName` = `MortherName`,
    t.`MortherJob` = `MortherJob`,
    t.`MortherAddress` = `MortherAddress`,
    t.`GraduationLevel` = `GraduationLevel`,
    t.`Experience` = `Experience`,
    t.`SpecialBranchID3` = `SpecialBranchID3`,
    t.`Result` = `Result`,
    t.`PreferentialObjectID2` = `PreferentialObjectID2`,
    t.`PreferentialObjectID3` = `PreferentialObjectID3`,
    t.`ContactEmail` = `ContactEmail`,
    t.`IsReceivePersonCer` = IFNULL(`IsReceivePersonCer`, t.`IsReceivePersonCer`),
    t.`IsReceivePersonInfo` = IFNULL(`IsReceivePersonInfo`, t.`IsReceivePersonInfo`),
    t.`IsDeptDiploma` = IFNULL(`IsDeptDiploma`, t.`IsDeptDiploma`),
    t.`AcademicRecords` = IFNULL(`AcademicRecords`, t.`AcademicRecords`),
    t.`CerNo` = `CerNo`,
    t.`Description` = `Description`,
    t.`EthicLevel1` = `EthicLevel1`,
    t.`EthicLevel2` = `EthicLevel2`,
    t.`EthicLevel3` = `EthicLevel3`,
    t.`EthicLevel4` = `EthicLevel4`,
    t.`EthicLevel5` = `EthicLevel5`,
    t.`EthicLevel6` = `EthicLevel6`,
    t.`EthicLevel7` = `EthicLevel7`,
    t.`SpecialBranchIDOk` = `SpecialBranchIDOk`,
    t.`LiveDate` = `LiveDate`,
    t.`CompanyID` = `CompanyID`,
    t.`RegisterPerson` = `RegisterPerson`,
    t.`Units` = `Units`,
    t.`ClassID` = `ClassID`,
    t.`Fee` = `Fee`,
    t.`LevelStudentID` = `LevelStudentID`,
    t.`LevelClass` = `LevelClass`,
    t.`SchoolID` = `SchoolID`,
    t.`GroupNumber` = `GroupNumber`,
    t.`ShirtSize` = `ShirtSize`,
    t.`ShoesSize` = `ShoesSize`,
    t.`IsReturnMoney` = IFNULL(`IsReturnMoney`, t.`IsReturnMoney`),
    t.`SourceInfoID` = `SourceInfoID`,
    t.`PromotionID` = `PromotionID`,
    t.`PromotionOtherName` = `PromotionOtherName`,
    t.`DiscountPercentFee` = `DiscountPercentFee`,
    t.`DiscountFee` = `DiscountFee`,
    t.`LiveAddressEn` = `LiveAddressEn`,
    t.`Mobi` = `Mobi`,
    t.`LogicClassID` = `LogicClassID`,
    t.`WebStudentCollectionID` = `WebStudentCollectionID`,
    t.`UpdatedDate` = NOW()
  WHERE t.`StudentCollectionID` = `StudentCollectionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentCollection_DELETE`(
  IN `StudentCollectionID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_StudentCollection` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`StudentCollectionID` = `StudentCollectionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentCollection_GET`(
  IN `StudentCollectionID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_StudentCollection` t
  WHERE t.`StudentCollectionID` = `StudentCollectionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentCollection_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_StudentCollection` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`StudentCollectionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentCollection_SEARCH`(
  IN `StudentCollectionID` BIGINT,
  IN `StudentCollectionPeriodID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExamStudentNumber` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentFirstName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentLastName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FullnameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthDay` INT,
  IN `BirthMonth` INT,
  IN `BirthYear` INT,
  IN `BirthDateText` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Gender` TINYINT(1),
  IN `EthnicityID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReligionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthPlace` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OriginPlace` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveProvinceID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveDistrictID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveWardID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveVillageID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Tel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Email` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersonID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersionIDDate` DATETIME,
  IN `PersionIDPlace` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactTel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ComponentFamilyID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AreaID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PreferentialObjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GraduationYear` INT,
  IN `GraduationSchool` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `System` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Mark1` DOUBLE,
  IN `Mark2` DOUBLE,
  IN `Mark3` DOUBLE,
  IN `Mark4` DOUBLE,
  IN `Mark5` DOUBLE,
  IN `Mark6` DOUBLE,
  IN `Mark7` DOUBLE,
  IN `SummaryMark` DOUBLE,
  IN `EthicMark` DOUBLE,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReceiveDiploma` TINYINT(1),
  IN `IsReceiveTempDiploma` TINYINT(1),
  IN `IsReceiveImage` TINYINT(1),
  IN `IsReceiveCandidateForm` TINYINT(1),
  IN `IsReceiveTranscripts` TINYINT(1),
  IN `IsReceiveHousehold` TINYINT(1),
  IN `IsReceiveHealthCer` TINYINT(1),
  IN `IsReceivePreferentialObjectCer` TINYINT(1),
  IN `IsReceiveNotifyCopy` TINYINT(1),
  IN `IsReceiveAssure` TINYINT(1),
  IN `IsReceived` TINYINT(1),
  IN `ReceiveDate` DATETIME,
  IN `ReceiveUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsSendNotice` TINYINT(1),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDeleted` TINYINT(1),
  IN `DeletedDate` DATETIME,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentCollectionCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FatherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FatherJob` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FatherAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MortherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MortherJob` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MortherAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GraduationLevel` INT,
  IN `Experience` INT,
  IN `SpecialBranchID3` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Result` INT,
  IN `PreferentialObjectID2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PreferentialObjectID3` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactEmail` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsReceivePersonCer` TINYINT(1),
  IN `IsReceivePersonInfo` TINYINT(1),
  IN `IsDeptDiploma` TINYINT(1),
  IN `AcademicRecords` TINYINT(1),
  IN `CerNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicLevel1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicLevel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicLevel3` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicLevel4` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicLevel5` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicLevel6` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicLevel7` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchIDOk` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveDate` DATETIME,
  IN `CompanyID` INT,
  IN `RegisterPerson` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Units` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Fee` DECIMAL(18,4),
  IN `LevelStudentID` INT,
  IN `LevelClass` INT,
  IN `SchoolID` INT,
  IN `GroupNumber` INT,
  IN `ShirtSize` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ShoesSize` INT,
  IN `IsReturnMoney` TINYINT(1),
  IN `SourceInfoID` INT,
  IN `PromotionID` INT,
  IN `PromotionOtherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DiscountPercentFee` DOUBLE,
  IN `DiscountFee` INT,
  IN `LiveAddressEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Mobi` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LogicClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WebStudentCollectionID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_StudentCollection` t
  WHERE (`StudentCollectionID` IS NULL OR t.`StudentCollectionID` = `StudentCollectionID`)
    AND (`StudentCollectionPeriodID` IS NULL OR `StudentCollectionPeriodID` = '' OR t.`StudentCollectionPeriodID` = `StudentCollectionPeriodID`)
    AND (`ExamStudentNumber` IS NULL OR `ExamStudentNumber` = '' OR t.`ExamStudentNumber` = `ExamStudentNumber`)
    AND (`StudentFirstName` IS NULL OR `StudentFirstName` = '' OR t.`StudentFirstName` = `StudentFirstName`)
    AND (`StudentLastName` IS NULL OR `StudentLastName` = '' OR t.`StudentLastName` = `StudentLastName`)
    AND (`FullnameEn` IS NULL OR `FullnameEn` = '' OR t.`FullnameEn` = `FullnameEn`)
    AND (`BirthDay` IS NULL OR t.`BirthDay` = `BirthDay`)
    AND (`BirthMonth` IS NULL OR t.`BirthMonth` = `BirthMonth`)
    AND (`BirthYear` IS NULL OR t.`BirthYear` = `BirthYear`)
    AND (`BirthDateText` IS NULL OR `BirthDateText` = '' OR t.`BirthDateText` = `BirthDateText`)
    AND (`Gender` IS NULL OR t.`Gender` = `Gender`)
    AND (`EthnicityID` IS NULL OR `EthnicityID` = '' OR t.`EthnicityID` = `EthnicityID`)
    AND (`ReligionID` IS NULL OR `ReligionID` = '' OR t.`ReligionID` = `ReligionID`)
    AND (`BirthPlace` IS NULL OR `BirthPlace` = '' OR t.`BirthPlace` = `BirthPlace`)
    AND (`OriginPlace` IS NULL OR `OriginPlace` = '' OR t.`OriginPlace` = `OriginPlace`)
    AND (`LiveAddress` IS NULL OR `LiveAddress` = '' OR t.`LiveAddress` = `LiveAddress`)
    AND (`LiveProvinceID` IS NULL OR `LiveProvinceID` = '' OR t.`LiveProvinceID` = `LiveProvinceID`)
    AND (`LiveDistrictID` IS NULL OR `LiveDistrictID` = '' OR t.`LiveDistrictID` = `LiveDistrictID`)
    AND (`LiveWardID` IS NULL OR `LiveWardID` = '' OR t.`LiveWardID` = `LiveWardID`)
    AND (`LiveVillageID` IS NULL OR `LiveVillageID` = '' OR t.`LiveVillageID` = `LiveVillageID`)
    AND (`Tel` IS NULL OR `Tel` = '' OR t.`Tel` = `Tel`)
    AND (`Email` IS NULL OR `Email` = '' OR t.`Email` = `Email`)
    AND (`PersonID` IS NULL OR `PersonID` = '' OR t.`PersonID` = `PersonID`)
    AND (`PersionIDDate` IS NULL OR t.`PersionIDDate` = `PersionIDDate`)
    AND (`PersionIDPlace` IS NULL OR `PersionIDPlace` = '' OR t.`PersionIDPlace` = `PersionIDPlace`)
    AND (`ContactName` IS NULL OR `ContactName` = '' OR t.`ContactName` = `ContactName`)
    AND (`ContactAddress` IS NULL OR `ContactAddress` = '' OR t.`ContactAddress` = `ContactAddress`)
    AND (`ContactTel` IS NULL OR `ContactTel` = '' OR t.`ContactTel` = `ContactTel`)
    AND (`ComponentFamilyID` IS NULL OR `ComponentFamilyID` = '' OR t.`ComponentFamilyID` = `ComponentFamilyID`)
    AND (`AreaID` IS NULL OR `AreaID` = '' OR t.`AreaID` = `AreaID`)
    AND (`PreferentialObjectID` IS NULL OR `PreferentialObjectID` = '' OR t.`PreferentialObjectID` = `PreferentialObjectID`)
    AND (`GraduationYear` IS NULL OR t.`GraduationYear` = `GraduationYear`)
    AND (`GraduationSchool` IS NULL OR `GraduationSchool` = '' OR t.`GraduationSchool` = `GraduationSchool`)
    AND (`System` IS NULL OR `System` = '' OR t.`System` = `System`)
    AND (`Mark1` IS NULL OR t.`Mark1` = `Mark1`)
    AND (`Mark2` IS NULL OR t.`Mark2` = `Mark2`)
    AND (`Mark3` IS NULL OR t.`Mark3` = `Mark3`)
    AND (`Mark4` IS NULL OR t.`Mark4` = `Mark4`)
    AND (`Mark5` IS NULL OR t.`Mark5` = `Mark5`)
    AND (`Mark6` IS NULL OR t.`Mark6` = `Mark6`)
    AND (`Mark7` IS NULL OR t.`Mark7` = `Mark7`)
    AND (`SummaryMark` IS NULL OR t.`SummaryMark` = `SummaryMark`)
    AND (`EthicMark` IS NULL OR t.`EthicMark` = `EthicMark`)
    AND (`SpecialBranchID` IS NULL OR `SpecialBranchID` = '' OR t.`SpecialBranchID` = `SpecialBranchID`)
    AND (`SpecialBranchID2` IS NULL OR `SpecialBranchID2` = '' OR t.`SpecialBranchID2` = `SpecialBranchID2`)
    AND (`IsReceiveDiploma` IS NULL OR t.`IsReceiveDiploma` = `IsReceiveDiploma`)
    AND (`IsReceiveTempDiploma` IS NULL OR t.`IsReceiveTempDiploma` = `IsReceiveTempDiploma`)
    AND (`IsReceiveImage` IS NULL OR t.`IsReceiveImage` = `IsReceiveImage`)
    AND (`IsReceiveCandidateForm` IS NULL OR t.`IsReceiveCandidateForm` = `IsReceiveCandidateForm`)
    AND (`IsReceiveTranscripts` IS NULL OR t.`IsReceiveTranscripts` = `IsReceiveTranscripts`)
    AND (`IsReceiveHousehold` IS NULL OR t.`IsReceiveHousehold` = `IsReceiveHousehold`)
    AND (`IsReceiveHealthCer` IS NULL OR t.`IsReceiveHealthCer` = `IsReceiveHealthCer`)
    AND (`IsReceivePreferentialObjectCer` IS NULL OR t.`IsReceivePreferentialObjectCer` = `IsReceivePreferentialObjectCer`)
    AND (`IsReceiveNotifyCopy` IS NULL OR t.`IsReceiveNotifyCopy` = `IsReceiveNotifyCopy`)
    AND (`IsReceiveAssure` IS NULL OR t.`IsReceiveAssure` = `IsReceiveAssure`)
    AND (`IsReceived` IS NULL OR t.`IsReceived` = `IsReceived`)
    AND (`ReceiveDate` IS NULL OR t.`ReceiveDate` = `ReceiveDate`)
    AND (`ReceiveUser` IS NULL OR `ReceiveUser` = '' OR t.`ReceiveUser` = `ReceiveUser`)
    AND (`IsSendNotice` IS NULL OR t.`IsSendNotice` = `IsSendNotice`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
    AND (`StudentCollectionCode` IS NULL OR `StudentCollectionCode` = '' OR t.`StudentCollectionCode` = `StudentCollectionCode`)
    AND (`FatherName` IS NULL OR `FatherName` = '' OR t.`FatherName` = `FatherName`)
    AND (`FatherJob` IS NULL OR `FatherJob` = '' OR t.`FatherJob` = `FatherJob`)
    AND (`FatherAddress` IS NULL OR `FatherAddress` = '' OR t.`FatherAddress` = `FatherAddress`)
    AND (`MortherName` IS NULL OR `MortherName` = '' OR t.`MortherName` = `MortherName`)
    AND (`MortherJob` IS NULL OR `MortherJob` = '' OR t.`MortherJob` = `MortherJob`)
    AND (`MortherAddress` IS NULL OR `MortherAddress` = '' OR t.`MortherAddress` = `MortherAddress`)
    AND (`GraduationLevel` IS NULL OR t.`GraduationLevel` = `GraduationLevel`)
    AND (`Experience` IS NULL OR t.`Experience` = `Experience`)
    AND (`SpecialBranchID3` IS NULL OR `SpecialBranchID3` = '' OR t.`SpecialBranchID3` = `SpecialBranchID3`)
    AND (`Result` IS NULL OR t.`Result` = `Result`)
    AND (`PreferentialObjectID2` IS NULL OR `PreferentialObjectID2` = '' OR t.`PreferentialObjectID2` = `PreferentialObjectID2`)
    AND (`PreferentialObjectID3` IS NULL OR `PreferentialObjectID3` = '' OR t.`PreferentialObjectID3` = `PreferentialObjectID3`)
    AND (`ContactEmail` IS NULL OR `ContactEmail` = '' OR t.`ContactEmail` = `ContactEmail`)
    AND (`IsReceivePersonCer` IS NULL OR t.`IsReceivePersonCer` = `IsReceivePersonCer`)
    AND (`IsReceivePersonInfo` IS NULL OR t.`IsReceivePersonInfo` = `IsReceivePersonInfo`)
    AND (`IsDeptDiploma` IS NULL OR t.`IsDeptDiploma` = `IsDeptDiploma`)
    AND (`AcademicRecords` IS NULL OR t.`AcademicRecords` = `AcademicRecords`)
    AND (`CerNo` IS NULL OR `CerNo` = '' OR t.`CerNo` = `CerNo`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`EthicLevel1` IS NULL OR `EthicLevel1` = '' OR t.`EthicLevel1` = `EthicLevel1`)
    AND (`EthicLevel2` IS NULL OR `EthicLevel2` = '' OR t.`EthicLevel2` = `EthicLevel2`)
    AND (`EthicLevel3` IS NULL OR `EthicLevel3` = '' OR t.`EthicLevel3` = `EthicLevel3`)
    AND (`EthicLevel4` IS NULL OR `EthicLevel4` = '' OR t.`EthicLevel4` = `EthicLevel4`)
    AND (`EthicLevel5` IS NULL OR `EthicLevel5` = '' OR t.`EthicLevel5` = `EthicLevel5`)
    AND (`EthicLevel6` IS NULL OR `EthicLevel6` = '' OR t.`EthicLevel6` = `EthicLevel6`)
    AND (`EthicLevel7` IS NULL OR `EthicLevel7` = '' OR t.`EthicLevel7` = `EthicLevel7`)
    AND (`SpecialBranchIDOk` IS NULL OR `SpecialBranchIDOk` = '' OR t.`SpecialBranchIDOk` = `SpecialBranchIDOk`)
    AND (`LiveDate` IS NULL OR t.`LiveDate` = `LiveDate`)
    AND (`CompanyID` IS NULL OR t.`CompanyID` = `CompanyID`)
    AND (`RegisterPerson` IS NULL OR `RegisterPerson` = '' OR t.`RegisterPerson` = `RegisterPerson`)
    AND (`Units` IS NULL OR `Units` = '' OR t.`Units` = `Units`)
    AND (`ClassID` IS NULL OR `ClassID` = '' OR t.`ClassID` = `ClassID`)
    AND (`Fee` IS NULL OR t.`Fee` = `Fee`)
    AND (`LevelStudentID` IS NULL OR t.`LevelStudentID` = `LevelStudentID`)
    AND (`LevelClass` IS NULL OR t.`LevelClass` = `LevelClass`)
    AND (`SchoolID` IS NULL OR t.`SchoolID` = `SchoolID`)
    AND (`GroupNumber` IS NULL OR t.`GroupNumber` = `GroupNumber`)
    AND (`ShirtSize` IS NULL OR `ShirtSize` = '' OR t.`ShirtSize` = `ShirtSize`)
    AND (`ShoesSize` IS NULL OR t.`ShoesSize` = `ShoesSize`)
    AND (`IsReturnMoney` IS NULL OR t.`IsReturnMoney` = `IsReturnMoney`)
    AND (`SourceInfoID` IS NULL OR t.`SourceInfoID` = `SourceInfoID`)
    AND (`PromotionID` IS NULL OR t.`PromotionID` = `PromotionID`)
    AND (`PromotionOtherName` IS NULL OR `PromotionOtherName` = '' OR t.`PromotionOtherName` = `PromotionOtherName`)
    AND (`DiscountPercentFee` IS NULL OR t.`DiscountPercentFee` = `DiscountPercentFee`)
    AND (`DiscountFee` IS NULL OR t.`DiscountFee` = `DiscountFee`)
    AND (`LiveAddressEn` IS NULL OR `LiveAddressEn` = '' OR t.`LiveAddressEn` = `LiveAddressEn`)
    AND (`Mobi` IS NULL OR `Mobi` = '' OR t.`Mobi` = `Mobi`)
    AND (`LogicClassID` IS NULL OR `LogicClassID` = '' OR t.`LogicClassID` = `LogicClassID`)
    AND (`WebStudentCollectionID` IS NULL OR t.`WebStudentCollectionID` = `WebStudentCollectionID`)
  ORDER BY t.`StudentCollectionID`;
END$$
DELIMITER ;

-- SIM_StudentCollectionPeriod (SimsObject/src/SIM_StudentCollectionPeriod.cs)
DROP TABLE IF EXISTS `SIM_StudentCollectionPeriod`;
CREATE TABLE `SIM_StudentCollectionPeriod` (
  `StudentCollectionPeriodID` VARCHAR(255) NOT NULL,
  `StudentCollectionPeriodName` TEXT NULL,
  `StartDate` DATETIME NULL,
  `FinishDate` DATETIME NULL,
  `CourseID` VARCHAR(255) NULL,
  `TrainingType` VARCHAR(255) NULL,
  `TrainingLevelID` VARCHAR(255) NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `StartNo` INT NULL,
  `FinishNo` INT NULL,
  `CollectionType` INT NULL,
  `Quantity` INT NULL,
  PRIMARY KEY (`StudentCollectionPeriodID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentCollectionPeriod_ADD`(
  IN `StudentCollectionPeriodID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentCollectionPeriodName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StartDate` DATETIME,
  IN `FinishDate` DATETIME,
  IN `CourseID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingType` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StartNo` INT,
  IN `FinishNo` INT,
  IN `CollectionType` INT,
  IN `Quantity` INT
)
BEGIN
  INSERT INTO `SIM_StudentCollectionPeriod` (`StudentCollectionPeriodID`, `StudentCollectionPeriodName`, `StartDate`, `FinishDate`, `CourseID`, `TrainingType`, `TrainingLevelID`, `Description`, `CreatedUser`, `StartNo`, `FinishNo`, `CollectionType`, `Quantity`, `CreatedDate`)
  VALUES (`StudentCollectionPeriodID`, `StudentCollectionPeriodName`, `StartDate`, `FinishDate`, `CourseID`, `TrainingType`, `TrainingLevelID`, `Description`, `CreatedUser`, `StartNo`, `FinishNo`, `CollectionType`, `Quantity`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentCollectionPeriod_EDIT`(
  IN `StudentCollectionPeriodID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentCollectionPeriodName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StartDate` DATETIME,
  IN `FinishDate` DATETIME,
  IN `CourseID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingType` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StartNo` INT,
  IN `FinishNo` INT,
  IN `CollectionType` INT,
  IN `Quantity` INT
)
BEGIN
  UPDATE `SIM_StudentCollectionPeriod` t SET
    t.`StudentCollectionPeriodName` = `StudentCollectionPeriodName`,
    t.`StartDate` = `StartDate`,
    t.`FinishDate` = `FinishDate`,
    t.`CourseID` = `CourseID`,
    t.`TrainingType` = `TrainingType`,
    t.`TrainingLevelID` = `TrainingLevelID`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`StartNo` = `StartNo`,
    t.`FinishNo` = `FinishNo`,
    t.`CollectionType` = `CollectionType`,
    t.`Quantity` = `Quantity`,
    t.`UpdatedDate` = NOW()
  WHERE t.`StudentCollectionPeriodID` = `StudentCollectionPeriodID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentCollectionPeriod_DELETE`(
  IN `StudentCollectionPeriodID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `SIM_StudentCollectionPeriod` t
  WHERE t.`StudentCollectionPeriodID` = `StudentCollectionPeriodID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentCollectionPeriod_GET`(
  IN `StudentCollectionPeriodID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_StudentCollectionPeriod` t
  WHERE t.`StudentCollectionPeriodID` = `StudentCollectionPeriodID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentCollectionPeriod_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_StudentCollectionPeriod` t
  ORDER BY t.`StudentCollectionPeriodID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentCollectionPeriod_SEARCH`(
  IN `StudentCollectionPeriodID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentCollectionPeriodName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StartDate` DATETIME,
  IN `FinishDate` DATETIME,
  IN `CourseID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingType` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StartNo` INT,
  IN `FinishNo` INT,
  IN `CollectionType` INT,
  IN `Quantity` INT
)
BEGIN
  SELECT t.* FROM `SIM_StudentCollectionPeriod` t
  WHERE (`StudentCollectionPeriodID` IS NULL OR `StudentCollectionPeriodID` = '' OR t.`StudentCollectionPeriodID` = `StudentCollectionPeriodID`)
    AND (`StudentCollectionPeriodName` IS NULL OR `StudentCollectionPeriodName` = '' OR t.`StudentCollectionPeriodName` = `StudentCollectionPeriodName`)
    AND (`StartDate` IS NULL OR t.`StartDate` = `StartDate`)
    AND (`FinishDate` IS NULL OR t.`FinishDate` = `FinishDate`)
    AND (`CourseID` IS NULL OR `CourseID` = '' OR t.`CourseID` = `CourseID`)
    AND (`TrainingType` IS NULL OR `TrainingType` = '' OR t.`TrainingType` = `TrainingType`)
    AND (`TrainingLevelID` IS NULL OR `TrainingLevelID` = '' OR t.`TrainingLevelID` = `TrainingLevelID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`StartNo` IS NULL OR t.`StartNo` = `StartNo`)
    AND (`FinishNo` IS NULL OR t.`FinishNo` = `FinishNo`)
    AND (`CollectionType` IS NULL OR t.`CollectionType` = `CollectionType`)
    AND (`Quantity` IS NULL OR t.`Quantity` = `Quantity`)
  ORDER BY t.`StudentCollectionPeriodID`;
END$$
DELIMITER ;

-- SIM_StudentCollectionQuota (SimsObject/src/SIM_StudentCollectionQuota.cs)
DROP TABLE IF EXISTS `SIM_StudentCollectionQuota`;
CREATE TABLE `SIM_StudentCollectionQuota` (
  `SpecialBranchID` VARCHAR(255) NOT NULL,
  `YearID` INT NOT NULL,
  `Quota` INT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`SpecialBranchID`, `YearID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentCollectionQuota_ADD`(
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `Quota` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_StudentCollectionQuota` (`SpecialBranchID`, `YearID`, `Quota`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`SpecialBranchID`, `YearID`, `Quota`, `Description`, `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentCollectionQuota_EDIT`(
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `Quota` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_StudentCollectionQuota` t SET
    t.`Quota` = `Quota`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`SpecialBranchID` = `SpecialBranchID` AND t.`YearID` = `YearID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentCollectionQuota_DELETE`(
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT
)
BEGIN
  DELETE t FROM `SIM_StudentCollectionQuota` t
  WHERE t.`SpecialBranchID` = `SpecialBranchID` AND t.`YearID` = `YearID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentCollectionQuota_GET`(
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT
)
BEGIN
  SELECT t.* FROM `SIM_StudentCollectionQuota` t
  WHERE t.`SpecialBranchID` = `SpecialBranchID` AND t.`YearID` = `YearID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentCollectionQuota_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_StudentCollectionQuota` t
  ORDER BY t.`SpecialBranchID`, t.`YearID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentCollectionQuota_SEARCH`(
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `Quota` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_StudentCollectionQuota` t
  WHERE (`SpecialBranchID` IS NULL OR `SpecialBranchID` = '' OR t.`SpecialBranchID` = `SpecialBranchID`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`Quota` IS NULL OR t.`Quota` = `Quota`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`SpecialBranchID`, t.`YearID`;
END$$
DELIMITER ;

-- SIM_StudentExpand (SimsObject/src/SIM_StudentExpand.cs)
DROP TABLE IF EXISTS `SIM_StudentExpand`;
CREATE TABLE `SIM_StudentExpand` (
  `StudentID` BIGINT NOT NULL,
  `ContactName` TEXT NULL,
  `ContactAddress` TEXT NULL,
  `ContactTel` TEXT NULL,
  `ContactName2` TEXT NULL,
  `ContactAddress2` TEXT NULL,
  `ContactTel2` TEXT NULL,
  `FatherName` TEXT NULL,
  `FatherJob` TEXT NULL,
  `FatherAddress` TEXT NULL,
  `MortherName` TEXT NULL,
  `MortherJob` TEXT NULL,
  `MortherAddress` TEXT NULL,
  `ForeignLanguageLevel` TEXT NULL,
  `ComputerLevel` TEXT NULL,
  `GraduationShool` TEXT NULL,
  `GraduationSystem` TEXT NULL,
  `GraduationYear` INT NULL,
  `ExamStudentNumber` VARCHAR(255) NULL,
  `Mark1` DOUBLE NULL,
  `Mark2` DOUBLE NULL,
  `Mark3` DOUBLE NULL,
  `Height` INT NULL,
  `Weight` INT NULL,
  `SeamanPassportNo` VARCHAR(255) NULL,
  `SeamanPassportIssued` DATETIME NULL,
  `SeamanPassportExpired` DATETIME NULL,
  `PassportNo` VARCHAR(255) NULL,
  `PassportIssued` DATETIME NULL,
  `PassportExpired` DATETIME NULL,
  `SeamanBookNo` VARCHAR(255) NULL,
  `SeamanBookIssued` DATETIME NULL,
  `SeamanBookExpired` DATETIME NULL,
  `SeaServiceCommenced` DATETIME NULL,
  `SeaWorkingExperience` INT NULL,
  `CompanyID` INT NULL,
  `Diploma` TEXT NULL,
  `GCNKNCM` TEXT NULL,
  `GCNKNCMIssued` DATETIME NULL,
  `Rank` TEXT NULL,
  `LenWorking` INT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`StudentID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentExpand_GET`(
  IN `StudentID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_StudentExpand` t
  WHERE t.`StudentID` = `StudentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentExpand_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_StudentExpand` t
  ORDER BY t.`StudentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentExpand_SEARCH`(
  IN `StudentID` BIGINT,
  IN `ContactName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactTel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactName2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactAddress2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ContactTel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FatherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FatherJob` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FatherAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MortherName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MortherJob` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MortherAddress` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ForeignLanguageLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ComputerLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GraduationShool` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GraduationSystem` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GraduationYear` INT,
  IN `ExamStudentNumber` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Mark1` DOUBLE,
  IN `Mark2` DOUBLE,
  IN `Mark3` DOUBLE,
  IN `Height` INT,
  IN `Weight` INT,
  IN `SeamanPassportNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SeamanPassportIssued` DATETIME,
  IN `SeamanPassportExpired` DATETIME,
  IN `PassportNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PassportIssued` DATETIME,
  IN `PassportExpired` DATETIME,
  IN `SeamanBookNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SeamanBookIssued` DATETIME,
  IN `SeamanBookExpired` DATETIME,
  IN `SeaServiceCommenced` DATETIME,
  IN `SeaWorkingExperience` INT,
  IN `CompanyID` INT,
  IN `Diploma` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GCNKNCM` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `GCNKNCMIssued` DATETIME,
  IN `Rank` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LenWorking` INT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_StudentExpand` t
  WHERE (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`ContactName` IS NULL OR `ContactName` = '' OR t.`ContactName` = `ContactName`)
    AND (`ContactAddress` IS NULL OR `ContactAddress` = '' OR t.`ContactAddress` = `ContactAddress`)
    AND (`ContactTel` IS NULL OR `ContactTel` = '' OR t.`ContactTel` = `ContactTel`)
    AND (`ContactName2` IS NULL OR `ContactName2` = '' OR t.`ContactName2` = `ContactName2`)
    AND (`ContactAddress2` IS NULL OR `ContactAddress2` = '' OR t.`ContactAddress2` = `ContactAddress2`)
    AND (`ContactTel2` IS NULL OR `ContactTel2` = '' OR t.`ContactTel2` = `ContactTel2`)
    AND (`FatherName` IS NULL OR `FatherName` = '' OR t.`FatherName` = `FatherName`)
    AND (`FatherJob` IS NULL OR `FatherJob` = '' OR t.`FatherJob` = `FatherJob`)
    AND (`FatherAddress` IS NULL OR `FatherAddress` = '' OR t.`FatherAddress` = `FatherAddress`)
    AND (`MortherName` IS NULL OR `MortherName` = '' OR t.`MortherName` = `MortherName`)
    AND (`MortherJob` IS NULL OR `MortherJob` = '' OR t.`MortherJob` = `MortherJob`)
    AND (`MortherAddress` IS NULL OR `MortherAddress` = '' OR t.`MortherAddress` = `MortherAddress`)
    AND (`ForeignLanguageLevel` IS NULL OR `ForeignLanguageLevel` = '' OR t.`ForeignLanguageLevel` = `ForeignLanguageLevel`)
    AND (`ComputerLevel` IS NULL OR `ComputerLevel` = '' OR t.`ComputerLevel` = `ComputerLevel`)
    AND (`GraduationShool` IS NULL OR `GraduationShool` = '' OR t.`GraduationShool` = `GraduationShool`)
    AND (`GraduationSystem` IS NULL OR `GraduationSystem` = '' OR t.`GraduationSystem` = `GraduationSystem`)
    AND (`GraduationYear` IS NULL OR t.`GraduationYear` = `GraduationYear`)
    AND (`ExamStudentNumber` IS NULL OR `ExamStudentNumber` = '' OR t.`ExamStudentNumber` = `ExamStudentNumber`)
    AND (`Mark1` IS NULL OR t.`Mark1` = `Mark1`)
    AND (`Mark2` IS NULL OR t.`Mark2` = `Mark2`)
    AND (`Mark3` IS NULL OR t.`Mark3` = `Mark3`)
    AND (`Height` IS NULL OR t.`Height` = `Height`)
    AND (`Weight` IS NULL OR t.`Weight` = `Weight`)
    AND (`SeamanPassportNo` IS NULL OR `SeamanPassportNo` = '' OR t.`SeamanPassportNo` = `SeamanPassportNo`)
    AND (`SeamanPassportIssued` IS NULL OR t.`SeamanPassportIssued` = `SeamanPassportIssued`)
    AND (`SeamanPassportExpired` IS NULL OR t.`SeamanPassportExpired` = `SeamanPassportExpired`)
    AND (`PassportNo` IS NULL OR `PassportNo` = '' OR t.`PassportNo` = `PassportNo`)
    AND (`PassportIssued` IS NULL OR t.`PassportIssued` = `PassportIssued`)
    AND (`PassportExpired` IS NULL OR t.`PassportExpired` = `PassportExpired`)
    AND (`SeamanBookNo` IS NULL OR `SeamanBookNo` = '' OR t.`SeamanBookNo` = `SeamanBookNo`)
    AND (`SeamanBookIssued` IS NULL OR t.`SeamanBookIssued` = `SeamanBookIssued`)
    AND (`SeamanBookExpired` IS NULL OR t.`SeamanBookExpired` = `SeamanBookExpired`)
    AND (`SeaServiceCommenced` IS NULL OR t.`SeaServiceCommenced` = `SeaServiceCommenced`)
    AND (`SeaWorkingExperience` IS NULL OR t.`SeaWorkingExperience` = `SeaWorkingExperience`)
    AND (`CompanyID` IS NULL OR t.`CompanyID` = `CompanyID`)
    AND (`Diploma` IS NULL OR `Diploma` = '' OR t.`Diploma` = `Diploma`)
    AND (`GCNKNCM` IS NULL OR `GCNKNCM` = '' OR t.`GCNKNCM` = `GCNKNCM`)
    AND (`GCNKNCMIssued` IS NULL OR t.`GCNKNCMIssued` = `GCNKNCMIssued`)
    AND (`Rank` IS NULL OR `Rank` = '' OR t.`Rank` = `Rank`)
    AND (`LenWorking` IS NULL OR t.`LenWorking` = `LenWorking`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`StudentID`;
END$$
DELIMITER ;

-- SIM_StudentHistoryWorking (SimsObject/src/SIM_StudentHistoryWorking.cs)
DROP TABLE IF EXISTS `SIM_StudentHistoryWorking`;
CREATE TABLE `SIM_StudentHistoryWorking` (
  `HistoryWorkingID` BIGINT NOT NULL AUTO_INCREMENT,
  `StudentID` BIGINT NULL,
  `ShipID` INT NULL,
  `Rank` TEXT NULL,
  `WorkingFrom` DATETIME NULL,
  `WorkingTo` DATETIME NULL,
  `LenWorking` INT NULL,
  `Remark` TEXT NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`HistoryWorkingID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentHistoryWorking_ADD`(
  IN `StudentID` BIGINT,
  IN `ShipID` INT,
  IN `Rank` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WorkingFrom` DATETIME,
  IN `WorkingTo` DATETIME,
  IN `LenWorking` INT,
  IN `Remark` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_StudentHistoryWorking` (`StudentID`, `ShipID`, `Rank`, `WorkingFrom`, `WorkingTo`, `LenWorking`, `Remark`, `CreatedUser`)
  VALUES (`StudentID`, `ShipID`, `Rank`, `WorkingFrom`, `WorkingTo`, `LenWorking`, `Remark`, `CreatedUser`);
  SELECT LAST_INSERT_ID() AS `HistoryWorkingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentHistoryWorking_EDIT`(
  IN `HistoryWorkingID` BIGINT,
  IN `StudentID` BIGINT,
  IN `ShipID` INT,
  IN `Rank` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WorkingFrom` DATETIME,
  IN `WorkingTo` DATETIME,
  IN `LenWorking` INT,
  IN `Remark` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_StudentHistoryWorking` t SET
    t.`StudentID` = `StudentID`,
    t.`ShipID` = `ShipID`,
    t.`Rank` = `Rank`,
    t.`WorkingFrom` = `WorkingFrom`,
    t.`WorkingTo` = `WorkingTo`,
    t.`LenWorking` = `LenWorking`,
    t.`Remark` = `Remark`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`HistoryWorkingID` = `HistoryWorkingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentHistoryWorking_DELETE`(
  IN `HistoryWorkingID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_StudentHistoryWorking` t
  WHERE t.`HistoryWorkingID` = `HistoryWorkingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentHistoryWorking_GET`(
  IN `HistoryWorkingID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_StudentHistoryWorking` t
  WHERE t.`HistoryWorkingID` = `HistoryWorkingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentHistoryWorking_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_StudentHistoryWorking` t
  ORDER BY t.`HistoryWorkingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentHistoryWorking_SEARCH`(
  IN `HistoryWorkingID` BIGINT,
  IN `StudentID` BIGINT,
  IN `ShipID` INT,
  IN `Rank` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `WorkingFrom` DATETIME,
  IN `WorkingTo` DATETIME,
  IN `LenWorking` INT,
  IN `Remark` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_StudentHistoryWorking` t
  WHERE (`HistoryWorkingID` IS NULL OR t.`HistoryWorkingID` = `HistoryWorkingID`)
    AND (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`ShipID` IS NULL OR t.`ShipID` = `ShipID`)
    AND (`Rank` IS NULL OR `Rank` = '' OR t.`Rank` = `Rank`)
    AND (`WorkingFrom` IS NULL OR t.`WorkingFrom` = `WorkingFrom`)
    AND (`WorkingTo` IS NULL OR t.`WorkingTo` = `WorkingTo`)
    AND (`LenWorking` IS NULL OR t.`LenWorking` = `LenWorking`)
    AND (`Remark` IS NULL OR `Remark` = '' OR t.`Remark` = `Remark`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`HistoryWorkingID`;
END$$
DELIMITER ;

-- SIM_StudentList (SimsObject/src/SIM_StudentList.cs)
DROP TABLE IF EXISTS `SIM_StudentList`;
CREATE TABLE `SIM_StudentList` (
  `StudentID` BIGINT NOT NULL,
  `OrderIndex` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`StudentID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentList_ADD`(
  IN `StudentID` BIGINT,
  IN `OrderIndex` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_StudentList` (`StudentID`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`StudentID`, `OrderIndex`, `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentList_EDIT`(
  IN `StudentID` BIGINT,
  IN `OrderIndex` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_StudentList` t SET
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`StudentID` = `StudentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentList_DELETE`(
  IN `StudentID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_StudentList` t
  WHERE t.`StudentID` = `StudentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentList_GET`(
  IN `StudentID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_StudentList` t
  WHERE t.`StudentID` = `StudentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentList_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_StudentList` t
  ORDER BY t.`StudentID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentList_SEARCH`(
  IN `StudentID` BIGINT,
  IN `OrderIndex` BIGINT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_StudentList` t
  WHERE (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`StudentID`;
END$$
DELIMITER ;

-- SIM_StudentPosition (SimsObject/src/SIM_StudentPosition.cs)
DROP TABLE IF EXISTS `SIM_StudentPosition`;
CREATE TABLE `SIM_StudentPosition` (
  `StudentPositionID` INT NOT NULL AUTO_INCREMENT,
  `StudentPositionCode` VARCHAR(255) NULL,
  `StudentPositionName` TEXT NULL,
  `AddMark` DECIMAL(18,4) NULL,
  `OrderIndex` INT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `IsSystem` TINYINT(1) NOT NULL DEFAULT 0,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`StudentPositionID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentPosition_ADD`(
  IN `StudentPositionCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentPositionName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AddMark` DECIMAL(18,4),
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_StudentPosition` (`StudentPositionCode`, `StudentPositionName`, `AddMark`, `OrderIndex`, `IsDefault`, `IsActived`, `IsSystem`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`StudentPositionCode`, `StudentPositionName`, `AddMark`, `OrderIndex`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), IFNULL(`IsSystem`, 0), `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `StudentPositionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentPosition_EDIT`(
  IN `StudentPositionID` INT,
  IN `StudentPositionCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentPositionName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AddMark` DECIMAL(18,4),
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_StudentPosition` t SET
    t.`StudentPositionCode` = `StudentPositionCode`,
    t.`StudentPositionName` = `StudentPositionName`,
    t.`AddMark` = `AddMark`,
    t.`OrderIndex` = `OrderIndex`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`IsSystem` = IFNULL(`IsSystem`, t.`IsSystem`),
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`StudentPositionID` = `StudentPositionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentPosition_DELETE`(
  IN `StudentPositionID` INT
)
BEGIN
  DELETE t FROM `SIM_StudentPosition` t
  WHERE t.`StudentPositionID` = `StudentPositionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentPosition_GET`(
  IN `StudentPositionID` INT
)
BEGIN
  SELECT t.* FROM `SIM_StudentPosition` t
  WHERE t.`StudentPositionID` = `StudentPositionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentPosition_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_StudentPosition` t
  ORDER BY t.`StudentPositionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_StudentPosition_SEARCH`(
  IN `StudentPositionID` INT,
  IN `StudentPositionCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentPositionName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AddMark` DECIMAL(18,4),
  IN `OrderIndex` INT,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `IsSystem` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_StudentPosition` t
  WHERE (`StudentPositionID` IS NULL OR t.`StudentPositionID` = `StudentPositionID`)
    AND (`StudentPositionCode` IS NULL OR `StudentPositionCode` = '' OR t.`StudentPositionCode` = `StudentPositionCode`)
    AND (`StudentPositionName` IS NULL OR `StudentPositionName` = '' OR t.`StudentPositionName` = `StudentPositionName`)
    AND (`AddMark` IS NULL OR t.`AddMark` = `AddMark`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`IsSystem` IS NULL OR t.`IsSystem` = `IsSystem`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`StudentPositionID`;
END$$
DELIMITER ;

-- SIM_Subject (SimsObject/src/SIM_Subject.cs)
-- SIM_Subject_Get/_GetAll/_Add/_Delete/_Search (= SimsObject's _GET/_GETALL/_ADD/_DELETE/_SEARCH): 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_Subject`;
CREATE TABLE `SIM_Subject` (
  `SubjectID` VARCHAR(50) NOT NULL,
  `SubjectName` VARCHAR(255) NULL,
  `SubjectShortName` VARCHAR(255) NULL,
  `SubjectGroupID` VARCHAR(50) NULL,
  `TheoryQuantity` INT NULL,
  `PracticeQuantity` INT NULL,
  `TestQuantity` INT NULL,
  `UnitText` INT NULL,
  `SetType` VARCHAR(255) NULL,
  `TheoryRoomType` INT NULL,
  `PracticeRoomType` INT NULL,
  `SubjectType` INT NULL,
  `SubjectKind` INT NULL,
  `QuantityGroupForSession` VARCHAR(255) NULL,
  `AllowScheduling` TINYINT(1) NULL,
  `IsPacingDay` TINYINT(1) NULL,
  `IsMorning` TINYINT(1) NULL,
  `IsEvening` TINYINT(1) NULL,
  `IsNight` TINYINT(1) NULL,
  `IsTeachingAtOutSchool` TINYINT(1) NULL,
  `MinuteOfLession` INT NULL,
  `SubjectSet` INT NULL,
  `AllowTestScheduling` TINYINT(1) NULL,
  `MinuteOfTheoryTest` INT NULL,
  `MinuteOfPracticeTest` INT NULL,
  `SpecialType` INT NULL,
  `CreatedBy` VARCHAR(255) NULL,
  `CreatedAt` DATETIME NULL,
  `ModifiedBy` VARCHAR(255) NULL,
  `ModifiedAt` DATETIME NULL,
  `Mark1Number` INT NULL,
  `Mark2Number` INT NULL,
  `PracticeQuantityRatio` DOUBLE NULL,
  `LearningLevel` INT NULL,
  `IsTextMark` TINYINT(1) NULL,
  `IsPractice` TINYINT(1) NULL,
  `TheoryRatio` INT NULL,
  `PracticeRatio` INT NULL,
  `OrderIndex` INT NULL,
  `IsOnlyForScheduling` TINYINT(1) NULL,
  `TSubjectID` BIGINT NULL,
  `RequestMinMark` DOUBLE NULL,
  PRIMARY KEY (`SubjectID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Subject_EDIT`(
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectName` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectShortName` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectGroupID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TheoryQuantity` INT,
  IN `PracticeQuantity` INT,
  IN `TestQuantity` INT,
  IN `UnitText` INT,
  IN `SetType` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TheoryRoomType` INT,
  IN `PracticeRoomType` INT,
  IN `SubjectType` INT,
  IN `SubjectKind` INT,
  IN `QuantityGroupForSession` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AllowScheduling` TINYINT(1),
  IN `IsPacingDay` TINYINT(1),
  IN `IsMorning` TINYINT(1),
  IN `IsEvening` TINYINT(1),
  IN `IsNight` TINYINT(1),
  IN `IsTeachingAtOutSchool` TINYINT(1),
  IN `MinuteOfLession` INT,
  IN `SubjectSet` INT,
  IN `AllowTestScheduling` TINYINT(1),
  IN `MinuteOfTheoryTest` INT,
  IN `MinuteOfPracticeTest` INT,
  IN `SpecialType` INT,
  IN `CreatedBy` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedAt` DATETIME,
  IN `ModifiedBy` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ModifiedAt` DATETIME,
  IN `Mark1Number` INT,
  IN `Mark2Number` INT,
  IN `PracticeQuantityRatio` DOUBLE,
  IN `LearningLevel` INT,
  IN `IsTextMark` TINYINT(1),
  IN `IsPractice` TINYINT(1),
  IN `TheoryRatio` INT,
  IN `PracticeRatio` INT,
  IN `OrderIndex` INT,
  IN `IsOnlyForScheduling` TINYINT(1),
  IN `TSubjectID` BIGINT,
  IN `RequestMinMark` DOUBLE
)
BEGIN
  UPDATE `SIM_Subject` t SET
    t.`SubjectName` = `SubjectName`,
    t.`SubjectShortName` = `SubjectShortName`,
    t.`SubjectGroupID` = `SubjectGroupID`,
    t.`TheoryQuantity` = `TheoryQuantity`,
    t.`PracticeQuantity` = `PracticeQuantity`,
    t.`TestQuantity` = `TestQuantity`,
    t.`UnitText` = `UnitText`,
    t.`SetType` = `SetType`,
    t.`TheoryRoomType` = `TheoryRoomType`,
    t.`PracticeRoomType` = `PracticeRoomType`,
    t.`SubjectType` = `SubjectType`,
    t.`SubjectKind` = `SubjectKind`,
    t.`QuantityGroupForSession` = `QuantityGroupForSession`,
    t.`AllowScheduling` = IFNULL(`AllowScheduling`, t.`AllowScheduling`),
    t.`IsPacingDay` = IFNULL(`IsPacingDay`, t.`IsPacingDay`),
    t.`IsMorning` = IFNULL(`IsMorning`, t.`IsMorning`),
    t.`IsEvening` = IFNULL(`IsEvening`, t.`IsEvening`),
    t.`IsNight` = IFNULL(`IsNight`, t.`IsNight`),
    t.`IsTeachingAtOutSchool` = IFNULL(`IsTeachingAtOutSchool`, t.`IsTeachingAtOutSchool`),
    t.`MinuteOfLession` = `MinuteOfLession`,
    t.`SubjectSet` = `SubjectSet`,
    t.`AllowTestScheduling` = IFNULL(`AllowTestScheduling`, t.`AllowTestScheduling`),
    t.`MinuteOfTheoryTest` = `MinuteOfTheoryTest`,
    t.`MinuteOfPracticeTest` = `MinuteOfPracticeTest`,
    t.`SpecialType` = `SpecialType`,
    t.`CreatedBy` = `CreatedBy`,
    t.`CreatedAt` = `CreatedAt`,
    t.`ModifiedBy` = `ModifiedBy`,
    t.`ModifiedAt` = `ModifiedAt`,
    t.`Mark1Number` = `Mark1Number`,
    t.`Mark2Number` = `Mark2Number`,
    t.`PracticeQuantityRatio` = `PracticeQuantityRatio`,
    t.`LearningLevel` = `LearningLevel`,
    t.`IsTextMark` = IFNULL(`IsTextMark`, t.`IsTextMark`),
    t.`IsPractice` = IFNULL(`IsPractice`, t.`IsPractice`),
    t.`TheoryRatio` = `TheoryRatio`,
    t.`PracticeRatio` = `PracticeRatio`,
    t.`OrderIndex` = `OrderIndex`,
    t.`IsOnlyForScheduling` = IFNULL(`IsOnlyForScheduling`, t.`IsOnlyForScheduling`),
    t.`TSubjectID` = `TSubjectID`,
    t.`RequestMinMark` = `RequestMinMark`
  WHERE t.`SubjectID` = `SubjectID`;
END$$
DELIMITER ;

-- SIM_SubjectChecking (SimsObject/src/SIM_SubjectChecking.cs)
DROP TABLE IF EXISTS `SIM_SubjectChecking`;
CREATE TABLE `SIM_SubjectChecking` (
  `SubjectCheckingID` BIGINT NOT NULL AUTO_INCREMENT,
  `StudentID` BIGINT NULL,
  `ClassSubjectID` BIGINT NULL,
  `Date` DATETIME NULL,
  `Session` INT NULL,
  `PermissionQuantity` INT NULL,
  `NoPermissionQuantity` INT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsPractice` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`SubjectCheckingID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SubjectChecking_ADD`(
  IN `StudentID` BIGINT,
  IN `ClassSubjectID` BIGINT,
  IN `Date` DATETIME,
  IN `Session` INT,
  IN `PermissionQuantity` INT,
  IN `NoPermissionQuantity` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsPractice` TINYINT(1)
)
BEGIN
  INSERT INTO `SIM_SubjectChecking` (`StudentID`, `ClassSubjectID`, `Date`, `Session`, `PermissionQuantity`, `NoPermissionQuantity`, `Description`, `CreatedUser`, `IsPractice`, `CreatedDate`)
  VALUES (`StudentID`, `ClassSubjectID`, `Date`, `Session`, `PermissionQuantity`, `NoPermissionQuantity`, `Description`, `CreatedUser`, IFNULL(`IsPractice`, 0), NOW());
  SELECT LAST_INSERT_ID() AS `SubjectCheckingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SubjectChecking_EDIT`(
  IN `SubjectCheckingID` BIGINT,
  IN `StudentID` BIGINT,
  IN `ClassSubjectID` BIGINT,
  IN `Date` DATETIME,
  IN `Session` INT,
  IN `PermissionQuantity` INT,
  IN `NoPermissionQuantity` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsPractice` TINYINT(1)
)
BEGIN
  UPDATE `SIM_SubjectChecking` t SET
    t.`StudentID` = `StudentID`,
    t.`ClassSubjectID` = `ClassSubjectID`,
    t.`Date` = `Date`,
    t.`Session` = `Session`,
    t.`PermissionQuantity` = `PermissionQuantity`,
    t.`NoPermissionQuantity` = `NoPermissionQuantity`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`IsPractice` = IFNULL(`IsPractice`, t.`IsPractice`),
    t.`UpdatedDate` = NOW()
  WHERE t.`SubjectCheckingID` = `SubjectCheckingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SubjectChecking_DELETE`(
  IN `SubjectCheckingID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_SubjectChecking` t
  WHERE t.`SubjectCheckingID` = `SubjectCheckingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SubjectChecking_GET`(
  IN `SubjectCheckingID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_SubjectChecking` t
  WHERE t.`SubjectCheckingID` = `SubjectCheckingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SubjectChecking_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_SubjectChecking` t
  ORDER BY t.`SubjectCheckingID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SubjectChecking_SEARCH`(
  IN `SubjectCheckingID` BIGINT,
  IN `StudentID` BIGINT,
  IN `ClassSubjectID` BIGINT,
  IN `Date` DATETIME,
  IN `Session` INT,
  IN `PermissionQuantity` INT,
  IN `NoPermissionQuantity` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsPractice` TINYINT(1)
)
BEGIN
  SELECT t.* FROM `SIM_SubjectChecking` t
  WHERE (`SubjectCheckingID` IS NULL OR t.`SubjectCheckingID` = `SubjectCheckingID`)
    AND (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`ClassSubjectID` IS NULL OR t.`ClassSubjectID` = `ClassSubjectID`)
    AND (`Date` IS NULL OR t.`Date` = `Date`)
    AND (`Session` IS NULL OR t.`Session` = `Session`)
    AND (`PermissionQuantity` IS NULL OR t.`PermissionQuantity` = `PermissionQuantity`)
    AND (`NoPermissionQuantity` IS NULL OR t.`NoPermissionQuantity` = `NoPermissionQuantity`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`IsPractice` IS NULL OR t.`IsPractice` = `IsPractice`)
  ORDER BY t.`SubjectCheckingID`;
END$$
DELIMITER ;

-- SIM_SubjectMark (SimsObject/src/SIM_SubjectMark.cs)
DROP TABLE IF EXISTS `SIM_SubjectMark`;
CREATE TABLE `SIM_SubjectMark` (
  `SubjectMarkID` BIGINT NOT NULL AUTO_INCREMENT,
  `StudentID` BIGINT NULL,
  `SubjectID` VARCHAR(255) NULL,
  `OrderLearning` INT NULL,
  `ClassSubjectID` BIGINT NULL,
  `Mark11` DOUBLE NULL,
  `Mark12` DOUBLE NULL,
  `Mark13` DOUBLE NULL,
  `Mark14` DOUBLE NULL,
  `Mark15` DOUBLE NULL,
  `Mark16` DOUBLE NULL,
  `Mark17` DOUBLE NULL,
  `Mark21` DOUBLE NULL,
  `Mark22` DOUBLE NULL,
  `Mark23` DOUBLE NULL,
  `Mark24` DOUBLE NULL,
  `Mark25` DOUBLE NULL,
  `Mark26` DOUBLE NULL,
  `Mark27` DOUBLE NULL,
  `Mark28` DOUBLE NULL,
  `Mark29` DOUBLE NULL,
  `Mark210` DOUBLE NULL,
  `Mark211` DOUBLE NULL,
  `Mark212` DOUBLE NULL,
  `Mark213` DOUBLE NULL,
  `Mark214` DOUBLE NULL,
  `Mark215` DOUBLE NULL,
  `Mark216` DOUBLE NULL,
  `Mark217` DOUBLE NULL,
  `Mark218` DOUBLE NULL,
  `Mark219` DOUBLE NULL,
  `Mark220` DOUBLE NULL,
  `Mark221` DOUBLE NULL,
  `Mark222` DOUBLE NULL,
  `Mark223` DOUBLE NULL,
  `Mark224` DOUBLE NULL,
  `Mark225` DOUBLE NULL,
  `TestAverage` DOUBLE NULL,
  `TheoryExam1` DOUBLE NULL,
  `TheoryExam2` DOUBLE NULL,
  `TheoryExam3` DOUBLE NULL,
  `PracticeExam1` DOUBLE NULL,
  `PracticeExam2` DOUBLE NULL,
  `PracticeExam3` DOUBLE NULL,
  `Exam1` DOUBLE NULL,
  `Exam2` DOUBLE NULL,
  `Exam3` DOUBLE NULL,
  `Summary1` DOUBLE NULL,
  `Summary2` DOUBLE NULL,
  `Summary3` DOUBLE NULL,
  `FinalSummary` DOUBLE NULL,
  `OldClassSubjectID` BIGINT NULL,
  `HaveExamRegister` TINYINT(1) NOT NULL DEFAULT 0,
  `Passed` INT NULL,
  `NotAllowExam` TINYINT(1) NOT NULL DEFAULT 0,
  `AllowExam` TINYINT(1) NOT NULL DEFAULT 0,
  `TestDay` DATETIME NULL,
  `AllowExamDescription` TEXT NULL,
  `LearningLevel` TEXT NULL,
  `OtherFinalSummary` DOUBLE NULL,
  `OrderIndex` INT NULL,
  `OrderIndexExam` INT NULL,
  `OrderIndexExam2` INT NULL,
  `IsIgnore` TINYINT(1) NOT NULL DEFAULT 0,
  `ReRegisterID` BIGINT NULL,
  `Money` DECIMAL(18,4) NULL,
  `IsPayment` TINYINT(1) NOT NULL DEFAULT 0,
  `IsLast` TINYINT(1) NOT NULL DEFAULT 0,
  `GroupSmallClass` INT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`SubjectMarkID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SubjectMark_ADD`(
  IN `StudentID` BIGINT,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderLearning` INT,
  IN `ClassSubjectID` BIGINT,
  IN `Mark11` DOUBLE,
  IN `Mark12` DOUBLE,
  IN `Mark13` DOUBLE,
  IN `Mark14` DOUBLE,
  IN `Mark15` DOUBLE,
  IN `Mark16` DOUBLE,
  IN `Mark17` DOUBLE,
  IN `Mark21` DOUBLE,
  IN `Mark22` DOUBLE,
  IN `Mark23` DOUBLE,
  IN `Mark24` DOUBLE,
  IN `Mark25` DOUBLE,
  IN `Mark26` DOUBLE,
  IN `Mark27` DOUBLE,
  IN `Mark28` DOUBLE,
  IN `Mark29` DOUBLE,
  IN `Mark210` DOUBLE,
  IN `Mark211` DOUBLE,
  IN `Mark212` DOUBLE,
  IN `Mark213` DOUBLE,
  IN `Mark214` DOUBLE,
  IN `Mark215` DOUBLE,
  IN `Mark216` DOUBLE,
  IN `Mark217` DOUBLE,
  IN `Mark218` DOUBLE,
  IN `Mark219` DOUBLE,
  IN `Mark220` DOUBLE,
  IN `Mark221` DOUBLE,
  IN `Mark222` DOUBLE,
  IN `Mark223` DOUBLE,
  IN `Mark224` DOUBLE,
  IN `Mark225` DOUBLE,
  IN `TestAverage` DOUBLE,
  IN `TheoryExam1` DOUBLE,
  IN `TheoryExam2` DOUBLE,
  IN `TheoryExam3` DOUBLE,
  IN `PracticeExam1` DOUBLE,
  IN `PracticeExam2` DOUBLE,
  IN `PracticeExam3` DOUBLE,
  IN `Exam1` DOUBLE,
  IN `Exam2` DOUBLE,
  IN `Exam3` DOUBLE,
  IN `Summary1` DOUBLE,
  IN `Summary2` DOUBLE,
  IN `Summary3` DOUBLE,
  IN `FinalSummary` DOUBLE,
  IN `OldClassSubjectID` BIGINT,
  IN `HaveExamRegister` TINYINT(1),
  IN `Passed` INT,
  IN `NotAllowExam` TINYINT(1),
  IN `AllowExam` TINYINT(1),
  IN `TestDay` DATETIME,
  IN `AllowExamDescription` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LearningLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OtherFinalSummary` DOUBLE,
  IN `OrderIndex` INT,
  IN `OrderIndexExam` INT,
  IN `OrderIndexExam2` INT,
  IN `IsIgnore` TINYINT(1),
  IN `ReRegisterID` BIGINT,
  IN `Money` DECIMAL(18,4),
  IN `IsPayment` TINYINT(1),
  IN `IsLast` TINYINT(1),
  IN `GroupSmallClass` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_SubjectMark` (`StudentID`, `SubjectID`, `OrderLearning`, `ClassSubjectID`, `Mark11`, `Mark12`, `Mark13`, `Mark14`, `Mark15`, `Mark16`, `Mark17`, `Mark21`, `Mark22`, `Mark23`, `Mark24`, `Mark25`, `Mark26`, `Mark27`, `Mark28`, `Mark29`, `Mark210`, `Mark211`, `Mark212`, `Mark213`, `Mark214`, `Mark215`, `Mark216`, `Mark217`, `Mark218`, `Mark219`, `Mark220`, `Mark221`, `Mark222`, `Mark223`, `Mark224`, `Mark225`, `TestAverage`, `TheoryExam1`, `TheoryExam2`, `TheoryExam3`, `PracticeExam1`, `PracticeExam2`, `PracticeExam3`, `Exam1`, `Exam2`, `Exam3`, `Summary1`, `Summary2`, `Summary3`, `FinalSummary`, `OldClassSubjectID`, `HaveExamRegister`, `Passed`, `NotAllowExam`, `AllowExam`, `TestDay`, `AllowExamDescription`, `LearningLevel`, `OtherFinalSummary`, `OrderIndex`, `OrderIndexExam`, `OrderIndexExam2`, `IsIgnore`, `ReRegisterID`, `Money`, `IsPayment`, `IsLast`, `GroupSmallClass`, `CreatedUser`, `CreatedDate`)
  VALUES (`StudentID`, `SubjectID`, `OrderLearning`, `ClassSubjectID`, `Mark11`, `Mark12`, `Mark13`, `Mark14`, `Mark15`, `Mark16`, `Mark17`, `Mark21`, `Mark22`, `Mark23`, `Mark24`, `Mark25`, `Mark26`, `Mark27`, `Mark28`, `Mark29`, `Mark210`, `Mark211`, `Mark212`, `Mark213`, `Mark214`, `Mark215`, `Mark216`, `Mark217`, `Mark218`, `Mark219`, `Mark220`, `Mark221`, `Mark222`, `Mark223`, `Mark224`, `Mark225`, `TestAverage`, `TheoryExam1`, `TheoryExam2`, `TheoryExam3`, `PracticeExam1`, `PracticeExam2`, `PracticeExam3`, `Exam1`, `Exam2`, `Exam3`, `Summary1`, `Summary2`, `Summary3`, `FinalSummary`, `OldClassSubjectID`, IFNULL(`HaveExamRegister`, 0), `Passed`, IFNULL(`NotAllowExam`, 0), IFNULL(`AllowExam`, 0), `TestDay`, `AllowExamDescription`, `LearningLevel`, `OtherFinalSummary`, `OrderIndex`, `OrderIndexExam`, `OrderIndexExam2`, IFNULL(`IsIgnore`, 0), `ReRegisterID`, `Money`, IFNULL(`IsPayment`, 0), IFNULL(`IsLast`, 0), `GroupSmallClass`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `SubjectMarkID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SubjectMark_EDIT`(
  IN `SubjectMarkID` BIGINT,
  IN `StudentID` BIGINT,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderLearning` INT,
  IN `ClassSubjectID` BIGINT,
  IN `Mark11` DOUBLE,
  IN `Mark12` DOUBLE,
  IN `Mark13` DOUBLE,
  IN `Mark14` DOUBLE,
  IN `Mark15` DOUBLE,
  IN `Mark16` DOUBLE,
  IN `Mark17` DOUBLE,
  IN `Mark21` DOUBLE,
  IN `Mark22` DOUBLE,
  IN `Mark23` DOUBLE,
  IN `Mark24` DOUBLE,
  IN `Mark25` DOUBLE,
  IN `Mark26` DOUBLE,
  IN `Mark27` DOUBLE,
  IN `Mark28` DOUBLE,
  IN `Mark29` DOUBLE,
  IN `Mark210` DOUBLE,
  IN `Mark211` DOUBLE,
  IN `Mark212` DOUBLE,
  IN `Mark213` DOUBLE,
  IN `Mark214` DOUBLE,
  IN `Mark215` DOUBLE,
  IN `Mark216` DOUBLE,
  IN `Mark217` DOUBLE,
  IN `Mark218` DOUBLE,
  IN `Mark219` DOUBLE,
  IN `Mark220` DOUBLE,
  IN `Mark221` DOUBLE,
  IN `Mark222` DOUBLE,
  IN `Mark223` DOUBLE,
  IN `Mark224` DOUBLE,
  IN `Mark225` DOUBLE,
  IN `TestAverage` DOUBLE,
  IN `TheoryExam1` DOUBLE,
  IN `TheoryExam2` DOUBLE,
  IN `TheoryExam3` DOUBLE,
  IN `PracticeExam1` DOUBLE,
  IN `PracticeExam2` DOUBLE,
  IN `PracticeExam3` DOUBLE,
  IN `Exam1` DOUBLE,
  IN `Exam2` DOUBLE,
  IN `Exam3` DOUBLE,
  IN `Summary1` DOUBLE,
  IN `Summary2` DOUBLE,
  IN `Summary3` DOUBLE,
  IN `FinalSummary` DOUBLE,
  IN `OldClassSubjectID` BIGINT,
  IN `HaveExamRegister` TINYINT(1),
  IN `Passed` INT,
  IN `NotAllowExam` TINYINT(1),
  IN `AllowExam` TINYINT(1),
  IN `TestDay` DATETIME,
  IN `AllowExamDescription` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LearningLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OtherFinalSummary` DOUBLE,
  IN `OrderIndex` INT,
  IN `OrderIndexExam` INT,
  IN `OrderIndexExam2` INT,
  IN `IsIgnore` TINYINT(1),
  IN `ReRegisterID` BIGINT,
  IN `Money` DECIMAL(18,4),
  IN `IsPayment` TINYINT(1),
  IN `IsLast` TINYINT(1),
  IN `GroupSmallClass` INT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_SubjectMark` t SET
    t.`StudentID` = `StudentID`,
    t.`SubjectID` = `SubjectID`,
    t.`OrderLearning` = `OrderLearning`,
    t.`ClassSubjectID` = `ClassSubjectID`,
    t.`Mark11` = `Mark11`,
    t.`Mark12` = `Mark12`,
    t.`Mark13` = `Mark13`,
    t.`Mark14` = `Mark14`,
    t.`Mark15` = `Mark15`,
    t.`Mark16` = `Mark16`,
    t.`Mark17` = `Mark17`,
    t.`Mark21` = `Mark21`,
    t.`Mark22` = `Mark22`,
    t.`Mark23` = `Mark23`,
    t.`Mark24` = `Mark24`,
    t.`Mark25` = `Mark25`,
    t.`Mark26` = `Mark26`,
    t.`Mark27` = `Mark27`,
    t.`Mark28` = `Mark28`,
    t.`Mark29` = `Mark29`,
    t.`Mark210` = `Mark210`,
    t.`Mark211` = `Mark211`,
    t.`Mark212` = `Mark212`,
    t.`Mark213` = `Mark213`,
    t.`Mark214` = `Mark214`,
    t.`Mark215` = `Mark215`,
    t.`Mark216` = `Mark216`,
    t.`Mark217` = `Mark217`,
    t.`Mark218` = `Mark218`,
    t.`Mark219` = `Mark219`,
    t.`Mark220` = `Mark220`,
    t.`Mark221` = `Mark221`,
    t.`Mark222` = `Mark222`,
    t.`Mark223` = `Mark223`,
    t.`Mark224` = `Mark224`,
    t.`Mark225` = `Mark225`,
    t.`TestAverage` = `TestAverage`,
    t.`TheoryExam1` = `TheoryExam1`,
    t.`TheoryExam2` = `TheoryExam2`,
    t.`TheoryExam3` = `TheoryExam3`,
    t.`PracticeExam1` = `PracticeExam1`,
    t.`PracticeExam2` = `PracticeExam2`,
    t.`PracticeExam3` = `PracticeExam3`,
    t.`Exam1` = `Exam1`,
    t.`Exam2` = `Exam2`,
    t.`Exam3` = `Exam3`,
    t.`Summary1` = `Summary1`,
    t.`Summary2` = `Summary2`,
    t.`Summary3` = `Summary3`,
    t.`FinalSummary` = `FinalSummary`,
    t.`OldClassSubjectID` = `OldClassSubjectID`,
    t.`HaveExamRegister` = IFNULL(`HaveExamRegister`, t.`HaveExamRegister`),
    t.`Passed` = `Passed`,
    t.`NotAllowExam` = IFNULL(`NotAllowExam`, t.`NotAllowExam`),
    t.`AllowExam` = IFNULL(`AllowExam`, t.`AllowExam`),
    t.`TestDay` = `TestDay`,
    t.`AllowExamDescription` = `AllowExamDescription`,
    t.`LearningLevel` = `LearningLevel`,
    t.`OtherFinalSummary` = `OtherFinalSummary`,
    t.`OrderIndex` = `OrderIndex`,
    t.`OrderIndexExam` = `OrderIndexExam`,
    t.`OrderIndexExam2` = `OrderIndexExam2`,
    t.`IsIgnore` = IFNULL(`IsIgnore`, t.`IsIgnore`),
    t.`ReRegisterID` = `ReRegisterID`,
    t.`Money` = `Money`,
    t.`IsPayment` = IFNULL(`IsPayment`, t.`IsPayment`),
    t.`IsLast` = IFNULL(`IsLast`, t.`IsLast`),
    t.`GroupSmallClass` = `GroupSmallClass`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`SubjectMarkID` = `SubjectMarkID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SubjectMark_DELETE`(
  IN `SubjectMarkID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_SubjectMark` t
  WHERE t.`SubjectMarkID` = `SubjectMarkID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SubjectMark_GET`(
  IN `SubjectMarkID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_SubjectMark` t
  WHERE t.`SubjectMarkID` = `SubjectMarkID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SubjectMark_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_SubjectMark` t
  ORDER BY t.`SubjectMarkID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SubjectMark_SEARCH`(
  IN `SubjectMarkID` BIGINT,
  IN `StudentID` BIGINT,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OrderLearning` INT,
  IN `ClassSubjectID` BIGINT,
  IN `Mark11` DOUBLE,
  IN `Mark12` DOUBLE,
  IN `Mark13` DOUBLE,
  IN `Mark14` DOUBLE,
  IN `Mark15` DOUBLE,
  IN `Mark16` DOUBLE,
  IN `Mark17` DOUBLE,
  IN `Mark21` DOUBLE,
  IN `Mark22` DOUBLE,
  IN `Mark23` DOUBLE,
  IN `Mark24` DOUBLE,
  IN `Mark25` DOUBLE,
  IN `Mark26` DOUBLE,
  IN `Mark27` DOUBLE,
  IN `Mark28` DOUBLE,
  IN `Mark29` DOUBLE,
  IN `Mark210` DOUBLE,
  IN `Mark211` DOUBLE,
  IN `Mark212` DOUBLE,
  IN `Mark213` DOUBLE,
  IN `Mark214` DOUBLE,
  IN `Mark215` DOUBLE,
  IN `Mark216` DOUBLE,
  IN `Mark217` DOUBLE,
  IN `Mark218` DOUBLE,
  IN `Mark219` DOUBLE,
  IN `Mark220` DOUBLE,
  IN `Mark221` DOUBLE,
  IN `Mark222` DOUBLE,
  IN `Mark223` DOUBLE,
  IN `Mark224` DOUBLE,
  IN `Mark225` DOUBLE,
  IN `TestAverage` DOUBLE,
  IN `TheoryExam1` DOUBLE,
  IN `TheoryExam2` DOUBLE,
  IN `TheoryExam3` DOUBLE,
  IN `PracticeExam1` DOUBLE,
  IN `PracticeExam2` DOUBLE,
  IN `PracticeExam3` DOUBLE,
  IN `Exam1` DOUBLE,
  IN `Exam2` DOUBLE,
  IN `Exam3` DOUBLE,
  IN `Summary1` DOUBLE,
  IN `Summary2` DOUBLE,
  IN `Summary3` DOUBLE,
  IN `FinalSummary` DOUBLE,
  IN `OldClassSubjectID` BIGINT,
  IN `HaveExamRegister` TINYINT(1),
  IN `Passed` INT,
  IN `NotAllowExam` TINYINT(1),
  IN `AllowExam` TINYINT(1),
  IN `TestDay` DATETIME,
  IN `AllowExamDescription` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LearningLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OtherFinalSummary` DOUBLE,
  IN `OrderIndex` INT,
  IN `OrderIndexExam` INT,
  IN `OrderIndexExam2` INT,
  IN `IsIgnore` TINYINT(1),
  IN `ReRegisterID` BIGINT,
  IN `Money` DECIMAL(18,4),
  IN `IsPayment` TINYINT(1),
  IN `IsLast` TINYINT(1),
  IN `GroupSmallClass` INT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_SubjectMark` t
  WHERE (`SubjectMarkID` IS NULL OR t.`SubjectMarkID` = `SubjectMarkID`)
    AND (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`SubjectID` IS NULL OR `SubjectID` = '' OR t.`SubjectID` = `SubjectID`)
    AND (`OrderLearning` IS NULL OR t.`OrderLearning` = `OrderLearning`)
    AND (`ClassSubjectID` IS NULL OR t.`ClassSubjectID` = `ClassSubjectID`)
    AND (`Mark11` IS NULL OR t.`Mark11` = `Mark11`)
    AND (`Mark12` IS NULL OR t.`Mark12` = `Mark12`)
    AND (`Mark13` IS NULL OR t.`Mark13` = `Mark13`)
    AND (`Mark14` IS NULL OR t.`Mark14` = `Mark14`)
    AND (`Mark15` IS NULL OR t.`Mark15` = `Mark15`)
    AND (`Mark16` IS NULL OR t.`Mark16` = `Mark16`)
    AND (`Mark17` IS NULL OR t.`Mark17` = `Mark17`)
    AND (`Mark21` IS NULL OR t.`Mark21` = `Mark21`)
    AND (`Mark22` IS NULL OR t.`Mark22` = `Mark22`)
    AND (`Mark23` IS NULL OR t.`Mark23` = `Mark23`)
    AND (`Mark24` IS NULL OR t.`Mark24` = `Mark24`)
    AND (`Mark25` IS NULL OR t.`Mark25` = `Mark25`)
    AND (`Mark26` IS NULL OR t.`Mark26` = `Mark26`)
    AND (`Mark27` IS NULL OR t.`Mark27` = `Mark27`)
    AND (`Mark28` IS NULL OR t.`Mark28` = `Mark28`)
    AND (`Mark29` IS NULL OR t.`Mark29` = `Mark29`)
    AND (`Mark210` IS NULL OR t.`Mark210` = `Mark210`)
    AND (`Mark211` IS NULL OR t.`Mark211` = `Mark211`)
    AND (`Mark212` IS NULL OR t.`Mark212` = `Mark212`)
    AND (`Mark213` IS NULL OR t.`Mark213` = `Mark213`)
    AND (`Mark214` IS NULL OR t.`Mark214` = `Mark214`)
    AND (`Mark215` IS NULL OR t.`Mark215` = `Mark215`)
    AND (`Mark216` IS NULL OR t.`Mark216` = `Mark216`)
    AND (`Mark217` IS NULL OR t.`Mark217` = `Mark217`)
    AND (`Mark218` IS NULL OR t.`Mark218` = `Mark218`)
    AND (`Mark219` IS NULL OR t.`Mark219` = `Mark219`)
    AND (`Mark220` IS NULL OR t.`Mark220` = `Mark220`)
    AND (`Mark221` IS NULL OR t.`Mark221` = `Mark221`)
    AND (`Mark222` IS NULL OR t.`Mark222` = `Mark222`)
    AND (`Mark223` IS NULL OR t.`Mark223` = `Mark223`)
    AND (`Mark224` IS NULL OR t.`Mark224` = `Mark224`)
    AND (`Mark225` IS NULL OR t.`Mark225` = `Mark225`)
    AND (`TestAverage` IS NULL OR t.`TestAverage` = `TestAverage`)
    AND (`TheoryExam1` IS NULL OR t.`TheoryExam1` = `TheoryExam1`)
    AND (`TheoryExam2` IS NULL OR t.`TheoryExam2` = `TheoryExam2`)
    AND (`TheoryExam3` IS NULL OR t.`TheoryExam3` = `TheoryExam3`)
    AND (`PracticeExam1` IS NULL OR t.`PracticeExam1` = `PracticeExam1`)
    AND (`PracticeExam2` IS NULL OR t.`PracticeExam2` = `PracticeExam2`)
    AND (`PracticeExam3` IS NULL OR t.`PracticeExam3` = `PracticeExam3`)
    AND (`Exam1` IS NULL OR t.`Exam1` = `Exam1`)
    AND (`Exam2` IS NULL OR t.`Exam2` = `Exam2`)
    AND (`Exam3` IS NULL OR t.`Exam3` = `Exam3`)
    AND (`Summary1` IS NULL OR t.`Summary1` = `Summary1`)
    AND (`Summary2` IS NULL OR t.`Summary2` = `Summary2`)
    AND (`Summary3` IS NULL OR t.`Summary3` = `Summary3`)
    AND (`FinalSummary` IS NULL OR t.`FinalSummary` = `FinalSummary`)
    AND (`OldClassSubjectID` IS NULL OR t.`OldClassSubjectID` = `OldClassSubjectID`)
    AND (`HaveExamRegister` IS NULL OR t.`HaveExamRegister` = `HaveExamRegister`)
    AND (`Passed` IS NULL OR t.`Passed` = `Passed`)
    AND (`NotAllowExam` IS NULL OR t.`NotAllowExam` = `NotAllowExam`)
    AND (`AllowExam` IS NULL OR t.`AllowExam` = `AllowExam`)
    AND (`TestDay` IS NULL OR t.`TestDay` = `TestDay`)
    AND (`AllowExamDescription` IS NULL OR `AllowExamDescription` = '' OR t.`AllowExamDescription` = `AllowExamDescription`)
    AND (`LearningLevel` IS NULL OR `LearningLevel` = '' OR t.`LearningLevel` = `LearningLevel`)
    AND (`OtherFinalSummary` IS NULL OR t.`OtherFinalSummary` = `OtherFinalSummary`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`OrderIndexExam` IS NULL OR t.`OrderIndexExam` = `OrderIndexExam`)
    AND (`OrderIndexExam2` IS NULL OR t.`OrderIndexExam2` = `OrderIndexExam2`)
    AND (`IsIgnore` IS NULL OR t.`IsIgnore` = `IsIgnore`)
    AND (`ReRegisterID` IS NULL OR t.`ReRegisterID` = `ReRegisterID`)
    AND (`Money` IS NULL OR t.`Money` = `Money`)
    AND (`IsPayment` IS NULL OR t.`IsPayment` = `IsPayment`)
    AND (`IsLast` IS NULL OR t.`IsLast` = `IsLast`)
    AND (`GroupSmallClass` IS NULL OR t.`GroupSmallClass` = `GroupSmallClass`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`SubjectMarkID`;
END$$
DELIMITER ;

-- SIM_SummaryEthicMark (SimsObject/src/SIM_SummaryEthicMark.cs)
DROP TABLE IF EXISTS `SIM_SummaryEthicMark`;
CREATE TABLE `SIM_SummaryEthicMark` (
  `StudentID` BIGINT NOT NULL,
  `YearID` INT NOT NULL,
  `StudentEthicMark` DOUBLE NULL,
  `StudentEthicLevel` TEXT NULL,
  `StudentEthicMark1` DOUBLE NULL,
  `StudentEthicLevel1` TEXT NULL,
  `StudentEthicMark2` DOUBLE NULL,
  `StudentEthicLevel2` TEXT NULL,
  `TeacherEthicMark` DOUBLE NULL,
  `TeacherEthicLevel` TEXT NULL,
  `TeacherEthicMark1` DOUBLE NULL,
  `TeacherEthicLevel1` TEXT NULL,
  `TeacherEthicMark2` DOUBLE NULL,
  `TeacherEthicLevel2` TEXT NULL,
  `ClassEthicMark` DOUBLE NULL,
  `ClassEthicLevel` TEXT NULL,
  `ClassEthicMark1` DOUBLE NULL,
  `ClassEthicLevel1` TEXT NULL,
  `ClassEthicMark2` DOUBLE NULL,
  `ClassEthicLevel2` TEXT NULL,
  `EthicMark` DOUBLE NULL,
  `EthicLevel` TEXT NULL,
  `EthicMark1` DOUBLE NULL,
  `EthicLevel1` TEXT NULL,
  `EthicMark2` DOUBLE NULL,
  `EthicLevel2` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`StudentID`, `YearID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SummaryEthicMark_ADD`(
  IN `StudentID` BIGINT,
  IN `YearID` INT,
  IN `StudentEthicMark` DOUBLE,
  IN `StudentEthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentEthicMark1` DOUBLE,
  IN `StudentEthicLevel1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentEthicMark2` DOUBLE,
  IN `StudentEthicLevel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeacherEthicMark` DOUBLE,
  IN `TeacherEthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeacherEthicMark1` DOUBLE,
  IN `TeacherEthicLevel1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeacherEthicMark2` DOUBLE,
  IN `TeacherEthicLevel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassEthicMark` DOUBLE,
  IN `ClassEthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassEthicMark1` DOUBLE,
  IN `ClassEthicLevel1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassEthicMark2` DOUBLE,
  IN `ClassEthicLevel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicMark` DOUBLE,
  IN `EthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicMark1` DOUBLE,
  IN `EthicLevel1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicMark2` DOUBLE,
  IN `EthicLevel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_SummaryEthicMark` (`StudentID`, `YearID`, `StudentEthicMark`, `StudentEthicLevel`, `StudentEthicMark1`, `StudentEthicLevel1`, `StudentEthicMark2`, `StudentEthicLevel2`, `TeacherEthicMark`, `TeacherEthicLevel`, `TeacherEthicMark1`, `TeacherEthicLevel1`, `TeacherEthicMark2`, `TeacherEthicLevel2`, `ClassEthicMark`, `ClassEthicLevel`, `ClassEthicMark1`, `ClassEthicLevel1`, `ClassEthicMark2`, `ClassEthicLevel2`, `EthicMark`, `EthicLevel`, `EthicMark1`, `EthicLevel1`, `EthicMark2`, `EthicLevel2`, `CreatedUser`, `CreatedDate`)
  VALUES (`StudentID`, `YearID`, `StudentEthicMark`, `StudentEthicLevel`, `StudentEthicMark1`, `StudentEthicLevel1`, `StudentEthicMark2`, `StudentEthicLevel2`, `TeacherEthicMark`, `TeacherEthicLevel`, `TeacherEthicMark1`, `TeacherEthicLevel1`, `TeacherEthicMark2`, `TeacherEthicLevel2`, `ClassEthicMark`, `ClassEthicLevel`, `ClassEthicMark1`, `ClassEthicLevel1`, `ClassEthicMark2`, `ClassEthicLevel2`, `EthicMark`, `EthicLevel`, `EthicMark1`, `EthicLevel1`, `EthicMark2`, `EthicLevel2`, `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SummaryEthicMark_EDIT`(
  IN `StudentID` BIGINT,
  IN `YearID` INT,
  IN `StudentEthicMark` DOUBLE,
  IN `StudentEthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentEthicMark1` DOUBLE,
  IN `StudentEthicLevel1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentEthicMark2` DOUBLE,
  IN `StudentEthicLevel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeacherEthicMark` DOUBLE,
  IN `TeacherEthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeacherEthicMark1` DOUBLE,
  IN `TeacherEthicLevel1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeacherEthicMark2` DOUBLE,
  IN `TeacherEthicLevel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassEthicMark` DOUBLE,
  IN `ClassEthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassEthicMark1` DOUBLE,
  IN `ClassEthicLevel1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassEthicMark2` DOUBLE,
  IN `ClassEthicLevel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicMark` DOUBLE,
  IN `EthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicMark1` DOUBLE,
  IN `EthicLevel1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicMark2` DOUBLE,
  IN `EthicLevel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_SummaryEthicMark` t SET
    t.`StudentEthicMark` = `StudentEthicMark`,
    t.`StudentEthicLevel` = `StudentEthicLevel`,
    t.`StudentEthicMark1` = `StudentEthicMark1`,
    t.`StudentEthicLevel1` = `StudentEthicLevel1`,
    t.`StudentEthicMark2` = `StudentEthicMark2`,
    t.`StudentEthicLevel2` = `StudentEthicLevel2`,
    t.`TeacherEthicMark` = `TeacherEthicMark`,
    t.`TeacherEthicLevel` = `TeacherEthicLevel`,
    t.`TeacherEthicMark1` = `TeacherEthicMark1`,
    t.`TeacherEthicLevel1` = `TeacherEthicLevel1`,
    t.`TeacherEthicMark2` = `TeacherEthicMark2`,
    t.`TeacherEthicLevel2` = `TeacherEthicLevel2`,
    t.`ClassEthicMark` = `ClassEthicMark`,
    t.`ClassEthicLevel` = `ClassEthicLevel`,
    t.`ClassEthicMark1` = `ClassEthicMark1`,
    t.`ClassEthicLevel1` = `ClassEthicLevel1`,
    t.`ClassEthicMark2` = `ClassEthicMark2`,
    t.`ClassEthicLevel2` = `ClassEthicLevel2`,
    t.`EthicMark` = `EthicMark`,
    t.`EthicLevel` = `EthicLevel`,
    t.`EthicMark1` = `EthicMark1`,
    t.`EthicLevel1` = `EthicLevel1`,
    t.`EthicMark2` = `EthicMark2`,
    t.`EthicLevel2` = `EthicLevel2`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`StudentID` = `StudentID` AND t.`YearID` = `YearID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SummaryEthicMark_DELETE`(
  IN `StudentID` BIGINT,
  IN `YearID` INT
)
BEGIN
  DELETE t FROM `SIM_SummaryEthicMark` t
  WHERE t.`StudentID` = `StudentID` AND t.`YearID` = `YearID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SummaryEthicMark_GET`(
  IN `StudentID` BIGINT,
  IN `YearID` INT
)
BEGIN
  SELECT t.* FROM `SIM_SummaryEthicMark` t
  WHERE t.`StudentID` = `StudentID` AND t.`YearID` = `YearID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SummaryEthicMark_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_SummaryEthicMark` t
  ORDER BY t.`StudentID`, t.`YearID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SummaryEthicMark_SEARCH`(
  IN `StudentID` BIGINT,
  IN `YearID` INT,
  IN `StudentEthicMark` DOUBLE,
  IN `StudentEthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentEthicMark1` DOUBLE,
  IN `StudentEthicLevel1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StudentEthicMark2` DOUBLE,
  IN `StudentEthicLevel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeacherEthicMark` DOUBLE,
  IN `TeacherEthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeacherEthicMark1` DOUBLE,
  IN `TeacherEthicLevel1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeacherEthicMark2` DOUBLE,
  IN `TeacherEthicLevel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassEthicMark` DOUBLE,
  IN `ClassEthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassEthicMark1` DOUBLE,
  IN `ClassEthicLevel1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassEthicMark2` DOUBLE,
  IN `ClassEthicLevel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicMark` DOUBLE,
  IN `EthicLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicMark1` DOUBLE,
  IN `EthicLevel1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `EthicMark2` DOUBLE,
  IN `EthicLevel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_SummaryEthicMark` t
  WHERE (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`StudentEthicMark` IS NULL OR t.`StudentEthicMark` = `StudentEthicMark`)
    AND (`StudentEthicLevel` IS NULL OR `StudentEthicLevel` = '' OR t.`StudentEthicLevel` = `StudentEthicLevel`)
    AND (`StudentEthicMark1` IS NULL OR t.`StudentEthicMark1` = `StudentEthicMark1`)
    AND (`StudentEthicLevel1` IS NULL OR `StudentEthicLevel1` = '' OR t.`StudentEthicLevel1` = `StudentEthicLevel1`)
    AND (`StudentEthicMark2` IS NULL OR t.`StudentEthicMark2` = `StudentEthicMark2`)
    AND (`StudentEthicLevel2` IS NULL OR `StudentEthicLevel2` = '' OR t.`StudentEthicLevel2` = `StudentEthicLevel2`)
    AND (`TeacherEthicMark` IS NULL OR t.`TeacherEthicMark` = `TeacherEthicMark`)
    AND (`TeacherEthicLevel` IS NULL OR `TeacherEthicLevel` = '' OR t.`TeacherEthicLevel` = `TeacherEthicLevel`)
    AND (`TeacherEthicMark1` IS NULL OR t.`TeacherEthicMark1` = `TeacherEthicMark1`)
    AND (`TeacherEthicLevel1` IS NULL OR `TeacherEthicLevel1` = '' OR t.`TeacherEthicLevel1` = `TeacherEthicLevel1`)
    AND (`TeacherEthicMark2` IS NULL OR t.`TeacherEthicMark2` = `TeacherEthicMark2`)
    AND (`TeacherEthicLevel2` IS NULL OR `TeacherEthicLevel2` = '' OR t.`TeacherEthicLevel2` = `TeacherEthicLevel2`)
    AND (`ClassEthicMark` IS NULL OR t.`ClassEthicMark` = `ClassEthicMark`)
    AND (`ClassEthicLevel` IS NULL OR `ClassEthicLevel` = '' OR t.`ClassEthicLevel` = `ClassEthicLevel`)
    AND (`ClassEthicMark1` IS NULL OR t.`ClassEthicMark1` = `ClassEthicMark1`)
    AND (`ClassEthicLevel1` IS NULL OR `ClassEthicLevel1` = '' OR t.`ClassEthicLevel1` = `ClassEthicLevel1`)
    AND (`ClassEthicMark2` IS NULL OR t.`ClassEthicMark2` = `ClassEthicMark2`)
    AND (`ClassEthicLevel2` IS NULL OR `ClassEthicLevel2` = '' OR t.`ClassEthicLevel2` = `ClassEthicLevel2`)
    AND (`EthicMark` IS NULL OR t.`EthicMark` = `EthicMark`)
    AND (`EthicLevel` IS NULL OR `EthicLevel` = '' OR t.`EthicLevel` = `EthicLevel`)
    AND (`EthicMark1` IS NULL OR t.`EthicMark1` = `EthicMark1`)
    AND (`EthicLevel1` IS NULL OR `EthicLevel1` = '' OR t.`EthicLevel1` = `EthicLevel1`)
    AND (`EthicMark2` IS NULL OR t.`EthicMark2` = `EthicMark2`)
    AND (`EthicLevel2` IS NULL OR `EthicLevel2` = '' OR t.`EthicLevel2` = `EthicLevel2`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`StudentID`, t.`YearID`;
END$$
DELIMITER ;

-- SIM_SummaryLearningMark (SimsObject/src/SIM_SummaryLearningMark.cs)
DROP TABLE IF EXISTS `SIM_SummaryLearningMark`;
CREATE TABLE `SIM_SummaryLearningMark` (
  `StudentID` BIGINT NOT NULL,
  `YearID` INT NOT NULL,
  `Summary` DOUBLE NULL,
  `LearningLevel` TEXT NULL,
  `FailedSubjectCount` INT NULL,
  `FailedUnitTextSum` INT NULL,
  `UnitTextSum` INT NULL,
  `Summary1` DOUBLE NULL,
  `LearningLevel1` TEXT NULL,
  `FailedSubjectCount1` INT NULL,
  `FailedUnitTextSum1` INT NULL,
  `UnitTextSum1` INT NULL,
  `StudentLevel1` TEXT NULL,
  `Summary2` DOUBLE NULL,
  `LearningLevel2` TEXT NULL,
  `FailedSubjectCount2` INT NULL,
  `FailedUnitTextSum2` INT NULL,
  `UnitTextSum2` INT NULL,
  `StudentLevel2` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`StudentID`, `YearID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SummaryLearningMark_ADD`(
  IN `StudentID` BIGINT,
  IN `YearID` INT,
  IN `Summary` DOUBLE,
  IN `LearningLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FailedSubjectCount` INT,
  IN `FailedUnitTextSum` INT,
  IN `UnitTextSum` INT,
  IN `Summary1` DOUBLE,
  IN `LearningLevel1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FailedSubjectCount1` INT,
  IN `FailedUnitTextSum1` INT,
  IN `UnitTextSum1` INT,
  IN `StudentLevel1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Summary2` DOUBLE,
  IN `LearningLevel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FailedSubjectCount2` INT,
  IN `FailedUnitTextSum2` INT,
  IN `UnitTextSum2` INT,
  IN `StudentLevel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_SummaryLearningMark` (`StudentID`, `YearID`, `Summary`, `LearningLevel`, `FailedSubjectCount`, `FailedUnitTextSum`, `UnitTextSum`, `Summary1`, `LearningLevel1`, `FailedSubjectCount1`, `FailedUnitTextSum1`, `UnitTextSum1`, `StudentLevel1`, `Summary2`, `LearningLevel2`, `FailedSubjectCount2`, `FailedUnitTextSum2`, `UnitTextSum2`, `StudentLevel2`, `CreatedUser`, `CreatedDate`)
  VALUES (`StudentID`, `YearID`, `Summary`, `LearningLevel`, `FailedSubjectCount`, `FailedUnitTextSum`, `UnitTextSum`, `Summary1`, `LearningLevel1`, `FailedSubjectCount1`, `FailedUnitTextSum1`, `UnitTextSum1`, `StudentLevel1`, `Summary2`, `LearningLevel2`, `FailedSubjectCount2`, `FailedUnitTextSum2`, `UnitTextSum2`, `StudentLevel2`, `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SummaryLearningMark_EDIT`(
  IN `StudentID` BIGINT,
  IN `YearID` INT,
  IN `Summary` DOUBLE,
  IN `LearningLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FailedSubjectCount` INT,
  IN `FailedUnitTextSum` INT,
  IN `UnitTextSum` INT,
  IN `Summary1` DOUBLE,
  IN `LearningLevel1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FailedSubjectCount1` INT,
  IN `FailedUnitTextSum1` INT,
  IN `UnitTextSum1` INT,
  IN `StudentLevel1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Summary2` DOUBLE,
  IN `LearningLevel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FailedSubjectCount2` INT,
  IN `FailedUnitTextSum2` INT,
  IN `UnitTextSum2` INT,
  IN `StudentLevel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_SummaryLearningMark` t SET
    t.`Summary` = `Summary`,
    t.`LearningLevel` = `LearningLevel`,
    t.`FailedSubjectCount` = `FailedSubjectCount`,
    t.`FailedUnitTextSum` = `FailedUnitTextSum`,
    t.`UnitTextSum` = `UnitTextSum`,
    t.`Summary1` = `Summary1`,
    t.`LearningLevel1` = `LearningLevel1`,
    t.`FailedSubjectCount1` = `FailedSubjectCount1`,
    t.`FailedUnitTextSum1` = `FailedUnitTextSum1`,
    t.`UnitTextSum1` = `UnitTextSum1`,
    t.`StudentLevel1` = `StudentLevel1`,
    t.`Summary2` = `Summary2`,
    t.`LearningLevel2` = `LearningLevel2`,
    t.`FailedSubjectCount2` = `FailedSubjectCount2`,
    t.`FailedUnitTextSum2` = `FailedUnitTextSum2`,
    t.`UnitTextSum2` = `UnitTextSum2`,
    t.`StudentLevel2` = `StudentLevel2`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`StudentID` = `StudentID` AND t.`YearID` = `YearID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SummaryLearningMark_DELETE`(
  IN `StudentID` BIGINT,
  IN `YearID` INT
)
BEGIN
  DELETE t FROM `SIM_SummaryLearningMark` t
  WHERE t.`StudentID` = `StudentID` AND t.`YearID` = `YearID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SummaryLearningMark_GET`(
  IN `StudentID` BIGINT,
  IN `YearID` INT
)
BEGIN
  SELECT t.* FROM `SIM_SummaryLearningMark` t
  WHERE t.`StudentID` = `StudentID` AND t.`YearID` = `YearID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SummaryLearningMark_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_SummaryLearningMark` t
  ORDER BY t.`StudentID`, t.`YearID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SummaryLearningMark_SEARCH`(
  IN `StudentID` BIGINT,
  IN `YearID` INT,
  IN `Summary` DOUBLE,
  IN `LearningLevel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FailedSubjectCount` INT,
  IN `FailedUnitTextSum` INT,
  IN `UnitTextSum` INT,
  IN `Summary1` DOUBLE,
  IN `LearningLevel1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FailedSubjectCount1` INT,
  IN `FailedUnitTextSum1` INT,
  IN `UnitTextSum1` INT,
  IN `StudentLevel1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Summary2` DOUBLE,
  IN `LearningLevel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `FailedSubjectCount2` INT,
  IN `FailedUnitTextSum2` INT,
  IN `UnitTextSum2` INT,
  IN `StudentLevel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_SummaryLearningMark` t
  WHERE (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`Summary` IS NULL OR t.`Summary` = `Summary`)
    AND (`LearningLevel` IS NULL OR `LearningLevel` = '' OR t.`LearningLevel` = `LearningLevel`)
    AND (`FailedSubjectCount` IS NULL OR t.`FailedSubjectCount` = `FailedSubjectCount`)
    AND (`FailedUnitTextSum` IS NULL OR t.`FailedUnitTextSum` = `FailedUnitTextSum`)
    AND (`UnitTextSum` IS NULL OR t.`UnitTextSum` = `UnitTextSum`)
    AND (`Summary1` IS NULL OR t.`Summary1` = `Summary1`)
    AND (`LearningLevel1` IS NULL OR `LearningLevel1` = '' OR t.`LearningLevel1` = `LearningLevel1`)
    AND (`FailedSubjectCount1` IS NULL OR t.`FailedSubjectCount1` = `FailedSubjectCount1`)
    AND (`FailedUnitTextSum1` IS NULL OR t.`FailedUnitTextSum1` = `FailedUnitTextSum1`)
    AND (`UnitTextSum1` IS NULL OR t.`UnitTextSum1` = `UnitTextSum1`)
    AND (`StudentLevel1` IS NULL OR `StudentLevel1` = '' OR t.`StudentLevel1` = `StudentLevel1`)
    AND (`Summary2` IS NULL OR t.`Summary2` = `Summary2`)
    AND (`LearningLevel2` IS NULL OR `LearningLevel2` = '' OR t.`LearningLevel2` = `LearningLevel2`)
    AND (`FailedSubjectCount2` IS NULL OR t.`FailedSubjectCount2` = `FailedSubjectCount2`)
    AND (`FailedUnitTextSum2` IS NULL OR t.`FailedUnitTextSum2` = `FailedUnitTextSum2`)
    AND (`UnitTextSum2` IS NULL OR t.`UnitTextSum2` = `UnitTextSum2`)
    AND (`StudentLevel2` IS NULL OR `StudentLevel2` = '' OR t.`StudentLevel2` = `StudentLevel2`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`StudentID`, t.`YearID`;
END$$
DELIMITER ;

-- SIM_Teacher (SimsObject/src/SIM_Teacher.cs)
-- BO.SIM_Teacher also reads: SubjectGroupID
-- BO.SIM_Teacher reads CreatedBy = CreatedUser, CreatedAt = CreatedDate, ModifiedBy = UpdatedUser, ModifiedAt = UpdatedDate (aliased in the 009_DataAccess.sql procedures)
-- SIM_Teacher_Get/_GetAll/_Add/_Delete/_Search (= SimsObject's _GET/_GETALL/_ADD/_DELETE/_SEARCH): 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_Teacher`;
CREATE TABLE `SIM_Teacher` (
  `TeacherID` VARCHAR(50) NOT NULL,
  `TeacherFirstName` VARCHAR(255) NULL,
  `TeacherLastName` VARCHAR(255) NULL,
  `TeacherShortName` VARCHAR(255) NULL,
  `LevelA` VARCHAR(255) NULL,
  `LevelB` VARCHAR(255) NULL,
  `Email` VARCHAR(255) NULL,
  `Tel` VARCHAR(255) NULL,
  `TeacherTypeID` INT NULL,
  `BirthDateText` VARCHAR(255) NULL,
  `PersonID` VARCHAR(50) NULL,
  `PersionIDDate` DATETIME NULL,
  `PersionIDPlace` VARCHAR(255) NULL,
  `Gender` TINYINT(1) NULL,
  `EthnicityID` VARCHAR(50) NULL,
  `ReligionID` VARCHAR(50) NULL,
  `Party` INT NULL,
  `OriginPlace` VARCHAR(255) NULL,
  `LiveAddress` VARCHAR(255) NULL,
  `DegreeTitleID` INT NULL,
  `DegreeID` INT NULL,
  `SpecialBranch` VARCHAR(255) NULL,
  `OtherSpecialBranch` VARCHAR(255) NULL,
  `TeachingLevel` VARCHAR(255) NULL,
  `ComputerLevel` VARCHAR(255) NULL,
  `ForeignLanguageLevel` VARCHAR(255) NULL,
  `TaxCode` VARCHAR(255) NULL,
  `Status` INT NULL,
  `AllowScheduling` TINYINT(1) NULL,
  `MaxQuantityOfDay` INT NULL,
  `MaxQuantityOfSession` INT NULL,
  `MaxSessionOfDay` INT NULL,
  `MaxTheoryQuantityOfSemester` INT NULL,
  `MaxPracticeQuantityOfSemester` INT NULL,
  `MinTheoryQuantityOfYear` INT NULL,
  `MinPracticeQuantityOfYear` INT NULL,
  `RatioMinQuantityOfYear` DOUBLE NULL,
  `IsMorning` TINYINT(1) NULL,
  `IsEvening` TINYINT(1) NULL,
  `IsNight` TINYINT(1) NULL,
  `Description` TEXT NULL,
  `AllowTestScheduling` TINYINT(1) NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `SubjectGroupID` VARCHAR(50) NULL,
  PRIMARY KEY (`TeacherID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Teacher_EDIT`(
  IN `TeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeacherFirstName` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeacherLastName` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeacherShortName` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LevelA` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LevelB` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Email` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Tel` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeacherTypeID` INT,
  IN `BirthDateText` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersonID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersionIDDate` DATETIME,
  IN `PersionIDPlace` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Gender` TINYINT(1),
  IN `EthnicityID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReligionID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Party` INT,
  IN `OriginPlace` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LiveAddress` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DegreeTitleID` INT,
  IN `DegreeID` INT,
  IN `SpecialBranch` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `OtherSpecialBranch` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeachingLevel` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ComputerLevel` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ForeignLanguageLevel` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TaxCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Status` INT,
  IN `AllowScheduling` TINYINT(1),
  IN `MaxQuantityOfDay` INT,
  IN `MaxQuantityOfSession` INT,
  IN `MaxSessionOfDay` INT,
  IN `MaxTheoryQuantityOfSemester` INT,
  IN `MaxPracticeQuantityOfSemester` INT,
  IN `MinTheoryQuantityOfYear` INT,
  IN `MinPracticeQuantityOfYear` INT,
  IN `RatioMinQuantityOfYear` DOUBLE,
  IN `IsMorning` TINYINT(1),
  IN `IsEvening` TINYINT(1),
  IN `IsNight` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AllowTestScheduling` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_Teacher` t SET
    t.`TeacherFirstName` = `TeacherFirstName`,
    t.`TeacherLastName` = `TeacherLastName`,
    t.`TeacherShortName` = `TeacherShortName`,
    t.`LevelA` = `LevelA`,
    t.`LevelB` = `LevelB`,
    t.`Email` = `Email`,
    t.`Tel` = `Tel`,
    t.`TeacherTypeID` = `TeacherTypeID`,
    t.`BirthDateText` = `BirthDateText`,
    t.`PersonID` = `PersonID`,
    t.`PersionIDDate` = `PersionIDDate`,
    t.`PersionIDPlace` = `PersionIDPlace`,
    t.`Gender` = IFNULL(`Gender`, t.`Gender`),
    t.`EthnicityID` = `EthnicityID`,
    t.`ReligionID` = `ReligionID`,
    t.`Party` = `Party`,
    t.`OriginPlace` = `OriginPlace`,
    t.`LiveAddress` = `LiveAddress`,
    t.`DegreeTitleID` = `DegreeTitleID`,
    t.`DegreeID` = `DegreeID`,
    t.`SpecialBranch` = `SpecialBranch`,
    t.`OtherSpecialBranch` = `OtherSpecialBranch`,
    t.`TeachingLevel` = `TeachingLevel`,
    t.`ComputerLevel` = `ComputerLevel`,
    t.`ForeignLanguageLevel` = `ForeignLanguageLevel`,
    t.`TaxCode` = `TaxCode`,
    t.`Status` = `Status`,
    t.`AllowScheduling` = IFNULL(`AllowScheduling`, t.`AllowScheduling`),
    t.`MaxQuantityOfDay` = `MaxQuantityOfDay`,
    t.`MaxQuantityOfSession` = `MaxQuantityOfSession`,
    t.`MaxSessionOfDay` = `MaxSessionOfDay`,
    t.`MaxTheoryQuantityOfSemester` = `MaxTheoryQuantityOfSemester`,
    t.`MaxPracticeQuantityOfSemester` = `MaxPracticeQuantityOfSemester`,
    t.`MinTheoryQuantityOfYear` = `MinTheoryQuantityOfYear`,
    t.`MinPracticeQuantityOfYear` = `MinPracticeQuantityOfYear`,
    t.`RatioMinQuantityOfYear` = `RatioMinQuantityOfYear`,
    t.`IsMorning` = IFNULL(`IsMorning`, t.`IsMorning`),
    t.`IsEvening` = IFNULL(`IsEvening`, t.`IsEvening`),
    t.`IsNight` = IFNULL(`IsNight`, t.`IsNight`),
    t.`Description` = `Description`,
    t.`AllowTestScheduling` = IFNULL(`AllowTestScheduling`, t.`AllowTestScheduling`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`TeacherID` = `TeacherID`;
END$$
DELIMITER ;

-- SIM_TeachingPlan (SimsObject/src/SIM_TeachingPlan.cs)
-- BO.SIM_TeachingPlan also reads: MinTheoryQuantityOfYear, MinPracticeQuantityOfYear, RatioMinQuantityOfYear
-- BO.SIM_TeachingPlan reads CreatedBy = CreatedUser, CreatedAt = CreatedDate, ModifiedBy = UpdatedUser, ModifiedAt = UpdatedDate (aliased in the 009_DataAccess.sql procedures)
-- SIM_TeachingPlan_Get/_GetAll/_Add/_Delete/_Search (= SimsObject's _GET/_GETALL/_ADD/_DELETE/_SEARCH): 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_TeachingPlan`;
CREATE TABLE `SIM_TeachingPlan` (
  `YearID` INT NULL,
  `Semester` INT NULL,
  `TeacherID` VARCHAR(50) NULL,
  `RatioPositionListID` VARCHAR(50) NULL,
  `StandardQuantity` DOUBLE NULL,
  `RealStandardQuantity` DOUBLE NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `CreatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `MinTheoryQuantityOfYear` INT NULL,
  `MinPracticeQuantityOfYear` INT NULL,
  `RatioMinQuantityOfYear` DOUBLE NULL,
  KEY (`YearID`, `TeacherID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TeachingPlan_EDIT`(
  IN `YearID` INT,
  IN `Semester` INT,
  IN `TeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RatioPositionListID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StandardQuantity` DOUBLE,
  IN `RealStandardQuantity` DOUBLE,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_TeachingPlan` t SET
    t.`RatioPositionListID` = `RatioPositionListID`,
    t.`StandardQuantity` = `StandardQuantity`,
    t.`RealStandardQuantity` = `RealStandardQuantity`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`YearID` = `YearID` AND t.`Semester` = `Semester` AND t.`TeacherID` = `TeacherID`;
END$$
DELIMITER ;

-- SIM_TeachingTimeAdded (SimsObject/src/SIM_TeachingTimeAdded.cs)
DROP TABLE IF EXISTS `SIM_TeachingTimeAdded`;
CREATE TABLE `SIM_TeachingTimeAdded` (
  `YearID` INT NOT NULL,
  `Semester` INT NOT NULL,
  `TeacherID` VARCHAR(255) NOT NULL,
  `SoanDeKT_TL` DOUBLE NULL,
  `SoanDeKT_TLTN` DOUBLE NULL,
  `SoanDeKT_TN` DOUBLE NULL,
  `SoanDeKT_VD` DOUBLE NULL,
  `SoanDeKT_TH` DOUBLE NULL,
  `CoiThiKT` DOUBLE NULL,
  `ChamThiKT_TLTN` DOUBLE NULL,
  `ChamThiKT_VD` DOUBLE NULL,
  `ChamThiKT_TH` DOUBLE NULL,
  `SoanDeTN_TL` DOUBLE NULL,
  `SoanDeTN_TLTN` DOUBLE NULL,
  `SoanDeTN_TN` DOUBLE NULL,
  `SoanDeTN_VD` DOUBLE NULL,
  `SoanDeTN_TH` DOUBLE NULL,
  `CoiThiTN` DOUBLE NULL,
  `ChamThiTN_TLTN` DOUBLE NULL,
  `ChamThiTN_VD` DOUBLE NULL,
  `ChamThiTN_TH` DOUBLE NULL,
  `HuongDanThucTap` DOUBLE NULL,
  `HuongDanThucTap2` DOUBLE NULL,
  `LuyenThi` DOUBLE NULL,
  `SoanGiaoTrinh` DOUBLE NULL,
  `Khac` DOUBLE NULL,
  `Total` DOUBLE NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `CreatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  PRIMARY KEY (`YearID`, `Semester`, `TeacherID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TeachingTimeAdded_ADD`(
  IN `YearID` INT,
  IN `Semester` INT,
  IN `TeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SoanDeKT_TL` DOUBLE,
  IN `SoanDeKT_TLTN` DOUBLE,
  IN `SoanDeKT_TN` DOUBLE,
  IN `SoanDeKT_VD` DOUBLE,
  IN `SoanDeKT_TH` DOUBLE,
  IN `CoiThiKT` DOUBLE,
  IN `ChamThiKT_TLTN` DOUBLE,
  IN `ChamThiKT_VD` DOUBLE,
  IN `ChamThiKT_TH` DOUBLE,
  IN `SoanDeTN_TL` DOUBLE,
  IN `SoanDeTN_TLTN` DOUBLE,
  IN `SoanDeTN_TN` DOUBLE,
  IN `SoanDeTN_VD` DOUBLE,
  IN `SoanDeTN_TH` DOUBLE,
  IN `CoiThiTN` DOUBLE,
  IN `ChamThiTN_TLTN` DOUBLE,
  IN `ChamThiTN_VD` DOUBLE,
  IN `ChamThiTN_TH` DOUBLE,
  IN `HuongDanThucTap` DOUBLE,
  IN `HuongDanThucTap2` DOUBLE,
  IN `LuyenThi` DOUBLE,
  IN `SoanGiaoTrinh` DOUBLE,
  IN `Khac` DOUBLE,
  IN `Total` DOUBLE,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_TeachingTimeAdded` (`YearID`, `Semester`, `TeacherID`, `SoanDeKT_TL`, `SoanDeKT_TLTN`, `SoanDeKT_TN`, `SoanDeKT_VD`, `SoanDeKT_TH`, `CoiThiKT`, `ChamThiKT_TLTN`, `ChamThiKT_VD`, `ChamThiKT_TH`, `SoanDeTN_TL`, `SoanDeTN_TLTN`, `SoanDeTN_TN`, `SoanDeTN_VD`, `SoanDeTN_TH`, `CoiThiTN`, `ChamThiTN_TLTN`, `ChamThiTN_VD`, `ChamThiTN_TH`, `HuongDanThucTap`, `HuongDanThucTap2`, `LuyenThi`, `SoanGiaoTrinh`, `Khac`, `Total`, `CreatedUser`, `CreatedDate`)
  VALUES (`YearID`, `Semester`, `TeacherID`, `SoanDeKT_TL`, `SoanDeKT_TLTN`, `SoanDeKT_TN`, `SoanDeKT_VD`, `SoanDeKT_TH`, `CoiThiKT`, `ChamThiKT_TLTN`, `ChamThiKT_VD`, `ChamThiKT_TH`, `SoanDeTN_TL`, `SoanDeTN_TLTN`, `SoanDeTN_TN`, `SoanDeTN_VD`, `SoanDeTN_TH`, `CoiThiTN`, `ChamThiTN_TLTN`, `ChamThiTN_VD`, `ChamThiTN_TH`, `HuongDanThucTap`, `HuongDanThucTap2`, `LuyenThi`, `SoanGiaoTrinh`, `Khac`, `Total`, `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TeachingTimeAdded_EDIT`(
  IN `YearID` INT,
  IN `Semester` INT,
  IN `TeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SoanDeKT_TL` DOUBLE,
  IN `SoanDeKT_TLTN` DOUBLE,
  IN `SoanDeKT_TN` DOUBLE,
  IN `SoanDeKT_VD` DOUBLE,
  IN `SoanDeKT_TH` DOUBLE,
  IN `CoiThiKT` DOUBLE,
  IN `ChamThiKT_TLTN` DOUBLE,
  IN `ChamThiKT_VD` DOUBLE,
  IN `ChamThiKT_TH` DOUBLE,
  IN `SoanDeTN_TL` DOUBLE,
  IN `SoanDeTN_TLTN` DOUBLE,
  IN `SoanDeTN_TN` DOUBLE,
  IN `SoanDeTN_VD` DOUBLE,
  IN `SoanDeTN_TH` DOUBLE,
  IN `CoiThiTN` DOUBLE,
  IN `ChamThiTN_TLTN` DOUBLE,
  IN `ChamThiTN_VD` DOUBLE,
  IN `ChamThiTN_TH` DOUBLE,
  IN `HuongDanThucTap` DOUBLE,
  IN `HuongDanThucTap2` DOUBLE,
  IN `LuyenThi` DOUBLE,
  IN `SoanGiaoTrinh` DOUBLE,
  IN `Khac` DOUBLE,
  IN `Total` DOUBLE,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_TeachingTimeAdded` t SET
    t.`SoanDeKT_TL` = `SoanDeKT_TL`,
    t.`SoanDeKT_TLTN` = `SoanDeKT_TLTN`,
    t.`SoanDeKT_TN` = `SoanDeKT_TN`,
    t.`SoanDeKT_VD` = `SoanDeKT_VD`,
    t.`SoanDeKT_TH` = `SoanDeKT_TH`,
    t.`CoiThiKT` = `CoiThiKT`,
    t.`ChamThiKT_TLTN` = `ChamThiKT_TLTN`,
    t.`ChamThiKT_VD` = `ChamThiKT_VD`,
    t.`ChamThiKT_TH` = `ChamThiKT_TH`,
    t.`SoanDeTN_TL` = `SoanDeTN_TL`,
    t.`SoanDeTN_TLTN` = `SoanDeTN_TLTN`,
    t.`SoanDeTN_TN` = `SoanDeTN_TN`,
    t.`SoanDeTN_VD` = `SoanDeTN_VD`,
    t.`SoanDeTN_TH` = `SoanDeTN_TH`,
    t.`CoiThiTN` = `CoiThiTN`,
    t.`ChamThiTN_TLTN` = `ChamThiTN_TLTN`,
    t.`ChamThiTN_VD` = `ChamThiTN_VD`,
    t.`ChamThiTN_TH` = `ChamThiTN_TH`,
    t.`HuongDanThucTap` = `HuongDanThucTap`,
    t.`HuongDanThucTap2` = `HuongDanThucTap2`,
    t.`LuyenThi` = `LuyenThi`,
    t.`SoanGiaoTrinh` = `SoanGiaoTrinh`,
    t.`Khac` = `Khac`,
    t.`Total` = `Total`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`YearID` = `YearID` AND t.`Semester` = `Semester` AND t.`TeacherID` = `TeacherID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TeachingTimeAdded_DELETE`(
  IN `YearID` INT,
  IN `Semester` INT,
  IN `TeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `SIM_TeachingTimeAdded` t
  WHERE t.`YearID` = `YearID` AND t.`Semester` = `Semester` AND t.`TeacherID` = `TeacherID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TeachingTimeAdded_GET`(
  IN `YearID` INT,
  IN `Semester` INT,
  IN `TeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_TeachingTimeAdded` t
  WHERE t.`YearID` = `YearID` AND t.`Semester` = `Semester` AND t.`TeacherID` = `TeacherID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TeachingTimeAdded_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_TeachingTimeAdded` t
  ORDER BY t.`YearID`, t.`Semester`, t.`TeacherID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TeachingTimeAdded_SEARCH`(
  IN `YearID` INT,
  IN `Semester` INT,
  IN `TeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SoanDeKT_TL` DOUBLE,
  IN `SoanDeKT_TLTN` DOUBLE,
  IN `SoanDeKT_TN` DOUBLE,
  IN `SoanDeKT_VD` DOUBLE,
  IN `SoanDeKT_TH` DOUBLE,
  IN `CoiThiKT` DOUBLE,
  IN `ChamThiKT_TLTN` DOUBLE,
  IN `ChamThiKT_VD` DOUBLE,
  IN `ChamThiKT_TH` DOUBLE,
  IN `SoanDeTN_TL` DOUBLE,
  IN `SoanDeTN_TLTN` DOUBLE,
  IN `SoanDeTN_TN` DOUBLE,
  IN `SoanDeTN_VD` DOUBLE,
  IN `SoanDeTN_TH` DOUBLE,
  IN `CoiThiTN` DOUBLE,
  IN `ChamThiTN_TLTN` DOUBLE,
  IN `ChamThiTN_VD` DOUBLE,
  IN `ChamThiTN_TH` DOUBLE,
  IN `HuongDanThucTap` DOUBLE,
  IN `HuongDanThucTap2` DOUBLE,
  IN `LuyenThi` DOUBLE,
  IN `SoanGiaoTrinh` DOUBLE,
  IN `Khac` DOUBLE,
  IN `Total` DOUBLE,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME
)
BEGIN
  SELECT t.* FROM `SIM_TeachingTimeAdded` t
  WHERE (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR t.`Semester` = `Semester`)
    AND (`TeacherID` IS NULL OR `TeacherID` = '' OR t.`TeacherID` = `TeacherID`)
    AND (`SoanDeKT_TL` IS NULL OR t.`SoanDeKT_TL` = `SoanDeKT_TL`)
    AND (`SoanDeKT_TLTN` IS NULL OR t.`SoanDeKT_TLTN` = `SoanDeKT_TLTN`)
    AND (`SoanDeKT_TN` IS NULL OR t.`SoanDeKT_TN` = `SoanDeKT_TN`)
    AND (`SoanDeKT_VD` IS NULL OR t.`SoanDeKT_VD` = `SoanDeKT_VD`)
    AND (`SoanDeKT_TH` IS NULL OR t.`SoanDeKT_TH` = `SoanDeKT_TH`)
    AND (`CoiThiKT` IS NULL OR t.`CoiThiKT` = `CoiThiKT`)
    AND (`ChamThiKT_TLTN` IS NULL OR t.`ChamThiKT_TLTN` = `ChamThiKT_TLTN`)
    AND (`ChamThiKT_VD` IS NULL OR t.`ChamThiKT_VD` = `ChamThiKT_VD`)
    AND (`ChamThiKT_TH` IS NULL OR t.`ChamThiKT_TH` = `ChamThiKT_TH`)
    AND (`SoanDeTN_TL` IS NULL OR t.`SoanDeTN_TL` = `SoanDeTN_TL`)
    AND (`SoanDeTN_TLTN` IS NULL OR t.`SoanDeTN_TLTN` = `SoanDeTN_TLTN`)
    AND (`SoanDeTN_TN` IS NULL OR t.`SoanDeTN_TN` = `SoanDeTN_TN`)
    AND (`SoanDeTN_VD` IS NULL OR t.`SoanDeTN_VD` = `SoanDeTN_VD`)
    AND (`SoanDeTN_TH` IS NULL OR t.`SoanDeTN_TH` = `SoanDeTN_TH`)
    AND (`CoiThiTN` IS NULL OR t.`CoiThiTN` = `CoiThiTN`)
    AND (`ChamThiTN_TLTN` IS NULL OR t.`ChamThiTN_TLTN` = `ChamThiTN_TLTN`)
    AND (`ChamThiTN_VD` IS NULL OR t.`ChamThiTN_VD` = `ChamThiTN_VD`)
    AND (`ChamThiTN_TH` IS NULL OR t.`ChamThiTN_TH` = `ChamThiTN_TH`)
    AND (`HuongDanThucTap` IS NULL OR t.`HuongDanThucTap` = `HuongDanThucTap`)
    AND (`HuongDanThucTap2` IS NULL OR t.`HuongDanThucTap2` = `HuongDanThucTap2`)
    AND (`LuyenThi` IS NULL OR t.`LuyenThi` = `LuyenThi`)
    AND (`SoanGiaoTrinh` IS NULL OR t.`SoanGiaoTrinh` = `SoanGiaoTrinh`)
    AND (`Khac` IS NULL OR t.`Khac` = `Khac`)
    AND (`Total` IS NULL OR t.`Total` = `Total`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
  ORDER BY t.`YearID`, t.`Semester`, t.`TeacherID`;
END$$
DELIMITER ;

-- SIM_TeachingTimeCoefficient (SimsObject/src/SIM_TeachingTimeCoefficient.cs)
DROP TABLE IF EXISTS `SIM_TeachingTimeCoefficient`;
CREATE TABLE `SIM_TeachingTimeCoefficient` (
  `YearID` INT NOT NULL,
  `Semester` INT NOT NULL,
  `TeacherID` VARCHAR(255) NOT NULL,
  `SubjectID` VARCHAR(255) NOT NULL,
  `ClassID` VARCHAR(255) NOT NULL,
  `TeachingTimeCoefficient` DECIMAL(18,4) NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `CreatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  PRIMARY KEY (`YearID`, `Semester`, `TeacherID`, `SubjectID`, `ClassID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TeachingTimeCoefficient_ADD`(
  IN `YearID` INT,
  IN `Semester` INT,
  IN `TeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeachingTimeCoefficient` DECIMAL(18,4),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_TeachingTimeCoefficient` (`YearID`, `Semester`, `TeacherID`, `SubjectID`, `ClassID`, `TeachingTimeCoefficient`, `CreatedUser`, `CreatedDate`)
  VALUES (`YearID`, `Semester`, `TeacherID`, `SubjectID`, `ClassID`, `TeachingTimeCoefficient`, `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TeachingTimeCoefficient_EDIT`(
  IN `YearID` INT,
  IN `Semester` INT,
  IN `TeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeachingTimeCoefficient` DECIMAL(18,4),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_TeachingTimeCoefficient` t SET
    t.`TeachingTimeCoefficient` = `TeachingTimeCoefficient`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`YearID` = `YearID` AND t.`Semester` = `Semester` AND t.`TeacherID` = `TeacherID` AND t.`SubjectID` = `SubjectID` AND t.`ClassID` = `ClassID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TeachingTimeCoefficient_DELETE`(
  IN `YearID` INT,
  IN `Semester` INT,
  IN `TeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  DELETE t FROM `SIM_TeachingTimeCoefficient` t
  WHERE t.`YearID` = `YearID` AND t.`Semester` = `Semester` AND t.`TeacherID` = `TeacherID` AND t.`SubjectID` = `SubjectID` AND t.`ClassID` = `ClassID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TeachingTimeCoefficient_GET`(
  IN `YearID` INT,
  IN `Semester` INT,
  IN `TeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_TeachingTimeCoefficient` t
  WHERE t.`YearID` = `YearID` AND t.`Semester` = `Semester` AND t.`TeacherID` = `TeacherID` AND t.`SubjectID` = `SubjectID` AND t.`ClassID` = `ClassID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TeachingTimeCoefficient_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_TeachingTimeCoefficient` t
  ORDER BY t.`YearID`, t.`Semester`, t.`TeacherID`, t.`SubjectID`, t.`ClassID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TeachingTimeCoefficient_SEARCH`(
  IN `YearID` INT,
  IN `Semester` INT,
  IN `TeacherID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeachingTimeCoefficient` DECIMAL(18,4),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME
)
BEGIN
  SELECT t.* FROM `SIM_TeachingTimeCoefficient` t
  WHERE (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR t.`Semester` = `Semester`)
    AND (`TeacherID` IS NULL OR `TeacherID` = '' OR t.`TeacherID` = `TeacherID`)
    AND (`SubjectID` IS NULL OR `SubjectID` = '' OR t.`SubjectID` = `SubjectID`)
    AND (`ClassID` IS NULL OR `ClassID` = '' OR t.`ClassID` = `ClassID`)
    AND (`TeachingTimeCoefficient` IS NULL OR t.`TeachingTimeCoefficient` = `TeachingTimeCoefficient`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
  ORDER BY t.`YearID`, t.`Semester`, t.`TeacherID`, t.`SubjectID`, t.`ClassID`;
END$$
DELIMITER ;

-- SIM_TestSchedule (SimsObject/src/SIM_TestSchedule.cs)
DROP TABLE IF EXISTS `SIM_TestSchedule`;
CREATE TABLE `SIM_TestSchedule` (
  `ScheduleID` BIGINT NOT NULL AUTO_INCREMENT,
  `Day` INT NULL,
  `Date` DATETIME NULL,
  `Week` INT NULL,
  `TestSessionID` INT NULL,
  `ClassSubjectID` BIGINT NULL,
  `ClassID` VARCHAR(255) NULL,
  `SubjectID` VARCHAR(255) NULL,
  `YearID` INT NULL,
  `Semester` INT NULL,
  `TeacherID1` TEXT NULL,
  `TeacherID2` TEXT NULL,
  `TeacherID3` TEXT NULL,
  `RoomID` VARCHAR(255) NULL,
  `RoomID2` TEXT NULL,
  `IsPractice` TINYINT(1) NOT NULL DEFAULT 0,
  `TestOrder` INT NULL,
  `ExamDateID` INT NULL,
  `IsLocked` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedUser` VARCHAR(255) NULL,
  `CreatedDate` DATETIME NULL,
  `StartAt` DATETIME NULL,
  `FinishAt` DATETIME NULL,
  PRIMARY KEY (`ScheduleID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TestSchedule_ADD`(
  IN `Day` INT,
  IN `Date` DATETIME,
  IN `Week` INT,
  IN `TestSessionID` INT,
  IN `ClassSubjectID` BIGINT,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `TeacherID1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeacherID2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeacherID3` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RoomID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RoomID2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsPractice` TINYINT(1),
  IN `TestOrder` INT,
  IN `ExamDateID` INT,
  IN `IsLocked` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StartAt` DATETIME,
  IN `FinishAt` DATETIME
)
BEGIN
  INSERT INTO `SIM_TestSchedule` (`Day`, `Date`, `Week`, `TestSessionID`, `ClassSubjectID`, `ClassID`, `SubjectID`, `YearID`, `Semester`, `TeacherID1`, `TeacherID2`, `TeacherID3`, `RoomID`, `RoomID2`, `IsPractice`, `TestOrder`, `ExamDateID`, `IsLocked`, `CreatedUser`, `StartAt`, `FinishAt`, `CreatedDate`)
  VALUES (`Day`, `Date`, `Week`, `TestSessionID`, `ClassSubjectID`, `ClassID`, `SubjectID`, `YearID`, `Semester`, `TeacherID1`, `TeacherID2`, `TeacherID3`, `RoomID`, `RoomID2`, IFNULL(`IsPractice`, 0), `TestOrder`, `ExamDateID`, IFNULL(`IsLocked`, 0), `CreatedUser`, `StartAt`, `FinishAt`, NOW());
  SELECT LAST_INSERT_ID() AS `ScheduleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TestSchedule_EDIT`(
  IN `ScheduleID` BIGINT,
  IN `Day` INT,
  IN `Date` DATETIME,
  IN `Week` INT,
  IN `TestSessionID` INT,
  IN `ClassSubjectID` BIGINT,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `TeacherID1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeacherID2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeacherID3` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RoomID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RoomID2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsPractice` TINYINT(1),
  IN `TestOrder` INT,
  IN `ExamDateID` INT,
  IN `IsLocked` TINYINT(1),
  IN `StartAt` DATETIME,
  IN `FinishAt` DATETIME
)
BEGIN
  UPDATE `SIM_TestSchedule` t SET
    t.`Day` = `Day`,
    t.`Date` = `Date`,
    t.`Week` = `Week`,
    t.`TestSessionID` = `TestSessionID`,
    t.`ClassSubjectID` = `ClassSubjectID`,
    t.`ClassID` = `ClassID`,
    t.`SubjectID` = `SubjectID`,
    t.`YearID` = `YearID`,
    t.`Semester` = `Semester`,
    t.`TeacherID1` = `TeacherID1`,
    t.`TeacherID2` = `TeacherID2`,
    t.`TeacherID3` = `TeacherID3`,
    t.`RoomID` = `RoomID`,
    t.`RoomID2` = `RoomID2`,
    t.`IsPractice` = IFNULL(`IsPractice`, t.`IsPractice`),
    t.`TestOrder` = `TestOrder`,
    t.`ExamDateID` = `ExamDateID`,
    t.`IsLocked` = IFNULL(`IsLocked`, t.`IsLocked`),
    t.`StartAt` = `StartAt`,
    t.`FinishAt` = `FinishAt`
  WHERE t.`ScheduleID` = `ScheduleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TestSchedule_DELETE`(
  IN `ScheduleID` BIGINT
)
BEGIN
  DELETE t FROM `SIM_TestSchedule` t
  WHERE t.`ScheduleID` = `ScheduleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TestSchedule_GET`(
  IN `ScheduleID` BIGINT
)
BEGIN
  SELECT t.* FROM `SIM_TestSchedule` t
  WHERE t.`ScheduleID` = `ScheduleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TestSchedule_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_TestSchedule` t
  ORDER BY t.`ScheduleID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TestSchedule_SEARCH`(
  IN `ScheduleID` BIGINT,
  IN `Day` INT,
  IN `Date` DATETIME,
  IN `Week` INT,
  IN `TestSessionID` INT,
  IN `ClassSubjectID` BIGINT,
  IN `ClassID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `TeacherID1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeacherID2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TeacherID3` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RoomID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RoomID2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsPractice` TINYINT(1),
  IN `TestOrder` INT,
  IN `ExamDateID` INT,
  IN `IsLocked` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `StartAt` DATETIME,
  IN `FinishAt` DATETIME
)
BEGIN
  SELECT t.* FROM `SIM_TestSchedule` t
  WHERE (`ScheduleID` IS NULL OR t.`ScheduleID` = `ScheduleID`)
    AND (`Day` IS NULL OR t.`Day` = `Day`)
    AND (`Date` IS NULL OR t.`Date` = `Date`)
    AND (`Week` IS NULL OR t.`Week` = `Week`)
    AND (`TestSessionID` IS NULL OR t.`TestSessionID` = `TestSessionID`)
    AND (`ClassSubjectID` IS NULL OR t.`ClassSubjectID` = `ClassSubjectID`)
    AND (`ClassID` IS NULL OR `ClassID` = '' OR t.`ClassID` = `ClassID`)
    AND (`SubjectID` IS NULL OR `SubjectID` = '' OR t.`SubjectID` = `SubjectID`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR t.`Semester` = `Semester`)
    AND (`TeacherID1` IS NULL OR `TeacherID1` = '' OR t.`TeacherID1` = `TeacherID1`)
    AND (`TeacherID2` IS NULL OR `TeacherID2` = '' OR t.`TeacherID2` = `TeacherID2`)
    AND (`TeacherID3` IS NULL OR `TeacherID3` = '' OR t.`TeacherID3` = `TeacherID3`)
    AND (`RoomID` IS NULL OR `RoomID` = '' OR t.`RoomID` = `RoomID`)
    AND (`RoomID2` IS NULL OR `RoomID2` = '' OR t.`RoomID2` = `RoomID2`)
    AND (`IsPractice` IS NULL OR t.`IsPractice` = `IsPractice`)
    AND (`TestOrder` IS NULL OR t.`TestOrder` = `TestOrder`)
    AND (`ExamDateID` IS NULL OR t.`ExamDateID` = `ExamDateID`)
    AND (`IsLocked` IS NULL OR t.`IsLocked` = `IsLocked`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`StartAt` IS NULL OR t.`StartAt` = `StartAt`)
    AND (`FinishAt` IS NULL OR t.`FinishAt` = `FinishAt`)
  ORDER BY t.`ScheduleID`;
END$$
DELIMITER ;

-- SIM_TestSession (SimsObject/src/SIM_TestSession.cs)
DROP TABLE IF EXISTS `SIM_TestSession`;
CREATE TABLE `SIM_TestSession` (
  `TestSessionID` INT NOT NULL AUTO_INCREMENT,
  `TestSessionName` TEXT NULL,
  `StartTime` DATETIME NULL,
  `FinishTime` DATETIME NULL,
  `StartLession` INT NULL,
  `FinishLession` INT NULL,
  `Description` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`TestSessionID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TestSession_ADD`(
  IN `TestSessionName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StartTime` DATETIME,
  IN `FinishTime` DATETIME,
  IN `StartLession` INT,
  IN `FinishLession` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_TestSession` (`TestSessionName`, `StartTime`, `FinishTime`, `StartLession`, `FinishLession`, `Description`, `CreatedUser`, `CreatedDate`)
  VALUES (`TestSessionName`, `StartTime`, `FinishTime`, `StartLession`, `FinishLession`, `Description`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `TestSessionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TestSession_EDIT`(
  IN `TestSessionID` INT,
  IN `TestSessionName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StartTime` DATETIME,
  IN `FinishTime` DATETIME,
  IN `StartLession` INT,
  IN `FinishLession` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_TestSession` t SET
    t.`TestSessionName` = `TestSessionName`,
    t.`StartTime` = `StartTime`,
    t.`FinishTime` = `FinishTime`,
    t.`StartLession` = `StartLession`,
    t.`FinishLession` = `FinishLession`,
    t.`Description` = `Description`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`TestSessionID` = `TestSessionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TestSession_DELETE`(
  IN `TestSessionID` INT
)
BEGIN
  DELETE t FROM `SIM_TestSession` t
  WHERE t.`TestSessionID` = `TestSessionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TestSession_GET`(
  IN `TestSessionID` INT
)
BEGIN
  SELECT t.* FROM `SIM_TestSession` t
  WHERE t.`TestSessionID` = `TestSessionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TestSession_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_TestSession` t
  ORDER BY t.`TestSessionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TestSession_SEARCH`(
  IN `TestSessionID` INT,
  IN `TestSessionName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `StartTime` DATETIME,
  IN `FinishTime` DATETIME,
  IN `StartLession` INT,
  IN `FinishLession` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  -- `Order` numbers the rows for the screen (DgGridView.SetOrder renumbers it after a sort).
  SELECT ROW_NUMBER() OVER (ORDER BY t.`TestSessionID`) AS `Order`, t.* FROM `SIM_TestSession` t
  WHERE (`TestSessionID` IS NULL OR t.`TestSessionID` = `TestSessionID`)
    AND (`TestSessionName` IS NULL OR `TestSessionName` = '' OR t.`TestSessionName` = `TestSessionName`)
    AND (`StartTime` IS NULL OR t.`StartTime` = `StartTime`)
    AND (`FinishTime` IS NULL OR t.`FinishTime` = `FinishTime`)
    AND (`StartLession` IS NULL OR t.`StartLession` = `StartLession`)
    AND (`FinishLession` IS NULL OR t.`FinishLession` = `FinishLession`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`TestSessionID`;
END$$
DELIMITER ;

-- SIM_TrainingLevel (SimsObject/src/SIM_TrainingLevel.cs)
-- SIM_TrainingLevel_Get/_GetAll/_Add/_Delete/_Search (= SimsObject's _GET/_GETALL/_ADD/_DELETE/_SEARCH): 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_TrainingLevel`;
CREATE TABLE `SIM_TrainingLevel` (
  `TrainingLevelID` VARCHAR(50) NOT NULL,
  `TrainingLevelName` VARCHAR(255) NULL,
  `Length` INT NULL,
  `CreatedBy` VARCHAR(255) NULL,
  `CreatedAt` DATETIME NULL,
  `ModifiedBy` VARCHAR(255) NULL,
  `ModifiedAt` DATETIME NULL,
  `LearningLevel` INT NULL,
  `RegulationID` INT NULL,
  PRIMARY KEY (`TrainingLevelID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TrainingLevel_EDIT`(
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelName` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Length` INT,
  IN `CreatedBy` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedAt` DATETIME,
  IN `ModifiedBy` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ModifiedAt` DATETIME,
  IN `LearningLevel` INT,
  IN `RegulationID` INT
)
BEGIN
  UPDATE `SIM_TrainingLevel` t SET
    t.`TrainingLevelName` = `TrainingLevelName`,
    t.`Length` = `Length`,
    t.`CreatedBy` = `CreatedBy`,
    t.`CreatedAt` = `CreatedAt`,
    t.`ModifiedBy` = `ModifiedBy`,
    t.`ModifiedAt` = `ModifiedAt`,
    t.`LearningLevel` = `LearningLevel`,
    t.`RegulationID` = `RegulationID`
  WHERE t.`TrainingLevelID` = `TrainingLevelID`;
END$$
DELIMITER ;

-- SIM_TrainingLevel_SpecialBranch (SimsObject/src/SIM_TrainingLevel_SpecialBranch.cs)
DROP TABLE IF EXISTS `SIM_TrainingLevel_SpecialBranch`;
CREATE TABLE `SIM_TrainingLevel_SpecialBranch` (
  `TrainingLevel_SpecialBranchID` INT NOT NULL AUTO_INCREMENT,
  `TrainingLevelID` VARCHAR(255) NULL,
  `SpecialBranchID` VARCHAR(255) NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `CreatedDate` DATETIME NULL,
  PRIMARY KEY (`TrainingLevel_SpecialBranchID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TrainingLevel_SpecialBranch_ADD`(
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_TrainingLevel_SpecialBranch` (`TrainingLevelID`, `SpecialBranchID`, `CreatedUser`, `CreatedDate`)
  VALUES (`TrainingLevelID`, `SpecialBranchID`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `TrainingLevel_SpecialBranchID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TrainingLevel_SpecialBranch_EDIT`(
  IN `TrainingLevel_SpecialBranchID` INT,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_TrainingLevel_SpecialBranch` t SET
    t.`TrainingLevelID` = `TrainingLevelID`,
    t.`SpecialBranchID` = `SpecialBranchID`
  WHERE t.`TrainingLevel_SpecialBranchID` = `TrainingLevel_SpecialBranchID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TrainingLevel_SpecialBranch_DELETE`(
  IN `TrainingLevel_SpecialBranchID` INT
)
BEGIN
  DELETE t FROM `SIM_TrainingLevel_SpecialBranch` t
  WHERE t.`TrainingLevel_SpecialBranchID` = `TrainingLevel_SpecialBranchID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TrainingLevel_SpecialBranch_GET`(
  IN `TrainingLevel_SpecialBranchID` INT
)
BEGIN
  SELECT t.* FROM `SIM_TrainingLevel_SpecialBranch` t
  WHERE t.`TrainingLevel_SpecialBranchID` = `TrainingLevel_SpecialBranchID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TrainingLevel_SpecialBranch_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_TrainingLevel_SpecialBranch` t
  ORDER BY t.`TrainingLevel_SpecialBranchID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_TrainingLevel_SpecialBranch_SEARCH`(
  IN `TrainingLevel_SpecialBranchID` INT,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME
)
BEGIN
  SELECT t.* FROM `SIM_TrainingLevel_SpecialBranch` t
  WHERE (`TrainingLevel_SpecialBranchID` IS NULL OR t.`TrainingLevel_SpecialBranchID` = `TrainingLevel_SpecialBranchID`)
    AND (`TrainingLevelID` IS NULL OR `TrainingLevelID` = '' OR t.`TrainingLevelID` = `TrainingLevelID`)
    AND (`SpecialBranchID` IS NULL OR `SpecialBranchID` = '' OR t.`SpecialBranchID` = `SpecialBranchID`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
  ORDER BY t.`TrainingLevel_SpecialBranchID`;
END$$
DELIMITER ;

-- SIM_YearEthicMark (SimsObject/src/SIM_YearEthicMark.cs)
DROP TABLE IF EXISTS `SIM_YearEthicMark`;
CREATE TABLE `SIM_YearEthicMark` (
  `StudentID` BIGINT NOT NULL,
  `YearID` INT NOT NULL,
  `Mark` INT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`StudentID`, `YearID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_YearEthicMark_ADD`(
  IN `StudentID` BIGINT,
  IN `YearID` INT,
  IN `Mark` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `SIM_YearEthicMark` (`StudentID`, `YearID`, `Mark`, `CreatedUser`, `CreatedDate`)
  VALUES (`StudentID`, `YearID`, `Mark`, `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_YearEthicMark_EDIT`(
  IN `StudentID` BIGINT,
  IN `YearID` INT,
  IN `Mark` INT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `SIM_YearEthicMark` t SET
    t.`Mark` = `Mark`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`StudentID` = `StudentID` AND t.`YearID` = `YearID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_YearEthicMark_DELETE`(
  IN `StudentID` BIGINT,
  IN `YearID` INT
)
BEGIN
  DELETE t FROM `SIM_YearEthicMark` t
  WHERE t.`StudentID` = `StudentID` AND t.`YearID` = `YearID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_YearEthicMark_GET`(
  IN `StudentID` BIGINT,
  IN `YearID` INT
)
BEGIN
  SELECT t.* FROM `SIM_YearEthicMark` t
  WHERE t.`StudentID` = `StudentID` AND t.`YearID` = `YearID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_YearEthicMark_GETALL`()
BEGIN
  SELECT t.* FROM `SIM_YearEthicMark` t
  ORDER BY t.`StudentID`, t.`YearID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_YearEthicMark_SEARCH`(
  IN `StudentID` BIGINT,
  IN `YearID` INT,
  IN `Mark` INT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `SIM_YearEthicMark` t
  WHERE (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`Mark` IS NULL OR t.`Mark` = `Mark`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`StudentID`, t.`YearID`;
END$$
DELIMITER ;

-- WEB_StudentCollection (SimsObject/src/WEB_StudentCollection.cs)
DROP TABLE IF EXISTS `WEB_StudentCollection`;
CREATE TABLE `WEB_StudentCollection` (
  `StudentCollectionID` BIGINT NOT NULL AUTO_INCREMENT,
  `FullName` TEXT NULL,
  `BirthDay` INT NULL,
  `BirthMonth` INT NULL,
  `BirthYear` INT NULL,
  `BirthDateText` TEXT NULL,
  `PersonID` VARCHAR(255) NULL,
  `Tel` TEXT NULL,
  `Tel2` TEXT NULL,
  `Email` TEXT NULL,
  `Facebook` TEXT NULL,
  `LearningLevelID` INT NULL,
  `SchoolName` TEXT NULL,
  `YearFinish` TEXT NULL,
  `TrainingLevelID` VARCHAR(255) NULL,
  `SpecialBranchID1` TEXT NULL,
  `SpecialBranchID2` TEXT NULL,
  `Address` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `IsRegisterOnline` TINYINT(1) NOT NULL DEFAULT 0,
  `Checked1` TINYINT(1) NOT NULL DEFAULT 0,
  `Checked2` TINYINT(1) NOT NULL DEFAULT 0,
  `Checked3` TINYINT(1) NOT NULL DEFAULT 0,
  `Checked4` TINYINT(1) NOT NULL DEFAULT 0,
  `Checked5` TINYINT(1) NOT NULL DEFAULT 0,
  `StudentCollectionStatusID` INT NULL,
  `DiplomaImage` TEXT NULL,
  PRIMARY KEY (`StudentCollectionID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `WEB_StudentCollection_ADD`(
  IN `FullName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthDay` INT,
  IN `BirthMonth` INT,
  IN `BirthYear` INT,
  IN `BirthDateText` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersonID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Tel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Tel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Email` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Facebook` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LearningLevelID` INT,
  IN `SchoolName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearFinish` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Address` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsRegisterOnline` TINYINT(1),
  IN `Checked1` TINYINT(1),
  IN `Checked2` TINYINT(1),
  IN `Checked3` TINYINT(1),
  IN `Checked4` TINYINT(1),
  IN `Checked5` TINYINT(1),
  IN `StudentCollectionStatusID` INT,
  IN `DiplomaImage` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `WEB_StudentCollection` (`FullName`, `BirthDay`, `BirthMonth`, `BirthYear`, `BirthDateText`, `PersonID`, `Tel`, `Tel2`, `Email`, `Facebook`, `LearningLevelID`, `SchoolName`, `YearFinish`, `TrainingLevelID`, `SpecialBranchID1`, `SpecialBranchID2`, `Address`, `IsRegisterOnline`, `Checked1`, `Checked2`, `Checked3`, `Checked4`, `Checked5`, `StudentCollectionStatusID`, `DiplomaImage`, `CreatedDate`)
  VALUES (`FullName`, `BirthDay`, `BirthMonth`, `BirthYear`, `BirthDateText`, `PersonID`, `Tel`, `Tel2`, `Email`, `Facebook`, `LearningLevelID`, `SchoolName`, `YearFinish`, `TrainingLevelID`, `SpecialBranchID1`, `SpecialBranchID2`, `Address`, IFNULL(`IsRegisterOnline`, 0), IFNULL(`Checked1`, 0), IFNULL(`Checked2`, 0), IFNULL(`Checked3`, 0), IFNULL(`Checked4`, 0), IFNULL(`Checked5`, 0), `StudentCollectionStatusID`, `DiplomaImage`, NOW());
  SELECT LAST_INSERT_ID() AS `StudentCollectionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `WEB_StudentCollection_EDIT`(
  IN `StudentCollectionID` BIGINT,
  IN `FullName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthDay` INT,
  IN `BirthMonth` INT,
  IN `BirthYear` INT,
  IN `BirthDateText` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersonID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Tel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Tel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Email` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Facebook` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LearningLevelID` INT,
  IN `SchoolName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearFinish` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Address` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsRegisterOnline` TINYINT(1),
  IN `Checked1` TINYINT(1),
  IN `Checked2` TINYINT(1),
  IN `Checked3` TINYINT(1),
  IN `Checked4` TINYINT(1),
  IN `Checked5` TINYINT(1),
  IN `StudentCollectionStatusID` INT,
  IN `DiplomaImage` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `WEB_StudentCollection` t SET
    t.`FullName` = `FullName`,
    t.`BirthDay` = `BirthDay`,
    t.`BirthMonth` = `BirthMonth`,
    t.`BirthYear` = `BirthYear`,
    t.`BirthDateText` = `BirthDateText`,
    t.`PersonID` = `PersonID`,
    t.`Tel` = `Tel`,
    t.`Tel2` = `Tel2`,
    t.`Email` = `Email`,
    t.`Facebook` = `Facebook`,
    t.`LearningLevelID` = `LearningLevelID`,
    t.`SchoolName` = `SchoolName`,
    t.`YearFinish` = `YearFinish`,
    t.`TrainingLevelID` = `TrainingLevelID`,
    t.`SpecialBranchID1` = `SpecialBranchID1`,
    t.`SpecialBranchID2` = `SpecialBranchID2`,
    t.`Address` = `Address`,
    t.`IsRegisterOnline` = IFNULL(`IsRegisterOnline`, t.`IsRegisterOnline`),
    t.`Checked1` = IFNULL(`Checked1`, t.`Checked1`),
    t.`Checked2` = IFNULL(`Checked2`, t.`Checked2`),
    t.`Checked3` = IFNULL(`Checked3`, t.`Checked3`),
    t.`Checked4` = IFNULL(`Checked4`, t.`Checked4`),
    t.`Checked5` = IFNULL(`Checked5`, t.`Checked5`),
    t.`StudentCollectionStatusID` = `StudentCollectionStatusID`,
    t.`DiplomaImage` = `DiplomaImage`
  WHERE t.`StudentCollectionID` = `StudentCollectionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `WEB_StudentCollection_DELETE`(
  IN `StudentCollectionID` BIGINT
)
BEGIN
  DELETE t FROM `WEB_StudentCollection` t
  WHERE t.`StudentCollectionID` = `StudentCollectionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `WEB_StudentCollection_GET`(
  IN `StudentCollectionID` BIGINT
)
BEGIN
  SELECT t.* FROM `WEB_StudentCollection` t
  WHERE t.`StudentCollectionID` = `StudentCollectionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `WEB_StudentCollection_GETALL`()
BEGIN
  SELECT t.* FROM `WEB_StudentCollection` t
  ORDER BY t.`StudentCollectionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `WEB_StudentCollection_SEARCH`(
  IN `StudentCollectionID` BIGINT,
  IN `FullName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `BirthDay` INT,
  IN `BirthMonth` INT,
  IN `BirthYear` INT,
  IN `BirthDateText` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PersonID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Tel` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Tel2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Email` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Facebook` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LearningLevelID` INT,
  IN `SchoolName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `YearFinish` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrainingLevelID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID1` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SpecialBranchID2` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Address` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `IsRegisterOnline` TINYINT(1),
  IN `Checked1` TINYINT(1),
  IN `Checked2` TINYINT(1),
  IN `Checked3` TINYINT(1),
  IN `Checked4` TINYINT(1),
  IN `Checked5` TINYINT(1),
  IN `StudentCollectionStatusID` INT,
  IN `DiplomaImage` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `WEB_StudentCollection` t
  WHERE (`StudentCollectionID` IS NULL OR t.`StudentCollectionID` = `StudentCollectionID`)
    AND (`FullName` IS NULL OR `FullName` = '' OR t.`FullName` = `FullName`)
    AND (`BirthDay` IS NULL OR t.`BirthDay` = `BirthDay`)
    AND (`BirthMonth` IS NULL OR t.`BirthMonth` = `BirthMonth`)
    AND (`BirthYear` IS NULL OR t.`BirthYear` = `BirthYear`)
    AND (`BirthDateText` IS NULL OR `BirthDateText` = '' OR t.`BirthDateText` = `BirthDateText`)
    AND (`PersonID` IS NULL OR `PersonID` = '' OR t.`PersonID` = `PersonID`)
    AND (`Tel` IS NULL OR `Tel` = '' OR t.`Tel` = `Tel`)
    AND (`Tel2` IS NULL OR `Tel2` = '' OR t.`Tel2` = `Tel2`)
    AND (`Email` IS NULL OR `Email` = '' OR t.`Email` = `Email`)
    AND (`Facebook` IS NULL OR `Facebook` = '' OR t.`Facebook` = `Facebook`)
    AND (`LearningLevelID` IS NULL OR t.`LearningLevelID` = `LearningLevelID`)
    AND (`SchoolName` IS NULL OR `SchoolName` = '' OR t.`SchoolName` = `SchoolName`)
    AND (`YearFinish` IS NULL OR `YearFinish` = '' OR t.`YearFinish` = `YearFinish`)
    AND (`TrainingLevelID` IS NULL OR `TrainingLevelID` = '' OR t.`TrainingLevelID` = `TrainingLevelID`)
    AND (`SpecialBranchID1` IS NULL OR `SpecialBranchID1` = '' OR t.`SpecialBranchID1` = `SpecialBranchID1`)
    AND (`SpecialBranchID2` IS NULL OR `SpecialBranchID2` = '' OR t.`SpecialBranchID2` = `SpecialBranchID2`)
    AND (`Address` IS NULL OR `Address` = '' OR t.`Address` = `Address`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`IsRegisterOnline` IS NULL OR t.`IsRegisterOnline` = `IsRegisterOnline`)
    AND (`Checked1` IS NULL OR t.`Checked1` = `Checked1`)
    AND (`Checked2` IS NULL OR t.`Checked2` = `Checked2`)
    AND (`Checked3` IS NULL OR t.`Checked3` = `Checked3`)
    AND (`Checked4` IS NULL OR t.`Checked4` = `Checked4`)
    AND (`Checked5` IS NULL OR t.`Checked5` = `Checked5`)
    AND (`StudentCollectionStatusID` IS NULL OR t.`StudentCollectionStatusID` = `StudentCollectionStatusID`)
    AND (`DiplomaImage` IS NULL OR `DiplomaImage` = '' OR t.`DiplomaImage` = `DiplomaImage`)
  ORDER BY t.`StudentCollectionID`;
END$$
DELIMITER ;

-- WEB_StudentCollectionStatus (SimsObject/src/WEB_StudentCollectionStatus.cs)
DROP TABLE IF EXISTS `WEB_StudentCollectionStatus`;
CREATE TABLE `WEB_StudentCollectionStatus` (
  `StudentCollectionStatusID` INT NOT NULL,
  `StudentCollectionStatusName` TEXT NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedUser` VARCHAR(255) NULL,
  `CreatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `DeletedUser` VARCHAR(255) NULL,
  `DeletedDate` DATETIME NULL,
  PRIMARY KEY (`StudentCollectionStatusID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `WEB_StudentCollectionStatus_ADD`(
  IN `StudentCollectionStatusID` INT,
  IN `StudentCollectionStatusName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `WEB_StudentCollectionStatus` (`StudentCollectionStatusID`, `StudentCollectionStatusName`, `IsActived`, `CreatedUser`, `CreatedDate`)
  VALUES (`StudentCollectionStatusID`, `StudentCollectionStatusName`, IFNULL(`IsActived`, 0), `CreatedUser`, NOW());
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `WEB_StudentCollectionStatus_EDIT`(
  IN `StudentCollectionStatusID` INT,
  IN `StudentCollectionStatusName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `WEB_StudentCollectionStatus` t SET
    t.`StudentCollectionStatusName` = `StudentCollectionStatusName`,
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`StudentCollectionStatusID` = `StudentCollectionStatusID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `WEB_StudentCollectionStatus_DELETE`(
  IN `StudentCollectionStatusID` INT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `WEB_StudentCollectionStatus` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`StudentCollectionStatusID` = `StudentCollectionStatusID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `WEB_StudentCollectionStatus_GET`(
  IN `StudentCollectionStatusID` INT
)
BEGIN
  SELECT t.* FROM `WEB_StudentCollectionStatus` t
  WHERE t.`StudentCollectionStatusID` = `StudentCollectionStatusID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `WEB_StudentCollectionStatus_GETALL`()
BEGIN
  SELECT t.* FROM `WEB_StudentCollectionStatus` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`StudentCollectionStatusID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `WEB_StudentCollectionStatus_SEARCH`(
  IN `StudentCollectionStatusID` INT,
  IN `StudentCollectionStatusName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDeleted` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeletedDate` DATETIME
)
BEGIN
  SELECT t.* FROM `WEB_StudentCollectionStatus` t
  WHERE (`StudentCollectionStatusID` IS NULL OR t.`StudentCollectionStatusID` = `StudentCollectionStatusID`)
    AND (`StudentCollectionStatusName` IS NULL OR `StudentCollectionStatusName` = '' OR t.`StudentCollectionStatusName` = `StudentCollectionStatusName`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
  ORDER BY t.`StudentCollectionStatusID`;
END$$
DELIMITER ;

-- SIM_PlanStatus
-- Only in BO (BO.SIM_PlanStatus); its procedures are in 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_PlanStatus`;
CREATE TABLE `SIM_PlanStatus` (
  `PlanStatusID` INT NOT NULL AUTO_INCREMENT,
  `PlanStatusName` VARCHAR(255) NULL,
  `PlanStatusShortName` VARCHAR(255) NULL,
  `BackColor` BIGINT NULL,
  `IsSystem` TINYINT(1) NULL,
  `CreatedBy` VARCHAR(255) NULL,
  `CreatedAt` DATETIME NULL,
  `ModifiedBy` VARCHAR(255) NULL,
  `ModifiedAt` DATETIME NULL,
  PRIMARY KEY (`PlanStatusID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- SIM_Room_Subject
-- Only in BO (BO.SIM_Room_Subject); its procedures are in 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_Room_Subject`;
CREATE TABLE `SIM_Room_Subject` (
  `RoomSubjectID` INT NOT NULL AUTO_INCREMENT,
  `RoomID` VARCHAR(50) NULL,
  `SubjectID` VARCHAR(50) NULL,
  PRIMARY KEY (`RoomSubjectID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- SIM_ScheduleTemplate
-- Only in BO (BO.SIM_ScheduleTemplate); its procedures are in 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_ScheduleTemplate`;
CREATE TABLE `SIM_ScheduleTemplate` (
  `ScheduleTemplateID` INT NOT NULL AUTO_INCREMENT,
  `Days` VARCHAR(255) NULL,
  `FromWeek` INT NULL,
  `ToWeek` INT NULL,
  `FromLessionTime` INT NULL,
  `LenTime` INT NULL,
  `ClassSubjectID` BIGINT NULL,
  `ClassID` VARCHAR(50) NULL,
  `SubjectID` VARCHAR(50) NULL,
  `YearID` INT NULL,
  `Semester` INT NULL,
  `TeacherID` VARCHAR(50) NULL,
  `RoomID` VARCHAR(50) NULL,
  `IsPractice` TINYINT(1) NULL,
  `AddLession` INT NULL,
  `LearningSession` INT NULL,
  PRIMARY KEY (`ScheduleTemplateID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- SIM_SchoolFreeDate
-- Only in BO (BO.SIM_SchoolFreeDate); its procedures are in 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_SchoolFreeDate`;
CREATE TABLE `SIM_SchoolFreeDate` (
  `Date` DATETIME NOT NULL,
  `Description` TEXT NULL,
  PRIMARY KEY (`Date`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- SIM_SchoolTimeStatus
-- Only in BO (BO.SIM_SchoolTimeStatus); its procedures are in 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_SchoolTimeStatus`;
CREATE TABLE `SIM_SchoolTimeStatus` (
  `LessionTime` INT NOT NULL,
  `Day` INT NOT NULL,
  `Status` INT NULL,
  PRIMARY KEY (`LessionTime`, `Day`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- SIM_Science
-- Only in BO (BO.SIM_Science); its procedures are in 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_Science`;
CREATE TABLE `SIM_Science` (
  `ScienceID` VARCHAR(50) NOT NULL,
  `ScienceName` VARCHAR(255) NULL,
  `CreatedBy` VARCHAR(255) NULL,
  `CreatedAt` DATETIME NULL,
  `ModifiedBy` VARCHAR(255) NULL,
  `ModifiedAt` DATETIME NULL,
  PRIMARY KEY (`ScienceID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- SIM_SubjectGroup
-- Only in BO (BO.SIM_SubjectGroup); its procedures are in 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_SubjectGroup`;
CREATE TABLE `SIM_SubjectGroup` (
  `SubjectGroupID` VARCHAR(50) NOT NULL,
  `SubjectGroupName` VARCHAR(255) NULL,
  `ScienceID` VARCHAR(50) NULL,
  `CreatedBy` VARCHAR(255) NULL,
  `CreatedAt` DATETIME NULL,
  `ModifiedBy` VARCHAR(255) NULL,
  `ModifiedAt` DATETIME NULL,
  PRIMARY KEY (`SubjectGroupID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- SIM_Subject_Room
-- Only in BO (BO.SIM_Subject_Room); its procedures are in 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_Subject_Room`;
CREATE TABLE `SIM_Subject_Room` (
  `SubjectRoomID` INT NOT NULL AUTO_INCREMENT,
  `SubjectID` VARCHAR(50) NULL,
  `RoomID` VARCHAR(50) NULL,
  `IsPractice` TINYINT(1) NULL,
  PRIMARY KEY (`SubjectRoomID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- SIM_SummaryPlan
-- Only in BO (BO.SIM_SummaryPlan); its procedures are in 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_SummaryPlan`;
CREATE TABLE `SIM_SummaryPlan` (
  `YearID` INT NOT NULL,
  `ClassID` VARCHAR(50) NOT NULL,
  `FromWeek` INT NOT NULL,
  `ToWeek` INT NULL,
  `PlanStatusID` INT NOT NULL,
  `CreatedBy` VARCHAR(255) NULL,
  `CreatedAt` DATETIME NULL,
  `ModifiedBy` VARCHAR(255) NULL,
  `ModifiedAt` DATETIME NULL,
  PRIMARY KEY (`YearID`, `ClassID`, `FromWeek`, `PlanStatusID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- SIM_TeacherTimeStatus
-- Only in BO (BO.SIM_TeacherTimeStatus); its procedures are in 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_TeacherTimeStatus`;
CREATE TABLE `SIM_TeacherTimeStatus` (
  `TeacherID` VARCHAR(50) NOT NULL,
  `LessionTime` INT NOT NULL,
  `Day` INT NOT NULL,
  `Status` INT NULL,
  PRIMARY KEY (`TeacherID`, `LessionTime`, `Day`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- SIM_TeacherType
-- Only in BO (BO.SIM_TeacherType); its procedures are in 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_TeacherType`;
CREATE TABLE `SIM_TeacherType` (
  `TeacherTypeID` INT NOT NULL AUTO_INCREMENT,
  `TeacherTypeName` VARCHAR(255) NULL,
  `CreatedBy` VARCHAR(255) NULL,
  `CreatedAt` DATETIME NULL,
  `ModifiedBy` VARCHAR(255) NULL,
  `ModifiedAt` DATETIME NULL,
  PRIMARY KEY (`TeacherTypeID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- SIM_Teacher_Subject
-- Only in BO (BO.SIM_Teacher_Subject); its procedures are in 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_Teacher_Subject`;
CREATE TABLE `SIM_Teacher_Subject` (
  `TeacherSubjectID` INT NOT NULL AUTO_INCREMENT,
  `TeacherID` VARCHAR(50) NULL,
  `SubjectID` VARCHAR(50) NULL,
  `IsActived` TINYINT(1) NULL,
  PRIMARY KEY (`TeacherSubjectID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- SIM_WeekDetailPlan
-- Only in BO (BO.SIM_WeekDetailPlan); its procedures are in 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_WeekDetailPlan`;
CREATE TABLE `SIM_WeekDetailPlan` (
  `Week` INT NOT NULL,
  `ClassSubjectID` BIGINT NOT NULL,
  `IsPractice` TINYINT(1) NOT NULL,
  `YearID` INT NOT NULL,
  `Quantity` INT NULL,
  `CreatedBy` VARCHAR(255) NULL,
  `CreatedAt` DATETIME NULL,
  `ModifiedBy` VARCHAR(255) NULL,
  `ModifiedAt` DATETIME NULL,
  PRIMARY KEY (`Week`, `ClassSubjectID`, `IsPractice`, `YearID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- SIM_Year
-- Only in BO (BO.SIM_Year); its procedures are in 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_Year`;
CREATE TABLE `SIM_Year` (
  `YearID` INT NOT NULL,
  `YearName` VARCHAR(255) NULL,
  `StartAt` DATETIME NULL,
  `FinishAt` DATETIME NULL,
  `StartWeekOfSemester2` INT NULL,
  `CreatedBy` VARCHAR(255) NULL,
  `CreatedAt` DATETIME NULL,
  `ModifiedBy` VARCHAR(255) NULL,
  `ModifiedAt` DATETIME NULL,
  PRIMARY KEY (`YearID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- written for SimsService: the lists behind the SIM_*Service pickers (no parameters)
DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Class_SearchCBX`()
BEGIN
  SELECT c.`ClassID`, c.`ClassName`, c.`ClassShortName`, c.`BranchID`, c.`SpecialBranchID`, c.`CourseID`, c.`TrainingLevelID`,
    c.`TrainingType`, c.`ClassType`, c.`IsCollecting`, c.`IsTempClass`, c.`IsActived`, c.`ScienceID`, c.`OfficeID`
  FROM `SIM_Class` c
  ORDER BY c.`ClassID`;
END$$
CREATE OR REPLACE PROCEDURE `SIM_MethodTest_SearchCbx`()
BEGIN
  SELECT m.`MethodTestID`, m.`MethodTestCode`, m.`MethodTestName`, m.`IsActived`, m.`OrderIndex`
  FROM `SIM_MethodTest` m
  ORDER BY m.`OrderIndex`, m.`MethodTestCode`;
END$$
CREATE OR REPLACE PROCEDURE `SIM_Promotion_SearchCbx`()
BEGIN
  SELECT p.`PromotionID`, p.`PromotionCode`, p.`PromotionName`, p.`IsActived`, p.`OrderIndex`
  FROM `SIM_Promotion` p
  ORDER BY p.`OrderIndex`, p.`PromotionCode`;
END$$
CREATE OR REPLACE PROCEDURE `SIM_School_SearchCbx`()
BEGIN
  SELECT s.`SchoolID`, s.`SchoolCode`, s.`SchoolName`, s.`ProvinceID`, pr.`ProvinceName`, s.`LevelList`, s.`IsDefault`, s.`IsActived`, s.`OrderIndex`
  FROM `SIM_School` s
  LEFT JOIN `GEN_Province` pr ON pr.`ProvinceID` = s.`ProvinceID`
  ORDER BY s.`OrderIndex`, s.`SchoolCode`;
END$$
CREATE OR REPLACE PROCEDURE `SIM_StudentPosition_SearchCBX`()
BEGIN
  SELECT p.`StudentPositionID`, p.`StudentPositionCode`, p.`StudentPositionName`, p.`IsDefault`, p.`IsActived`, p.`OrderIndex`
  FROM `SIM_StudentPosition` p
  ORDER BY p.`OrderIndex`, p.`StudentPositionCode`;
END$$
CREATE OR REPLACE PROCEDURE `SIM_Subject_SearchCBX`()
BEGIN
  SELECT s.`SubjectID`, s.`SubjectName`, s.`SubjectShortName`, s.`SubjectGroupID`, g.`SubjectGroupName`, g.`ScienceID`, s.`SpecialType`,
    (SELECT b.`BranchID` FROM `SIM_SpecialBranch_Subject` bs
       JOIN `SIM_SpecialBranch` b ON b.`SpecialBranchID` = bs.`SpecialBranchID`
     WHERE bs.`SubjectID` = s.`SubjectID`
     ORDER BY b.`OrderIndex`, b.`SpecialBranchID` LIMIT 1) AS `BranchID`,
    s.`OrderIndex`
  FROM `SIM_Subject` s
  LEFT JOIN `SIM_SubjectGroup` g ON g.`SubjectGroupID` = s.`SubjectGroupID`
  ORDER BY s.`OrderIndex`, s.`SubjectID`;
END$$
CREATE OR REPLACE PROCEDURE `SIM_TestSchedule_SearchCBX`()
BEGIN
  SELECT t.`ScheduleID`, CONCAT_WS(' ', sb.`SubjectName`, DATE_FORMAT(t.`Date`, '%d/%m/%Y')) AS `Title`,
    t.`SubjectID`, sb.`SubjectName`, sb.`SubjectGroupID`, g.`ScienceID`, t.`Date`, t.`YearID`, t.`Semester`,
    t.`ExamDateID`, e.`ExamDateName`, t.`TestOrder`, t.`IsLocked`
  FROM `SIM_TestSchedule` t
  LEFT JOIN `SIM_Subject` sb ON sb.`SubjectID` = t.`SubjectID`
  LEFT JOIN `SIM_SubjectGroup` g ON g.`SubjectGroupID` = sb.`SubjectGroupID`
  LEFT JOIN `SIM_ExamDate` e ON e.`ExamDateID` = t.`ExamDateID`
  ORDER BY t.`Date`, t.`ScheduleID`;
END$$
DELIMITER ;

-- ---------------------------------------------------------------- DeclarationManager
-- The subject picker (Education.USubjectList, opened by frmRoom's add-subject menu): IsSelected is
-- the tick column (TINYINT(1), read as bool: a check box); the catalogue list narrows to the subjects that a major's specialisations
-- teach, the training list to those of one specialisation (and course).
DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Subject_SearchForSelect`(IN `BranchID` VARCHAR(50))
BEGIN
  SELECT f.`b` AS `IsSelected`, s.`SubjectID`, s.`SubjectName`, s.`SubjectShortName`, b.`BranchName`
  FROM `SIM_Subject` s
  JOIN JSON_TABLE('[0]', '$[*]' COLUMNS (`b` TINYINT(1) PATH '$')) f
  LEFT JOIN `SIM_Branch` b ON b.`BranchID` = `BranchID`
  WHERE `BranchID` IS NULL OR `BranchID` = ''
     OR s.`SubjectID` IN (SELECT ss.`SubjectID` FROM `SIM_SpecialBranch_Subject` ss
                          JOIN `SIM_SpecialBranch` sb ON sb.`SpecialBranchID` = ss.`SpecialBranchID`
                          WHERE sb.`BranchID` = `BranchID`)
  ORDER BY s.`SubjectName`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Subject_SearchForSelect_Traininig`(IN `SpecialBranchID` VARCHAR(50), IN `CourseID` INT)
BEGIN
  SELECT f.`b` AS `IsSelected`, s.`SubjectID`, s.`SubjectName`, s.`SubjectShortName`, b.`BranchName`
  FROM `SIM_Subject` s
  JOIN JSON_TABLE('[0]', '$[*]' COLUMNS (`b` TINYINT(1) PATH '$')) f
  JOIN (SELECT DISTINCT ss.`SubjectID`, ss.`SpecialBranchID` FROM `SIM_SpecialBranch_Subject` ss
        WHERE (`SpecialBranchID` IS NULL OR `SpecialBranchID` = '' OR ss.`SpecialBranchID` = `SpecialBranchID`)
          AND (`CourseID` IS NULL OR ss.`CourseID` = `CourseID`)) p ON p.`SubjectID` = s.`SubjectID`
  LEFT JOIN `SIM_SpecialBranch` sb ON sb.`SpecialBranchID` = p.`SpecialBranchID`
  LEFT JOIN `SIM_Branch` b ON b.`BranchID` = sb.`BranchID`
  ORDER BY s.`SubjectName`;
END$$
DELIMITER ;

-- TrainingPlan: frmClass_SubjectDetail's prints (also called by StudentManager's mark and teaching-log screens).
DELIMITER $$
-- The teaching log of a class subject, between the dates when they are given, with the teacher's name.
CREATE OR REPLACE PROCEDURE `SIM_ScheduleChecking_SearchForWin`(IN `ClassSubjectID` BIGINT, IN `FromDate` DATETIME, IN `ToDate` DATETIME)
BEGIN
  SELECT sc.*, CONCAT_WS(' ', t.`TeacherFirstName`, t.`TeacherLastName`) AS `TeacherName`
  FROM `SIM_ScheduleChecking` sc
  LEFT JOIN `SIM_Teacher` t ON t.`TeacherID` = sc.`TeacherID`
  WHERE sc.`ClassSubjectID` = `ClassSubjectID`
    AND (`FromDate` IS NULL OR sc.`Date` >= `FromDate`)
    AND (`ToDate` IS NULL OR sc.`Date` <= `ToDate`)
  ORDER BY sc.`Date`, sc.`Session`;
END$$
DELIMITER ;

-- StudentManager Learning screens
DELIMITER $$
-- A class subject's mark book (frmSubjectMark; also the class programme's score sheet and the mark
-- transfers): its mark rows, and, given a class subject, a blank row for each student of its class
-- who has none yet, with the subject's and class subject's mark settings the totals rest on, and an
-- Order column that the mark transfers number (gvData.SetOrder("Order")).
CREATE OR REPLACE PROCEDURE `SIM_SubjectMark_SearchForEdit`(IN `ClassID` VARCHAR(50), IN `ClassSubjectID` BIGINT,
  IN `IsGraduationSubject` TINYINT(1), IN `SubjectID` VARCHAR(50))
BEGIN
  SELECT p.`StudentID`, p.`SubjectID`, p.`ClassSubjectID`,
    sm.`SubjectMarkID`, sm.`OrderLearning`, sm.`Mark11`, sm.`Mark12`, sm.`Mark13`, sm.`Mark14`,
    sm.`Mark15`, sm.`Mark16`, sm.`Mark17`, sm.`Mark21`, sm.`Mark22`, sm.`Mark23`, sm.`Mark24`,
    sm.`Mark25`, sm.`Mark26`, sm.`Mark27`, sm.`Mark28`, sm.`Mark29`, sm.`Mark210`, sm.`Mark211`,
    sm.`Mark212`, sm.`Mark213`, sm.`Mark214`, sm.`Mark215`, sm.`Mark216`, sm.`Mark217`, sm.`Mark218`,
    sm.`Mark219`, sm.`Mark220`, sm.`Mark221`, sm.`Mark222`, sm.`Mark223`, sm.`Mark224`, sm.`Mark225`,
    sm.`TestAverage`, sm.`TheoryExam1`, sm.`TheoryExam2`, sm.`TheoryExam3`, sm.`PracticeExam1`,
    sm.`PracticeExam2`, sm.`PracticeExam3`, sm.`Exam1`, sm.`Exam2`, sm.`Exam3`, sm.`Summary1`,
    sm.`Summary2`, sm.`Summary3`, sm.`FinalSummary`, sm.`OldClassSubjectID`, sm.`HaveExamRegister`,
    sm.`Passed`, sm.`NotAllowExam`, sm.`AllowExam`, sm.`TestDay`, sm.`AllowExamDescription`,
    sm.`LearningLevel`, sm.`OtherFinalSummary`, sm.`OrderIndex`, sm.`OrderIndexExam`,
    sm.`OrderIndexExam2`, sm.`IsIgnore`, sm.`ReRegisterID`, sm.`Money`, sm.`IsPayment`, sm.`IsLast`,
    sm.`GroupSmallClass`, sm.`CreatedDate`, sm.`CreatedUser`, sm.`UpdatedDate`, sm.`UpdatedUser`,
    st.`StudentCode`, st.`StudentFirstName`, st.`StudentLastName`, st.`BirthDateText`, st.`ClassID`,
    0 AS `IsEdit`, 0 AS `Order`, s.`SpecialType`, s.`IsTextMark`, s.`IsPractice`, s.`TheoryRatio`, s.`PracticeRatio`,
    s.`RequestMinMark`, cs.`Mark1Number`, cs.`Mark2Number`, cs.`MarkRatio1`, cs.`MarkRatio2`, cs.`MarkRatio3`,
    cs.`MarkRatio4`, IFNULL(cs.`IsOldData`, 0) AS `IsOldData`, c.`RegulationID`
  FROM (
    SELECT m.`SubjectMarkID` AS `MarkID`, m.`StudentID`, m.`SubjectID`, m.`ClassSubjectID`
    FROM `SIM_SubjectMark` m
    JOIN `SIM_Student` ms ON ms.`StudentID` = m.`StudentID`
    WHERE (`ClassSubjectID` IS NULL OR m.`ClassSubjectID` = `ClassSubjectID`)
      AND (`ClassSubjectID` IS NOT NULL OR `ClassID` IS NULL OR ms.`ClassID` = `ClassID`)
      AND (`ClassSubjectID` IS NOT NULL OR `SubjectID` IS NULL OR m.`SubjectID` = `SubjectID`)
    UNION ALL
    SELECT NULL, cst.`StudentID`, c0.`SubjectID`, c0.`ClassSubjectID`
    FROM `SIM_Class_Subject` c0
    JOIN `SIM_Student` cst ON cst.`ClassID` = c0.`ClassID`
    WHERE c0.`ClassSubjectID` = `ClassSubjectID`
      AND NOT EXISTS (SELECT 1 FROM `SIM_SubjectMark` x WHERE x.`StudentID` = cst.`StudentID` AND x.`ClassSubjectID` = c0.`ClassSubjectID`)
  ) p
  JOIN `SIM_Student` st ON st.`StudentID` = p.`StudentID`
  LEFT JOIN `SIM_SubjectMark` sm ON sm.`SubjectMarkID` = p.`MarkID`
  LEFT JOIN `SIM_Class_Subject` cs ON cs.`ClassSubjectID` = p.`ClassSubjectID`
  LEFT JOIN `SIM_Subject` s ON s.`SubjectID` = p.`SubjectID`
  LEFT JOIN `SIM_Class` c ON c.`ClassID` = IFNULL(cs.`ClassID`, st.`ClassID`)
  ORDER BY sm.`OrderIndex`, st.`StudentLastName`, st.`StudentFirstName`;
END$$

-- Marks the last learning of each student's subject (the newest mark row) with IsLast.
CREATE OR REPLACE PROCEDURE `SIM_SubjectMark_UpdateIsLast`()
BEGIN
  UPDATE `SIM_SubjectMark` sm
  JOIN (SELECT l.`StudentID`, l.`SubjectID`, MAX(l.`SubjectMarkID`) AS `LastID`
        FROM `SIM_SubjectMark` l GROUP BY l.`StudentID`, l.`SubjectID`) t
    ON t.`StudentID` = sm.`StudentID` AND t.`SubjectID` = sm.`SubjectID`
  SET sm.`IsLast` = (sm.`SubjectMarkID` = t.`LastID`);
END$$
-- Exam scheduling (frmMakeExamSchedule). TestOrder arrives as the combo box's text.
-- The classes of a subject in a year and semester, or of a training kind, ticked off.
CREATE OR REPLACE PROCEDURE `SIM_Class_SearchSimpleList`(IN `SubjectID` VARCHAR(50), IN `YearID` INT, IN `Semester` INT,
  IN `ClassType` INT, IN `SpecialBranchID` VARCHAR(50), IN `TrainingLevelID` VARCHAR(50), IN `TrainingType` VARCHAR(50),
  IN `CourseID` VARCHAR(50), IN `ScienceID` VARCHAR(50), IN `IsRegulation43` TINYINT(1), IN `ListClassID` TEXT)
BEGIN
  SELECT f.`b` AS `IsSelected`, c.*
  FROM `SIM_Class` c
  JOIN JSON_TABLE('[0]', '$[*]' COLUMNS (`b` TINYINT(1) PATH '$')) f
  WHERE (`SubjectID` IS NULL OR EXISTS (SELECT 1 FROM `SIM_Class_Subject` cs WHERE cs.`ClassID` = c.`ClassID`
           AND cs.`SubjectID` = `SubjectID` AND (`YearID` IS NULL OR cs.`YearID` = `YearID`)
           AND (`Semester` IS NULL OR cs.`Semester` = `Semester`)))
    AND (`ClassType` IS NULL OR c.`ClassType` = `ClassType`)
    AND (`SpecialBranchID` IS NULL OR c.`SpecialBranchID` = `SpecialBranchID`)
    AND (`TrainingLevelID` IS NULL OR c.`TrainingLevelID` = `TrainingLevelID`)
    AND (`TrainingType` IS NULL OR c.`TrainingType` = `TrainingType`)
    AND (`CourseID` IS NULL OR c.`CourseID` = `CourseID`)
    AND (`ScienceID` IS NULL OR c.`ScienceID` = `ScienceID`)
    AND (`IsRegulation43` IS NULL OR IFNULL(c.`IsRegulation43`, 0) = `IsRegulation43`)
    AND (IFNULL(`ListClassID`, '') = '' OR LOCATE(CONCAT(',', c.`ClassID`, ','), `ListClassID`) > 0)
  ORDER BY c.`ClassID`;
END$$

-- The students who learn the subject in the year and semester (a mark row of one of its class
-- subjects), each with the exam room of the sitting (TestOrder) they are placed in, if any.
CREATE OR REPLACE PROCEDURE `SIM_Student_SearchForMakeExamSchedule`(IN `SubjectID` VARCHAR(50), IN `YearID` INT,
  IN `Semester` INT, IN `TestOrder` VARCHAR(10), IN `ExamDateID` INT)
BEGIN
  SELECT f.`b` AS `IsSelected`, 0 AS `IsEdit`,
    ROW_NUMBER() OVER (ORDER BY st.`StudentLastName`, st.`StudentFirstName`, st.`StudentCode`) AS `Order`,
    sm.`SubjectMarkID`, es.`ExamScheduleID`, es.`TestScheduleID`, es.`ExamCode`, es.`OrderIndex`, es.`SameExamID`,
    es.`CreatedDate`, es.`CreatedUser`, es.`UpdatedDate`, es.`UpdatedUser`,
    st.`StudentID`, st.`StudentCode`, st.`StudentFirstName`, st.`StudentLastName`, st.`BirthDateText`, st.`ClassID`,
    c.`ClassName`, c.`ScienceID`, CAST(IFNULL(sm.`AllowExam`, 0) AS SIGNED) AS `AllowExam`,
    CAST(IFNULL(sm.`HaveExamRegister`, 0) AS SIGNED) AS `HaveExamRegister`, CAST(`TestOrder` AS SIGNED) AS `TestOrder`
  FROM `SIM_SubjectMark` sm
  JOIN `SIM_Class_Subject` cs ON cs.`ClassSubjectID` = sm.`ClassSubjectID`
  JOIN `SIM_Student` st ON st.`StudentID` = sm.`StudentID`
  LEFT JOIN `SIM_Class` c ON c.`ClassID` = st.`ClassID`
  LEFT JOIN (SELECT e.* FROM `SIM_ExamSchedule` e
             JOIN `SIM_TestSchedule` t ON t.`ScheduleID` = e.`TestScheduleID`
             WHERE t.`SubjectID` = `SubjectID` AND t.`YearID` = `YearID` AND t.`Semester` = `Semester`
               AND t.`TestOrder` = `TestOrder`) es ON es.`SubjectMarkID` = sm.`SubjectMarkID`
  JOIN JSON_TABLE('[0]', '$[*]' COLUMNS (`b` TINYINT(1) PATH '$')) f
  WHERE sm.`SubjectID` = `SubjectID` AND cs.`YearID` = `YearID` AND cs.`Semester` = `Semester`
  ORDER BY `Order`;
END$$

-- The exam rooms of a subject's sitting (of an exam date, for the graduation exams); ScheduleID2 is
-- the key StudentManager's screens join their students on (ExamManager's exam sharing screens call it too).
CREATE OR REPLACE PROCEDURE `SIM_TestSchedule_SearchForMakeExamSchedule`(IN `SubjectID` VARCHAR(50), IN `YearID` INT,
  IN `Semester` INT, IN `TestOrder` VARCHAR(10), IN `ExamDateID` INT)
BEGIN
  SELECT ts.*, ts.`ScheduleID` AS `ScheduleID2`, 0 AS `IsEdit`
  FROM `SIM_TestSchedule` ts
  WHERE ts.`SubjectID` = `SubjectID` AND (`YearID` IS NULL OR ts.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR ts.`Semester` = `Semester`) AND (IFNULL(`TestOrder`, '') = '' OR ts.`TestOrder` = `TestOrder`)
    AND (`ExamDateID` IS NULL OR ts.`ExamDateID` = `ExamDateID`)
  ORDER BY ts.`Date`, ts.`TestSessionID`, ts.`RoomID`;
END$$

-- The exam schedules of a year and semester: one row a subject and sitting, with its rooms and students.
CREATE OR REPLACE PROCEDURE `SIM_TestSchedule_SearchExamSchedule`(IN `YearID` INT, IN `Semester` INT,
  IN `ScienceID` VARCHAR(50), IN `SubjectGroupID` VARCHAR(50), IN `TestOrder` VARCHAR(10))
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY s.`SubjectName`, ts.`TestOrder`) AS `Order`, f.`b` AS `IsSelected`,
    ts.`YearID`, ts.`Semester`, ts.`SubjectID`, s.`SubjectName`, s.`SubjectGroupID`, g.`SubjectGroupName`,
    g.`ScienceID`, sc.`ScienceName`, ts.`TestOrder`, MAX(ts.`ExamDateID`) AS `ExamDateID`,
    MIN(ts.`Date`) AS `Date`, COUNT(DISTINCT ts.`ScheduleID`) AS `RoomCount`, COUNT(es.`ExamScheduleID`) AS `StudentCount`
  FROM `SIM_TestSchedule` ts
  JOIN `SIM_Subject` s ON s.`SubjectID` = ts.`SubjectID`
  LEFT JOIN `SIM_SubjectGroup` g ON g.`SubjectGroupID` = s.`SubjectGroupID`
  LEFT JOIN `SIM_Science` sc ON sc.`ScienceID` = g.`ScienceID`
  LEFT JOIN `SIM_ExamSchedule` es ON es.`TestScheduleID` = ts.`ScheduleID`
  JOIN JSON_TABLE('[0]', '$[*]' COLUMNS (`b` TINYINT(1) PATH '$')) f
  WHERE ts.`YearID` = `YearID` AND ts.`Semester` = `Semester`
    AND (`ScienceID` IS NULL OR g.`ScienceID` = `ScienceID`)
    AND (`SubjectGroupID` IS NULL OR s.`SubjectGroupID` = `SubjectGroupID`)
    AND (IFNULL(`TestOrder`, '') = '' OR ts.`TestOrder` = `TestOrder`)
  GROUP BY ts.`YearID`, ts.`Semester`, ts.`SubjectID`, s.`SubjectName`, s.`SubjectGroupID`, g.`SubjectGroupName`,
    g.`ScienceID`, sc.`ScienceName`, ts.`TestOrder`, f.`b`
  ORDER BY `Order`;
END$$

-- Deletes a subject's sitting: its students' places, the exams given to its rooms (ExamManager), then its rooms.
CREATE OR REPLACE PROCEDURE `SIM_TestSchedule_DeleteForExamSchedule`(IN `YearID` INT, IN `Semester` INT,
  IN `SubjectID` VARCHAR(50), IN `TestOrder` INT)
BEGIN
  DELETE es FROM `SIM_ExamSchedule` es
  JOIN `SIM_TestSchedule` ts ON ts.`ScheduleID` = es.`TestScheduleID`
  WHERE ts.`YearID` = `YearID` AND ts.`Semester` = `Semester` AND ts.`SubjectID` = `SubjectID` AND ts.`TestOrder` <=> `TestOrder`;
  DELETE te FROM `EXM_TestSchedule_Exam` te JOIN `SIM_TestSchedule` ts ON ts.`ScheduleID` = te.`TestScheduleID`
  WHERE ts.`YearID` = `YearID` AND ts.`Semester` = `Semester` AND ts.`SubjectID` = `SubjectID` AND ts.`TestOrder` <=> `TestOrder`;
  DELETE te FROM `EXM_TestSchedule_SameExam` te JOIN `SIM_TestSchedule` ts ON ts.`ScheduleID` = te.`TestScheduleID`
  WHERE ts.`YearID` = `YearID` AND ts.`Semester` = `Semester` AND ts.`SubjectID` = `SubjectID` AND ts.`TestOrder` <=> `TestOrder`;
  DELETE ts FROM `SIM_TestSchedule` ts
  WHERE ts.`YearID` = `YearID` AND ts.`Semester` = `Semester` AND ts.`SubjectID` = `SubjectID` AND ts.`TestOrder` <=> `TestOrder`;
END$$
-- Mark transfer from the old database (frmSyncSubjectMark): the class's graduation subjects.
CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_Graduation`(IN `ClassID` VARCHAR(50))
BEGIN
  SELECT cs.*, s.`SubjectName`, s.`SpecialType`
  FROM `SIM_Class_Subject` cs
  JOIN `SIM_Subject` s ON s.`SubjectID` = cs.`SubjectID`
  WHERE cs.`ClassID` = `ClassID` AND IFNULL(s.`SpecialType`, 0) IN (2, 3, 4)
  ORDER BY s.`SubjectName`;
END$$
-- Teaching logs (frmScheduleCheckingSummary): the class subjects chosen by the class's kind, each
-- entry of their logs between the dates (a class subject without one gives one empty row), with
-- the review the screen sets.
CREATE OR REPLACE PROCEDURE `SIM_ScheduleChecking_SearchSummary`(IN `ScienceID` VARCHAR(50), IN `CourseID` VARCHAR(50),
  IN `TrainingLevelID` VARCHAR(50), IN `TrainingType` VARCHAR(50), IN `BranchID` VARCHAR(50), IN `SpecialBranchID` VARCHAR(50),
  IN `ClassID` VARCHAR(50), IN `ClassSubjectID` BIGINT, IN `YearID` INT, IN `Semester` INT, IN `FromDate` DATETIME,
  IN `ToDate` DATETIME, IN `OfficeIDOfRoom` VARCHAR(50))
BEGIN
  SELECT sc.*, 0 AS `IsEdit`, cs.`ClassSubjectID` AS `ClassSubjectID1`, cs.`ClassID`, c.`ClassName`, cs.`SubjectID`,
    s.`SubjectName`, cs.`YearID`, cs.`Semester`, CONCAT_WS(' ', t.`TeacherFirstName`, t.`TeacherLastName`) AS `TeacherName`
  FROM `SIM_Class_Subject` cs
  JOIN `SIM_Class` c ON c.`ClassID` = cs.`ClassID`
  LEFT JOIN `SIM_Subject` s ON s.`SubjectID` = cs.`SubjectID`
  LEFT JOIN `SIM_ScheduleChecking` sc ON sc.`ClassSubjectID` = cs.`ClassSubjectID`
    AND (`FromDate` IS NULL OR sc.`Date` >= `FromDate`) AND (`ToDate` IS NULL OR sc.`Date` <= `ToDate`)
  LEFT JOIN `SIM_Teacher` t ON t.`TeacherID` = IFNULL(sc.`TeacherID`, cs.`TeachingBy`)
  WHERE (`ScienceID` IS NULL OR c.`ScienceID` = `ScienceID`)
    AND (`CourseID` IS NULL OR c.`CourseID` = `CourseID`)
    AND (`TrainingLevelID` IS NULL OR c.`TrainingLevelID` = `TrainingLevelID`)
    AND (`TrainingType` IS NULL OR c.`TrainingType` = `TrainingType`)
    AND (`BranchID` IS NULL OR c.`BranchID` = `BranchID`)
    AND (`SpecialBranchID` IS NULL OR c.`SpecialBranchID` = `SpecialBranchID`)
    AND (`ClassID` IS NULL OR cs.`ClassID` = `ClassID`)
    AND (`ClassSubjectID` IS NULL OR cs.`ClassSubjectID` = `ClassSubjectID`)
    AND (`YearID` IS NULL OR cs.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR cs.`Semester` = `Semester`)
    AND (`OfficeIDOfRoom` IS NULL OR EXISTS (SELECT 1 FROM `SIM_Room` r JOIN `SIM_Area` a ON a.`AreaID` = r.`AreaID`
           WHERE r.`RoomID` = cs.`TeachingAtRoom` AND a.`OfficeID` = `OfficeIDOfRoom`))
  ORDER BY cs.`ClassID`, s.`SubjectName`, sc.`Date`, sc.`Session`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_ScheduleChecking_UpdateReview`(IN `ScheduleCheckingID` BIGINT, IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT, IN `ReviewUser` VARCHAR(255), IN `UpdatedUser` VARCHAR(255))
BEGIN
  UPDATE `SIM_ScheduleChecking` sc
  SET sc.`IsReviewed` = `IsReviewed`, sc.`ReviewComment` = `ReviewComment`, sc.`ReviewUser` = `ReviewUser`,
    sc.`UpdatedUser` = `UpdatedUser`, sc.`UpdatedDate` = NOW()
  WHERE sc.`ScheduleCheckingID` = `ScheduleCheckingID`;
END$$
-- Class-subject registration under regulation 43 (frmRegisterClassSubject43). ListClassID and
-- SubjectListID arrive as ",A,B,".
-- The students of the listed classes.
CREATE OR REPLACE PROCEDURE `SIM_Student_SearchSimpleList`(IN `SubjectID` VARCHAR(50), IN `YearID` INT, IN `Semester` INT,
  IN `ClassType` INT, IN `SpecialBranchID` VARCHAR(50), IN `TrainingLevelID` VARCHAR(50), IN `TrainingType` VARCHAR(50),
  IN `CourseID` VARCHAR(50), IN `ScienceID` VARCHAR(50), IN `IsRegulation43` TINYINT(1), IN `ListClassID` TEXT)
BEGIN
  SELECT f.`b` AS `IsSelected`, st.*, IF(st.`Gender`, 'Nam', 'Nữ') AS `GenderText`
  FROM `SIM_Student` st
  JOIN JSON_TABLE('[0]', '$[*]' COLUMNS (`b` TINYINT(1) PATH '$')) f
  WHERE LOCATE(CONCAT(',', st.`ClassID`, ','), IFNULL(`ListClassID`, '')) > 0
  ORDER BY st.`ClassID`, st.`StudentLastName`, st.`StudentFirstName`;
END$$

-- The class subjects open for registration in a year and semester: those of the regulation-43
-- classes of the training level and kind.
CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_SearchForRegister43`(IN `TrainingLevelID` VARCHAR(50), IN `TrainingType` VARCHAR(50),
  IN `YearID` INT, IN `Semester` INT, IN `SubjectListID` TEXT)
BEGIN
  SELECT f.`b` AS `IsSelected`, cs.*, s.`SubjectName`, c.`ClassName`, c.`ClassShortName`, c.`SpecialBranchID`, c.`CourseID`
  FROM `SIM_Class_Subject` cs
  JOIN `SIM_Class` c ON c.`ClassID` = cs.`ClassID`
  LEFT JOIN `SIM_Subject` s ON s.`SubjectID` = cs.`SubjectID`
  JOIN JSON_TABLE('[0]', '$[*]' COLUMNS (`b` TINYINT(1) PATH '$')) f
  WHERE cs.`YearID` = `YearID` AND cs.`Semester` = `Semester` AND IFNULL(c.`IsRegulation43`, 0) = 1
    AND (`TrainingLevelID` IS NULL OR c.`TrainingLevelID` = `TrainingLevelID`)
    AND (`TrainingType` IS NULL OR c.`TrainingType` = `TrainingType`)
    AND (IFNULL(`SubjectListID`, '') = '' OR LOCATE(CONCAT(',', cs.`SubjectID`, ','), `SubjectListID`) > 0)
  ORDER BY s.`SubjectName`, c.`ClassName`;
END$$

-- The registrations (mark rows) of the listed subjects in the year and semester's class subjects.
CREATE OR REPLACE PROCEDURE `SIM_SubjectMark_SearchForRegister43`(IN `TrainingLevelID` VARCHAR(50), IN `TrainingType` VARCHAR(50),
  IN `YearID` INT, IN `Semester` INT, IN `SubjectListID` TEXT)
BEGIN
  SELECT f.`b` AS `IsSelected`, 0 AS `IsDel`, 0 AS `IsEdit`, sm.`SubjectMarkID`, sm.`StudentID`, sm.`SubjectID`,
    sm.`ClassSubjectID`, sm.`CreatedUser`, IFNULL(sm.`Money`, 0) AS `Money`, sm.`IsPayment`, sm.`FinalSummary`,
    st.`StudentCode`, st.`StudentFirstName`, st.`StudentLastName`, IF(st.`Gender`, 'Nam', 'Nữ') AS `GenderText`,
    st.`BirthDateText`, st.`ClassID` AS `ClassOfStudent`
  FROM `SIM_SubjectMark` sm
  JOIN `SIM_Class_Subject` cs ON cs.`ClassSubjectID` = sm.`ClassSubjectID`
  JOIN `SIM_Student` st ON st.`StudentID` = sm.`StudentID`
  JOIN JSON_TABLE('[0]', '$[*]' COLUMNS (`b` TINYINT(1) PATH '$')) f
  WHERE cs.`YearID` = `YearID` AND cs.`Semester` = `Semester`
    AND LOCATE(CONCAT(',', sm.`SubjectID`, ','), IFNULL(`SubjectListID`, '')) > 0
  ORDER BY st.`StudentLastName`, st.`StudentFirstName`;
END$$
-- A new registration's learning order: one more than the student's earlier mark rows of the subject.
CREATE OR REPLACE PROCEDURE `SIM_SubjectMark_AutoUpdateOrderLearning`(IN `SubjectMarkID` BIGINT, IN `StudentID` BIGINT,
  IN `SubjectID` VARCHAR(50))
BEGIN
  DECLARE earlier INT;
  SELECT COUNT(*) INTO earlier FROM `SIM_SubjectMark` x
  WHERE x.`StudentID` = `StudentID` AND x.`SubjectID` = `SubjectID` AND x.`SubjectMarkID` < `SubjectMarkID`;
  UPDATE `SIM_SubjectMark` sm SET sm.`OrderLearning` = earlier + 1 WHERE sm.`SubjectMarkID` = `SubjectMarkID`;
END$$
-- Registration to logic classes (frmRegisterLogicClass), for a year and semester.
-- The students of the listed classes but deleted ones; IsDel = 1 for those already in a logic class this term.
CREATE OR REPLACE PROCEDURE `SIM_Student_SearchForRegisterLogicClass`(IN `ListClassID` TEXT, IN `YearID` INT, IN `Semester` INT)
BEGIN
  SELECT f.`b` AS `IsSelected`,
    CAST(EXISTS (SELECT 1 FROM `SIM_RegisterLogicClass` r WHERE r.`StudentID` = st.`StudentID`
      AND r.`YearID` = `YearID` AND r.`Semester` = `Semester`) AS SIGNED) AS `IsDel`,
    st.`StudentID`, st.`StudentCode`, st.`StudentFirstName`, st.`StudentLastName`, IF(st.`Gender`, 'Nam', 'Nữ') AS `GenderText`,
    st.`BirthDateText`, st.`ClassID`
  FROM `SIM_Student` st
  JOIN JSON_TABLE('[0]', '$[*]' COLUMNS (`b` TINYINT(1) PATH '$')) f
  WHERE LOCATE(CONCAT(',', st.`ClassID`, ','), IFNULL(`ListClassID`, '')) > 0 AND IFNULL(st.`IsDeleted`, 0) = 0
  ORDER BY st.`ClassID`, st.`StudentLastName`, st.`StudentFirstName`;
END$$

-- The logic classes, with the number of students registered in each this term.
CREATE OR REPLACE PROCEDURE `SIM_Class_SearchLogicClass`(IN `YearID` INT, IN `Semester` INT)
BEGIN
  SELECT f.`b` AS `IsSelected`, c.*,
    (SELECT COUNT(*) FROM `SIM_RegisterLogicClass` r WHERE r.`ClassID` = c.`ClassID`
       AND r.`YearID` = `YearID` AND r.`Semester` = `Semester`) AS `StudentCount`
  FROM `SIM_Class` c
  JOIN JSON_TABLE('[0]', '$[*]' COLUMNS (`b` TINYINT(1) PATH '$')) f
  WHERE IFNULL(c.`IsLogicClass`, 0) = 1
  ORDER BY c.`ClassID`;
END$$

-- The term's registrations to logic classes.
CREATE OR REPLACE PROCEDURE `SIM_RegisterLogicClass_SearchForRegister`(IN `YearID` INT, IN `Semester` INT)
BEGIN
  SELECT f.`b` AS `IsSelected`, 0 AS `IsDel`, 0 AS `IsEdit`, r.`RegisterLogicClassID`, r.`StudentID`,
    r.`ClassID` AS `LogicClassID`, r.`GroupSmallClassRegister`, r.`CreatedUser`, st.`StudentCode`, st.`StudentFirstName`,
    st.`StudentLastName`, IF(st.`Gender`, 'Nam', 'Nữ') AS `GenderText`, st.`BirthDateText`, st.`ClassID` AS `ClassOfStudent`
  FROM `SIM_RegisterLogicClass` r
  JOIN `SIM_Student` st ON st.`StudentID` = r.`StudentID`
  JOIN JSON_TABLE('[0]', '$[*]' COLUMNS (`b` TINYINT(1) PATH '$')) f
  WHERE r.`YearID` = `YearID` AND r.`Semester` = `Semester`
  ORDER BY st.`StudentLastName`, st.`StudentFirstName`;
END$$
-- Graduation exams (frmMakeGraduationExamSchedule), organised by exam date.
-- The exam schedules of a year and semester (or of one exam date): one row a subject and sitting.
CREATE OR REPLACE PROCEDURE `SIM_TestSchedule_SearchGraduationExamSchedule`(IN `YearID` INT, IN `Semester` INT, IN `ExamDateID` INT)
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY d.`ExamDateName`, s.`SubjectName`) AS `Order`, f.`b` AS `IsSelected`,
    ts.`YearID`, ts.`Semester`, ts.`ExamDateID`, d.`ExamDateName`, ts.`SubjectID`, s.`SubjectName`, s.`SubjectGroupID`,
    g.`SubjectGroupName`, g.`ScienceID`, sc.`ScienceName`, ts.`TestOrder`, MIN(ts.`Date`) AS `Date`,
    COUNT(DISTINCT ts.`ScheduleID`) AS `RoomCount`, COUNT(es.`ExamScheduleID`) AS `StudentCount`
  FROM `SIM_TestSchedule` ts
  JOIN `SIM_Subject` s ON s.`SubjectID` = ts.`SubjectID`
  LEFT JOIN `SIM_ExamDate` d ON d.`ExamDateID` = ts.`ExamDateID`
  LEFT JOIN `SIM_SubjectGroup` g ON g.`SubjectGroupID` = s.`SubjectGroupID`
  LEFT JOIN `SIM_Science` sc ON sc.`ScienceID` = g.`ScienceID`
  LEFT JOIN `SIM_ExamSchedule` es ON es.`TestScheduleID` = ts.`ScheduleID`
  JOIN JSON_TABLE('[0]', '$[*]' COLUMNS (`b` TINYINT(1) PATH '$')) f
  WHERE IFNULL(s.`SpecialType`, 0) IN (2, 3, 4)
    AND (`YearID` IS NULL OR ts.`YearID` = `YearID`) AND (`Semester` IS NULL OR ts.`Semester` = `Semester`)
    AND (`ExamDateID` IS NULL OR ts.`ExamDateID` = `ExamDateID`)
  GROUP BY ts.`YearID`, ts.`Semester`, ts.`ExamDateID`, d.`ExamDateName`, ts.`SubjectID`, s.`SubjectName`, s.`SubjectGroupID`,
    g.`SubjectGroupName`, g.`ScienceID`, sc.`ScienceName`, ts.`TestOrder`, f.`b`
  ORDER BY `Order`;
END$$

-- The classes that learn the graduation subject, ticked off.
CREATE OR REPLACE PROCEDURE `SIM_Class_SearchForGraduationExamSchedule`(IN `SubjectID` VARCHAR(50), IN `ExamDateID` INT)
BEGIN
  SELECT f.`b` AS `IsSelected`, c.*
  FROM `SIM_Class` c
  JOIN JSON_TABLE('[0]', '$[*]' COLUMNS (`b` TINYINT(1) PATH '$')) f
  WHERE EXISTS (SELECT 1 FROM `SIM_Class_Subject` cs WHERE cs.`ClassID` = c.`ClassID` AND cs.`SubjectID` = `SubjectID`)
  ORDER BY c.`ClassID`;
END$$

-- The students who learn the graduation subject, each with the exam room of the exam date they are
-- placed in, if any.
CREATE OR REPLACE PROCEDURE `SIM_Student_SearchForMakeGraduationExamSchedule`(IN `SubjectID` VARCHAR(50), IN `ExamDateID` INT)
BEGIN
  SELECT f.`b` AS `IsSelected`, 0 AS `IsEdit`,
    ROW_NUMBER() OVER (ORDER BY st.`StudentLastName`, st.`StudentFirstName`, st.`StudentCode`) AS `Order`,
    sm.`SubjectMarkID`, es.`ExamScheduleID`, es.`TestScheduleID`, es.`ExamCode`, es.`OrderIndex`, es.`SameExamID`,
    es.`CreatedDate`, es.`CreatedUser`, es.`UpdatedDate`, es.`UpdatedUser`,
    st.`StudentID`, st.`StudentCode`, st.`StudentFirstName`, st.`StudentLastName`, st.`BirthDateText`, st.`ClassID`,
    c.`ClassName`, c.`ScienceID`, CAST(IFNULL(sm.`AllowExam`, 0) AS SIGNED) AS `AllowExam`,
    CAST(IFNULL(sm.`HaveExamRegister`, 0) AS SIGNED) AS `HaveExamRegister`
  FROM `SIM_SubjectMark` sm
  JOIN `SIM_Student` st ON st.`StudentID` = sm.`StudentID`
  LEFT JOIN `SIM_Class` c ON c.`ClassID` = st.`ClassID`
  LEFT JOIN (SELECT e.* FROM `SIM_ExamSchedule` e
             JOIN `SIM_TestSchedule` t ON t.`ScheduleID` = e.`TestScheduleID`
             WHERE t.`SubjectID` = `SubjectID` AND t.`ExamDateID` = `ExamDateID`) es ON es.`SubjectMarkID` = sm.`SubjectMarkID`
  JOIN JSON_TABLE('[0]', '$[*]' COLUMNS (`b` TINYINT(1) PATH '$')) f
  WHERE sm.`SubjectID` = `SubjectID`
  ORDER BY `Order`;
END$$
-- Locks the mark books saved in a session of frmSubjectMark; ListID arrives as ";12;15;".
CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_LockList`(IN `ListID` TEXT, IN `ModifiedBy` VARCHAR(255), IN `IsLocked` TINYINT(1))
BEGIN
  UPDATE `SIM_Class_Subject` cs SET cs.`IsLocked` = `IsLocked`, cs.`ModifiedBy` = `ModifiedBy`, cs.`ModifiedAt` = NOW()
  WHERE LOCATE(CONCAT(';', cs.`ClassSubjectID`, ';'), IFNULL(`ListID`, '')) > 0;
END$$

-- Deletes a class subject's whole mark book (frmSubjectMark's delete all).
CREATE OR REPLACE PROCEDURE `SIM_SubjectMark_DeleteOfClassSubject`(IN `ClassSubjectID` BIGINT)
BEGIN
  DELETE sm FROM `SIM_SubjectMark` sm WHERE sm.`ClassSubjectID` = `ClassSubjectID`;
END$$
-- The class subjects (groups) of a programme subject under regulation 43, for UClass1's subject
-- list (frmSubjectMark, the mark transfers and the teaching logs), with the subject's mark settings.
CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_SearchList43`(IN `SpecialBranchSubjectID` INT, IN `YearID` INT,
  IN `Semester` INT, IN `OfficeID` VARCHAR(50))
BEGIN
  SELECT cs.*, s.`SubjectName`, s.`SpecialType`, s.`IsTextMark`, s.`IsPractice`, s.`TheoryRatio`, s.`PracticeRatio`,
    c.`ClassName`, c.`ClassShortName`, c.`GroupSmallClass`, c.`OfficeID`
  FROM `SIM_Class_Subject` cs
  JOIN `SIM_Class` c ON c.`ClassID` = cs.`ClassID`
  LEFT JOIN `SIM_Subject` s ON s.`SubjectID` = cs.`SubjectID`
  WHERE c.`SpecialBranchSubjectID` = `SpecialBranchSubjectID`
    AND (`YearID` IS NULL OR cs.`YearID` = `YearID`) AND (`Semester` IS NULL OR cs.`Semester` = `Semester`)
    AND (`OfficeID` IS NULL OR c.`OfficeID` = `OfficeID`)
  ORDER BY c.`GroupSmallClass`, c.`ClassName`;
END$$
DELIMITER ;

-- ExamManager Exam screens: the test schedules that original and equivalent exams are given to
-- (frmShareExamTestSchedule, frmShareSameExamTestSchedule; StudentManager's exam scheduling screens call the
-- last two too). TestOrder arrives as the combo box's text, '' when none is chosen.
DELIMITER $$
-- One row per subject and exam round with test schedules, with how many schedules and how many
-- original exams are given to them.
CREATE OR REPLACE PROCEDURE `SIM_TestSchedule_Exam_SearchForMakeExamSchedule`(IN `YearID` INT, IN `Semester` INT,
  IN `ScienceID` VARCHAR(50), IN `SubjectGroupID` VARCHAR(50), IN `TestOrder` VARCHAR(20))
BEGIN
  SELECT ts.`SubjectID`, sb.`SubjectName`, sb.`SubjectGroupID`, sg.`SubjectGroupName`, sc.`ScienceName`,
    ts.`YearID`, ts.`Semester`, ts.`TestOrder`, COUNT(DISTINCT ts.`ScheduleID`) AS `TestScheduleCount`,
    COUNT(te.`TestSchedule_ExamID`) AS `ExamCount`
  FROM `SIM_TestSchedule` ts
  JOIN `SIM_Subject` sb ON sb.`SubjectID` = ts.`SubjectID`
  LEFT JOIN `SIM_SubjectGroup` sg ON sg.`SubjectGroupID` = sb.`SubjectGroupID`
  LEFT JOIN `SIM_Science` sc ON sc.`ScienceID` = sg.`ScienceID`
  LEFT JOIN `EXM_TestSchedule_Exam` te ON te.`TestScheduleID` = ts.`ScheduleID`
  WHERE ts.`YearID` = `YearID` AND ts.`Semester` = `Semester`
    AND (`ScienceID` IS NULL OR `ScienceID` = '' OR sg.`ScienceID` = `ScienceID`)
    AND (`SubjectGroupID` IS NULL OR `SubjectGroupID` = '' OR sb.`SubjectGroupID` = `SubjectGroupID`)
    AND (`TestOrder` IS NULL OR `TestOrder` = '' OR ts.`TestOrder` = `TestOrder`)
  GROUP BY ts.`SubjectID`, sb.`SubjectName`, sb.`SubjectGroupID`, sg.`SubjectGroupName`, sc.`ScienceName`, ts.`YearID`, ts.`Semester`, ts.`TestOrder`
  ORDER BY sb.`SubjectName`, ts.`TestOrder`;
END$$

-- The same list, counting the equivalent exams given.
CREATE OR REPLACE PROCEDURE `SIM_TestSchedule_SameExam_SearchForMakeExamSchedule`(IN `YearID` INT, IN `Semester` INT,
  IN `ScienceID` VARCHAR(50), IN `SubjectGroupID` VARCHAR(50), IN `TestOrder` VARCHAR(20))
BEGIN
  SELECT ts.`SubjectID`, sb.`SubjectName`, sb.`SubjectGroupID`, sg.`SubjectGroupName`, sc.`ScienceName`,
    ts.`YearID`, ts.`Semester`, ts.`TestOrder`, COUNT(DISTINCT ts.`ScheduleID`) AS `TestScheduleCount`,
    COUNT(te.`TestSchedule_SameExamID`) AS `SameExamCount`
  FROM `SIM_TestSchedule` ts
  JOIN `SIM_Subject` sb ON sb.`SubjectID` = ts.`SubjectID`
  LEFT JOIN `SIM_SubjectGroup` sg ON sg.`SubjectGroupID` = sb.`SubjectGroupID`
  LEFT JOIN `SIM_Science` sc ON sc.`ScienceID` = sg.`ScienceID`
  LEFT JOIN `EXM_TestSchedule_SameExam` te ON te.`TestScheduleID` = ts.`ScheduleID`
  WHERE ts.`YearID` = `YearID` AND ts.`Semester` = `Semester`
    AND (`ScienceID` IS NULL OR `ScienceID` = '' OR sg.`ScienceID` = `ScienceID`)
    AND (`SubjectGroupID` IS NULL OR `SubjectGroupID` = '' OR sb.`SubjectGroupID` = `SubjectGroupID`)
    AND (`TestOrder` IS NULL OR `TestOrder` = '' OR ts.`TestOrder` = `TestOrder`)
  GROUP BY ts.`SubjectID`, sb.`SubjectName`, sb.`SubjectGroupID`, sg.`SubjectGroupName`, sc.`ScienceName`, ts.`YearID`, ts.`Semester`, ts.`TestOrder`
  ORDER BY sb.`SubjectName`, ts.`TestOrder`;
END$$
-- SIM_TestSchedule_SearchForMakeExamSchedule and SIM_TestSchedule_DeleteForExamSchedule, which
-- StudentManager's exam scheduling screens call too, are in the StudentManager block above.
DELIMITER ;

-- StudentManager Student screens
DELIMITER $$
-- Replaces the generated SIM_Student_SEARCH above: the student list of frmStudent, frmStandardOutput,
-- frmStudentSkills, frmSelectStudent and Account.Declaration's receipts, with the class's keys and names and an
-- IsSelected column for the grids' check marks, an Order column that frmStudentEdit numbers and its Status1. Deleted students are left out; IsGetStatus0 = 0
-- leaves out students of status 0. The name matches a part of the full name; the unaccented name
-- (FullNameEn, which may come alone) a part of FullnameEn or of the full name without its accents
-- (utf8mb4_unicode_520_ci, where đ is d: the screens leave FullnameEn empty). StartAt picks the
-- students who started learning in that month.
CREATE OR REPLACE PROCEDURE `SIM_Student_SEARCH`(
  IN `FullName` VARCHAR(255), IN `FullNameEn` VARCHAR(255), IN `StudentCode` VARCHAR(50),
  IN `StudentID` BIGINT, IN `IsGetStatus0` TINYINT(1), IN `OfficeID` VARCHAR(50),
  IN `CourseID` VARCHAR(50), IN `CourseIDList` VARCHAR(4000), IN `BranchID` VARCHAR(50),
  IN `SpecialBranchID` VARCHAR(50), IN `TrainingLevelID` VARCHAR(50), IN `TrainingType` VARCHAR(50),
  IN `ScienceID` VARCHAR(50), IN `ClassID` VARCHAR(50), IN `PersonID` VARCHAR(50), IN `Status` INT,
  IN `IsInDorm` TINYINT(1), IN `StartAt` DATETIME, IN `SubType` INT, IN `PromotionID` INT, IN `PublicServiceCode` VARCHAR(255))
BEGIN
  SELECT t.*, fs.`b` AS `IsSelected`, 0 AS `Order`, t.`Status` AS `Status1`, CONCAT_WS(' ', t.`StudentFirstName`, t.`StudentLastName`) AS `FullName`,
    c.`ClassName`, c.`ScienceID`, c.`BranchID`, c.`TrainingLevelID`, c.`TrainingType`, c.`OfficeID`
  FROM `SIM_Student` t
  -- A TINYINT(1) false, which the data layer reads as bool (the grid's check box).
  JOIN JSON_TABLE('[0]', '$[*]' COLUMNS (`b` TINYINT(1) PATH '$')) fs
  LEFT JOIN `SIM_Class` c ON c.`ClassID` = t.`ClassID`
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
    AND (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`StudentCode` IS NULL OR `StudentCode` = '' OR t.`StudentCode` = `StudentCode`)
    AND ((IFNULL(`FullName`, '') = '' AND IFNULL(`FullNameEn`, '') = '')
         OR (IFNULL(`FullName`, '') <> '' AND CONCAT_WS(' ', t.`StudentFirstName`, t.`StudentLastName`) LIKE CONCAT('%', `FullName`, '%'))
         OR (IFNULL(`FullNameEn`, '') <> '' AND (t.`FullnameEn` LIKE CONCAT('%', `FullNameEn`, '%')
             OR CONCAT_WS(' ', t.`StudentFirstName`, t.`StudentLastName`) COLLATE utf8mb4_unicode_520_ci LIKE CONCAT('%', `FullNameEn`, '%'))))
    AND (`IsGetStatus0` IS NULL OR `IsGetStatus0` = 1 OR IFNULL(t.`Status`, 0) <> 0)
    AND (`Status` IS NULL OR t.`Status` = `Status`)
    AND (IFNULL(`ClassID`, '') = '' OR t.`ClassID` = `ClassID`)
    AND (IFNULL(`CourseID`, '') = '' OR IFNULL(c.`CourseID`, t.`CourseID`) = `CourseID`)
    AND (IFNULL(`CourseIDList`, '') = '' OR FIND_IN_SET(IFNULL(c.`CourseID`, t.`CourseID`), `CourseIDList`) > 0)
    AND (IFNULL(`SpecialBranchID`, '') = '' OR IFNULL(c.`SpecialBranchID`, t.`SpecialBranchID`) = `SpecialBranchID`)
    AND (IFNULL(`BranchID`, '') = '' OR c.`BranchID` = `BranchID`)
    AND (IFNULL(`TrainingLevelID`, '') = '' OR c.`TrainingLevelID` = `TrainingLevelID`)
    AND (IFNULL(`TrainingType`, '') = '' OR c.`TrainingType` = `TrainingType`)
    AND (IFNULL(`ScienceID`, '') = '' OR c.`ScienceID` = `ScienceID`)
    AND (IFNULL(`OfficeID`, '') = '' OR c.`OfficeID` = `OfficeID`)
    AND (IFNULL(`PersonID`, '') = '' OR t.`PersonID` = `PersonID`)
    AND (`IsInDorm` IS NULL OR t.`IsInDorm` = `IsInDorm`)
    AND (`StartAt` IS NULL OR (t.`RealLearningDate` >= `StartAt` AND t.`RealLearningDate` < `StartAt` + INTERVAL 1 MONTH))
    AND (`SubType` IS NULL OR t.`SubType` = `SubType`)
    AND (`PromotionID` IS NULL OR t.`PromotionID` = `PromotionID`)
    AND (IFNULL(`PublicServiceCode`, '') = '' OR t.`PublicServiceCode` = `PublicServiceCode`)
  ORDER BY t.`ClassID`, t.`OrderIndex`, t.`StudentFirstName`, t.`StudentLastName`;
END$$

-- UStudent (StudentManager's rewards and sanctions): the students whose code, or a part of whose full name (with
-- or without its accents, utf8mb4_unicode_520_ci, where đ is d), is typed, or the one given by ID,
-- for frmSelectStudent when more than one is found. Deleted students are left out; IsGetStatus0 = 0
-- leaves out students of status 0.
CREATE OR REPLACE PROCEDURE `SIM_Student_SearchForSelect`(
  IN `FullName` VARCHAR(255), IN `StudentCode` VARCHAR(50), IN `StudentID` BIGINT, IN `IsGetStatus0` TINYINT(1))
BEGIN
  SELECT t.`StudentID`, t.`StudentCode`, t.`StudentFirstName`, t.`StudentLastName`,
    CONCAT_WS(' ', t.`StudentFirstName`, t.`StudentLastName`) AS `FullName`, t.`BirthDateText`, t.`Gender`,
    t.`ClassID`, c.`ClassName`, t.`Status`
  FROM `SIM_Student` t
  LEFT JOIN `SIM_Class` c ON c.`ClassID` = t.`ClassID`
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
    AND (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (IFNULL(`StudentCode`, '') = '' OR t.`StudentCode` = `StudentCode`)
    AND (IFNULL(`FullName`, '') = ''
         OR CONCAT_WS(' ', t.`StudentFirstName`, t.`StudentLastName`) COLLATE utf8mb4_unicode_520_ci LIKE CONCAT('%', TRIM(`FullName`), '%'))
    AND (`IsGetStatus0` IS NULL OR `IsGetStatus0` = 1 OR IFNULL(t.`Status`, 0) <> 0)
  ORDER BY t.`ClassID`, t.`StudentLastName`, t.`StudentFirstName`, t.`StudentCode`;
END$$

-- frmStudent's check before a save: the code taken by another student (OldStudentCode is the
-- record's own code), else another student of the same full name and birth date; '' when neither.
CREATE OR REPLACE PROCEDURE `SIM_Student_CheckForEdit`(
  IN `FullName` VARCHAR(255), IN `BirthDay` VARCHAR(10), IN `BirthMonth` VARCHAR(10), IN `BirthYear` VARCHAR(10),
  IN `StudentCode` VARCHAR(50), IN `OldStudentCode` VARCHAR(50), IN `BirthDateText` VARCHAR(50),
  IN `StudentCollectionCode` VARCHAR(50), IN `OldStudentCollectionCode` VARCHAR(50), IN `StudentCollectionPeriodID` BIGINT)
BEGIN
  DECLARE vCode VARCHAR(50) DEFAULT NULL;
  IF EXISTS (SELECT 1 FROM `SIM_Student` t WHERE t.`StudentCode` = `StudentCode` AND IFNULL(t.`IsDeleted`, 0) = 0
             AND (`OldStudentCode` IS NULL OR t.`StudentCode` <> `OldStudentCode`)) THEN
    SELECT 'Mã sinh viên đã tồn tại!' AS `Result`;
  ELSE
    SELECT t.`StudentCode` INTO vCode FROM `SIM_Student` t
    WHERE IFNULL(t.`IsDeleted`, 0) = 0 AND CONCAT_WS(' ', t.`StudentFirstName`, t.`StudentLastName`) = TRIM(`FullName`)
      AND IFNULL(t.`BirthDay`, 0) = IFNULL(NULLIF(`BirthDay`, ''), 0) AND IFNULL(t.`BirthMonth`, 0) = IFNULL(NULLIF(`BirthMonth`, ''), 0)
      AND IFNULL(t.`BirthYear`, 0) = IFNULL(NULLIF(`BirthYear`, ''), 0)
      AND (`OldStudentCode` IS NULL OR t.`StudentCode` <> `OldStudentCode`)
    LIMIT 1;
    SELECT IF(vCode IS NULL, '', CONCAT('Trùng họ tên và ngày sinh với sinh viên ', vCode, '!')) AS `Result`;
  END IF;
END$$

-- Chuẩn đầu ra (frmStandardOutput): a student's output standards.
CREATE OR REPLACE PROCEDURE `SIM_Student_StandardOutput`(
  IN `StudentID` BIGINT, IN `IsForeignLanguage` TINYINT(1), IN `IsInformaticsCertificate` TINYINT(1),
  IN `IsLifeSkills` TINYINT(1), IN `IsCultural` TINYINT(1), IN `IsPT` TINYINT(1), IN `Note` TEXT)
BEGIN
  UPDATE `SIM_Student` t SET t.`IsForeignLanguage` = `IsForeignLanguage`, t.`IsInformaticsCertificate` = `IsInformaticsCertificate`,
    t.`IsLifeSkills` = `IsLifeSkills`, t.`IsCultural` = `IsCultural`, t.`IsPT` = `IsPT`, t.`Note` = `Note`
  WHERE t.`StudentID` = `StudentID`;
END$$

-- Kỹ năng sống (frmStudentSkills): a student's life skills.
CREATE OR REPLACE PROCEDURE `SIM_StudentSkills`(
  IN `StudentID` BIGINT, IN `IsExertion` TINYINT(1), IN `IsSharp` TINYINT(1), IN `IsReady` TINYINT(1))
BEGIN
  UPDATE `SIM_Student` t SET t.`IsExertion` = `IsExertion`, t.`IsSharp` = `IsSharp`, t.`IsReady` = `IsReady`
  WHERE t.`StudentID` = `StudentID`;
END$$
DELIMITER ;

DELIMITER $$
-- Replaces the generated SIM_Sanction_SEARCH above: frmSanctionStatistic's list (Danh sách SV bị kỷ
-- luật), filtered by the class picker, year and semester, decision number, signing dates, state and
-- sanction form, with the student's code, name and class and the form's name. IsDaily picks the
-- sanction forms of that kind (0: the decisions, 1: the daily ones).
CREATE OR REPLACE PROCEDURE `SIM_Sanction_SEARCH`(
  IN `SanctionID` BIGINT, IN `StudentID` BIGINT, IN `ScienceID` VARCHAR(50), IN `CourseID` VARCHAR(50),
  IN `TrainingLevelID` VARCHAR(50), IN `TrainingType` VARCHAR(50), IN `BranchID` VARCHAR(50),
  IN `SpecialBranchID` VARCHAR(50), IN `ClassID` VARCHAR(50), IN `YearID` INT, IN `Semester` INT,
  IN `DecisionNo` VARCHAR(255), IN `SigningdateStart` DATETIME, IN `SigningdateEnd` DATETIME,
  IN `IsActived` TINYINT(1), IN `SanctionFormID` VARCHAR(255), IN `IsDaily` TINYINT(1))
BEGIN
  SELECT t.*, st.`StudentCode`, CONCAT_WS(' ', st.`StudentFirstName`, st.`StudentLastName`) AS `FullName`,
    st.`BirthDateText`, st.`ClassID`, c.`ClassName`, f.`SanctionFormName`
  FROM `SIM_Sanction` t
  JOIN `SIM_Student` st ON st.`StudentID` = t.`StudentID`
  LEFT JOIN `SIM_Class` c ON c.`ClassID` = st.`ClassID`
  LEFT JOIN `GEN_SanctionForm` f ON f.`SanctionFormID` = t.`SanctionFormID`
  WHERE (`SanctionID` IS NULL OR t.`SanctionID` = `SanctionID`)
    AND (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (IFNULL(`ClassID`, '') = '' OR st.`ClassID` = `ClassID`)
    AND (IFNULL(`CourseID`, '') = '' OR IFNULL(c.`CourseID`, st.`CourseID`) = `CourseID`)
    AND (IFNULL(`SpecialBranchID`, '') = '' OR IFNULL(c.`SpecialBranchID`, st.`SpecialBranchID`) = `SpecialBranchID`)
    AND (IFNULL(`BranchID`, '') = '' OR c.`BranchID` = `BranchID`)
    AND (IFNULL(`TrainingLevelID`, '') = '' OR c.`TrainingLevelID` = `TrainingLevelID`)
    AND (IFNULL(`TrainingType`, '') = '' OR c.`TrainingType` = `TrainingType`)
    AND (IFNULL(`ScienceID`, '') = '' OR c.`ScienceID` = `ScienceID`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR t.`Semester` = `Semester`)
    AND (IFNULL(`DecisionNo`, '') = '' OR t.`DecisionNo` = `DecisionNo`)
    AND (`SigningdateStart` IS NULL OR t.`Signingdate` >= `SigningdateStart`)
    AND (`SigningdateEnd` IS NULL OR t.`Signingdate` < `SigningdateEnd` + INTERVAL 1 DAY)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (IFNULL(`SanctionFormID`, '') = '' OR t.`SanctionFormID` = `SanctionFormID`)
    AND (`IsDaily` IS NULL OR IFNULL(f.`IsDaily`, 0) = `IsDaily`)
  ORDER BY t.`Signingdate` DESC, st.`ClassID`, st.`StudentLastName`;
END$$
DELIMITER ;

DELIMITER $$
-- Báo cáo-thống kê (frmBaoCaoThongKeHocSinh): the students of the chosen science, course, training
-- level, type and year, one row a trade (branch). TuyenMoi: started learning between FromDate and
-- ToDate; TotNghiep: status 2 (Tốt nghiệp); Nu: women; DanTocThieuSo: an ethnicity other than Kinh;
-- NguoiNongThon: an area named as rural (nông thôn, NT). The lists arrive as comma-separated keys;
-- a year picks the courses that run through it (StartYear to FinishYear).
CREATE OR REPLACE PROCEDURE `SIM_Student_ThongKeHocVien_TheoNghe`(
  IN `ScienceIDList` VARCHAR(4000), IN `CourseIDList` VARCHAR(4000), IN `TrainingLevelIDList` VARCHAR(4000),
  IN `TrainingType` VARCHAR(50), IN `YearID` INT, IN `FromDate` DATETIME, IN `ToDate` DATETIME)
BEGIN
  SELECT c.`BranchID`, b.`BranchName`, COUNT(*) AS `TongSo`,
    SUM(st.`RealLearningDate` IS NOT NULL AND (`FromDate` IS NULL OR st.`RealLearningDate` >= `FromDate`)
        AND (`ToDate` IS NULL OR st.`RealLearningDate` < `ToDate` + INTERVAL 1 DAY)) AS `TuyenMoi`,
    SUM(IFNULL(st.`Status`, 0) = 2) AS `TotNghiep`,
    SUM(st.`Gender` = 0) AS `Nu`,
    SUM(e.`EthnicityID` IS NOT NULL AND e.`EthnicityName` <> 'Kinh') AS `DanTocThieuSo`,
    SUM(a.`AreaID` IS NOT NULL AND (a.`AreaName` LIKE '%nông thôn%' OR a.`AreaName` LIKE '%NT%')) AS `NguoiNongThon`
  FROM `SIM_Student` st
  JOIN `SIM_Class` c ON c.`ClassID` = st.`ClassID`
  LEFT JOIN `SIM_Branch` b ON b.`BranchID` = c.`BranchID`
  LEFT JOIN `GEN_Ethnicity` e ON e.`EthnicityID` = st.`EthnicityID`
  LEFT JOIN `GEN_Area` a ON a.`AreaID` = st.`AreaID`
  LEFT JOIN `SIM_Course` co ON co.`CourseID` = c.`CourseID`
  WHERE IFNULL(st.`IsDeleted`, 0) = 0
    AND (IFNULL(`ScienceIDList`, '') = '' OR FIND_IN_SET(c.`ScienceID`, `ScienceIDList`) > 0)
    AND (IFNULL(`CourseIDList`, '') = '' OR FIND_IN_SET(c.`CourseID`, `CourseIDList`) > 0)
    AND (IFNULL(`TrainingLevelIDList`, '') = '' OR FIND_IN_SET(c.`TrainingLevelID`, `TrainingLevelIDList`) > 0)
    AND (IFNULL(`TrainingType`, '') = '' OR c.`TrainingType` = `TrainingType`)
    AND (`YearID` IS NULL OR `YearID` BETWEEN co.`StartYear` AND co.`FinishYear`)
  GROUP BY c.`BranchID`, b.`BranchName`
  ORDER BY b.`BranchName`;
END$$

-- The second statistic of frmBaoCaoThongKeHocSinh, one row a trade: TongSo_DongTien, the students
-- whose fee is received (IsReceiveMoney); TongSo_SoCap and TongSo_TrenSoCap, the students of
-- an elementary (Sơ cấp) training level and of the others.
CREATE OR REPLACE PROCEDURE `SIM_Student_ThongKeHocVien_TheoNghe_HocPhi_TrinhDo`(
  IN `ScienceIDList` VARCHAR(4000), IN `CourseIDList` VARCHAR(4000), IN `TrainingLevelIDList` VARCHAR(4000),
  IN `TrainingType` VARCHAR(50), IN `YearID` INT, IN `FromDate` DATETIME, IN `ToDate` DATETIME)
BEGIN
  SELECT c.`BranchID`, b.`BranchName`, COUNT(*) AS `TongSo`,
    SUM(st.`IsReceiveMoney` = 1) AS `TongSo_DongTien`,
    SUM(IFNULL(tl.`TrainingLevelName`, '') LIKE '%Sơ cấp%') AS `TongSo_SoCap`,
    SUM(IFNULL(tl.`TrainingLevelName`, '') NOT LIKE '%Sơ cấp%') AS `TongSo_TrenSoCap`
  FROM `SIM_Student` st
  JOIN `SIM_Class` c ON c.`ClassID` = st.`ClassID`
  LEFT JOIN `SIM_Branch` b ON b.`BranchID` = c.`BranchID`
  LEFT JOIN `SIM_TrainingLevel` tl ON tl.`TrainingLevelID` = c.`TrainingLevelID`
  LEFT JOIN `SIM_Course` co ON co.`CourseID` = c.`CourseID`
  WHERE IFNULL(st.`IsDeleted`, 0) = 0
    AND (IFNULL(`ScienceIDList`, '') = '' OR FIND_IN_SET(c.`ScienceID`, `ScienceIDList`) > 0)
    AND (IFNULL(`CourseIDList`, '') = '' OR FIND_IN_SET(c.`CourseID`, `CourseIDList`) > 0)
    AND (IFNULL(`TrainingLevelIDList`, '') = '' OR FIND_IN_SET(c.`TrainingLevelID`, `TrainingLevelIDList`) > 0)
    AND (IFNULL(`TrainingType`, '') = '' OR c.`TrainingType` = `TrainingType`)
    AND (`YearID` IS NULL OR `YearID` BETWEEN co.`StartYear` AND co.`FinishYear`)
    AND (`FromDate` IS NULL OR st.`RealLearningDate` >= `FromDate`)
    AND (`ToDate` IS NULL OR st.`RealLearningDate` < `ToDate` + INTERVAL 1 DAY)
  GROUP BY c.`BranchID`, b.`BranchName`
  ORDER BY b.`BranchName`;
END$$
DELIMITER ;

DELIMITER $$
-- Status, order and small-class group of one student (frmStudent's list menus, frmSanction).
CREATE OR REPLACE PROCEDURE `SIM_Student_UpdateStatus`(IN `StudentID` BIGINT, IN `Status` INT, IN `UpdatedUser` VARCHAR(255), IN `ResultReviewLearning` TEXT)
BEGIN
  UPDATE `SIM_Student` t SET t.`Status` = `Status`, t.`ResultReviewLearning` = IFNULL(`ResultReviewLearning`, t.`ResultReviewLearning`), t.`UpdatedUser` = `UpdatedUser`, t.`UpdatedDate` = NOW()
  WHERE t.`StudentID` = `StudentID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Student_UpdateOrderIndex`(IN `StudentID` BIGINT, IN `OrderIndex` BIGINT, IN `UpdatedUser` VARCHAR(255))
BEGIN
  UPDATE `SIM_Student` t SET t.`OrderIndex` = `OrderIndex` WHERE t.`StudentID` = `StudentID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Student_UpdateGroupSmallClassRegister`(IN `StudentID` BIGINT, IN `GroupSmallClassRegister` INT, IN `UpdatedUser` VARCHAR(255))
BEGIN
  UPDATE `SIM_Student` t SET t.`GroupSmallClassRegister` = `GroupSmallClassRegister`, t.`UpdatedUser` = `UpdatedUser`, t.`UpdatedDate` = NOW()
  WHERE t.`StudentID` = `StudentID`;
END$$

-- Hồ sơ dự tuyển (frmStudentCollectionDetail): students of that personal ID suspended (status 3),
-- with the class and the date of the suspension.
CREATE OR REPLACE PROCEDURE `SIM_Student_CheckPersonID`(IN `PersonID` VARCHAR(50))
BEGIN
  SELECT st.`StudentID`, st.`StudentCode`, c.`ClassName`, s.`EffectiveDate`
  FROM `SIM_Student` st
  JOIN `SIM_Sanction` s ON s.`StudentID` = st.`StudentID` AND s.`IsSuspended` = 1
  LEFT JOIN `SIM_Class` c ON c.`ClassID` = st.`ClassID`
  WHERE IFNULL(`PersonID`, '') <> '' AND st.`PersonID` = `PersonID` AND st.`Status` = 3 AND IFNULL(st.`IsDeleted`, 0) = 0
  ORDER BY s.`EffectiveDate` DESC;
END$$

-- The check before a file is saved: its code taken by another file ('Mã hồ sơ đã tồn tại'), or by
-- a deleted one ('Mã hồ sơ đã tồn tại trong thùng rác', which the save removes first); else
-- another file of the same name and birth date in the period; '' when none.
CREATE OR REPLACE PROCEDURE `SIM_StudentCollection_CheckForEdit`(
  IN `FullName` VARCHAR(255), IN `BirthDay` VARCHAR(10), IN `BirthMonth` VARCHAR(10), IN `BirthYear` VARCHAR(10),
  IN `StudentCode` VARCHAR(50), IN `OldStudentCode` VARCHAR(50), IN `BirthDateText` VARCHAR(50),
  IN `StudentCollectionCode` VARCHAR(50), IN `OldStudentCollectionCode` VARCHAR(50), IN `StudentCollectionPeriodID` VARCHAR(50))
BEGIN
  DECLARE vCode VARCHAR(50) DEFAULT NULL;
  IF EXISTS (SELECT 1 FROM `SIM_StudentCollection` t WHERE t.`StudentCollectionCode` = `StudentCollectionCode` AND IFNULL(t.`IsDeleted`, 0) = 0
             AND (`OldStudentCollectionCode` IS NULL OR t.`StudentCollectionCode` <> `OldStudentCollectionCode`)) THEN
    SELECT 'Mã hồ sơ đã tồn tại' AS `Result`;
  ELSEIF EXISTS (SELECT 1 FROM `SIM_StudentCollection` t WHERE t.`StudentCollectionCode` = `StudentCollectionCode` AND t.`IsDeleted` = 1) THEN
    SELECT 'Mã hồ sơ đã tồn tại trong thùng rác' AS `Result`;
  ELSE
    SELECT t.`StudentCollectionCode` INTO vCode FROM `SIM_StudentCollection` t
    WHERE IFNULL(t.`IsDeleted`, 0) = 0 AND CONCAT_WS(' ', t.`StudentFirstName`, t.`StudentLastName`) = TRIM(`FullName`)
      AND IFNULL(t.`BirthDateText`, '') = IFNULL(`BirthDateText`, '')
      AND (`StudentCollectionPeriodID` IS NULL OR t.`StudentCollectionPeriodID` = `StudentCollectionPeriodID`)
      AND (`OldStudentCollectionCode` IS NULL OR t.`StudentCollectionCode` <> `OldStudentCollectionCode`)
    LIMIT 1;
    SELECT IF(vCode IS NULL, '', CONCAT('Trùng họ tên và ngày sinh với hồ sơ ', vCode, '!')) AS `Result`;
  END IF;
END$$

-- Removes for good the deleted file holding that code.
CREATE OR REPLACE PROCEDURE `SIM_StudentCollection_Remove`(IN `StudentCollectionCode` VARCHAR(50))
BEGIN
  DELETE FROM `SIM_StudentCollection` WHERE `SIM_StudentCollection`.`StudentCollectionCode` = `StudentCollectionCode`
    AND `SIM_StudentCollection`.`IsDeleted` = 1;
END$$

-- A period's figures for a new file: the next file number of the period (from StartNo, after the
-- highest numeric code already given), and its training level and that level's LearningLevel.
CREATE OR REPLACE PROCEDURE `SIM_StudentCollectionPeriod_GetInfo`(IN `StudentCollectionPeriodID` VARCHAR(50), IN `SpecialBranchID` VARCHAR(50))
BEGIN
  SELECT p.`StudentCollectionPeriodID`, p.`TrainingLevelID`, tl.`LearningLevel`, p.`CourseID`,
    CAST(GREATEST(IFNULL(p.`StartNo`, 1),
      IFNULL((SELECT MAX(CAST(sc.`StudentCollectionCode` AS UNSIGNED)) + 1 FROM `SIM_StudentCollection` sc
              WHERE sc.`StudentCollectionPeriodID` = p.`StudentCollectionPeriodID` AND sc.`StudentCollectionCode` REGEXP '^[0-9]+$'), 0)) AS CHAR) AS `NewStudentCollectionID`
  FROM `SIM_StudentCollectionPeriod` p
  LEFT JOIN `SIM_TrainingLevel` tl ON tl.`TrainingLevelID` = p.`TrainingLevelID`
  WHERE p.`StudentCollectionPeriodID` = `StudentCollectionPeriodID`;
END$$

-- Puts the files of the list (";id;id;") into the class as students, their code the file's code,
-- and marks each file with the class.
CREATE OR REPLACE PROCEDURE `SIM_StudentCollection_FillToClass`(IN `ListStudentCollectionID` TEXT, IN `ClassID` VARCHAR(50), IN `CreatedUser` VARCHAR(255))
BEGIN
  INSERT INTO `SIM_Student` (`StudentCode`, `StudentFirstName`, `StudentLastName`, `FullnameEn`, `ClassID`, `BirthDay`, `BirthMonth`,
    `BirthYear`, `BirthDateText`, `Gender`, `EthnicityID`, `ReligionID`, `BirthPlace`, `OriginPlace`, `LiveAddress`, `LiveProvinceID`,
    `LiveDistrictID`, `LiveWardID`, `LiveVillageID`, `Tel`, `Email`, `PersonID`, `PersionIDDate`, `PersionIDPlace`, `AreaID`,
    `PreferentialObjectID`, `ComponentFamilyID`, `SpecialBranchID`, `GraduationYear`, `GraduationSchool`, `Mark1`, `Mark2`, `Mark3`,
    `FatherName`, `FatherJob`, `FatherAddress`, `MortherName`, `MortherJob`, `MortherAddress`, `StudentCollectionID`, `Status`,
    `LevelStudentID`, `LevelClass`, `SchoolID`, `ShirtSize`, `ShoesSize`, `PromotionID`, `PromotionOtherName`, `DiscountPercentFee`,
    `OrderIndex`, `CreatedUser`, `CreatedDate`)
  SELECT sc.`StudentCollectionCode`, sc.`StudentFirstName`, sc.`StudentLastName`, sc.`FullnameEn`, `ClassID`, sc.`BirthDay`, sc.`BirthMonth`,
    sc.`BirthYear`, sc.`BirthDateText`, sc.`Gender`, sc.`EthnicityID`, sc.`ReligionID`, sc.`BirthPlace`, sc.`OriginPlace`, sc.`LiveAddress`, sc.`LiveProvinceID`,
    sc.`LiveDistrictID`, sc.`LiveWardID`, sc.`LiveVillageID`, sc.`Tel`, sc.`Email`, sc.`PersonID`, sc.`PersionIDDate`, sc.`PersionIDPlace`, sc.`AreaID`,
    sc.`PreferentialObjectID`, sc.`ComponentFamilyID`, sc.`SpecialBranchIDOk`, sc.`GraduationYear`, sc.`GraduationSchool`, sc.`Mark1`, sc.`Mark2`, sc.`Mark3`,
    sc.`FatherName`, sc.`FatherJob`, sc.`FatherAddress`, sc.`MortherName`, sc.`MortherJob`, sc.`MortherAddress`, sc.`StudentCollectionID`, 1,
    sc.`LevelStudentID`, sc.`LevelClass`, sc.`SchoolID`, sc.`ShirtSize`, sc.`ShoesSize`, sc.`PromotionID`, sc.`PromotionOtherName`, sc.`DiscountPercentFee`,
    0, `CreatedUser`, NOW()
  FROM `SIM_StudentCollection` sc
  WHERE INSTR(`ListStudentCollectionID`, CONCAT(';', sc.`StudentCollectionID`, ';')) > 0
    AND NOT EXISTS (SELECT 1 FROM `SIM_Student` st WHERE st.`StudentCollectionID` = sc.`StudentCollectionID` AND IFNULL(st.`IsDeleted`, 0) = 0);
  UPDATE `SIM_StudentCollection` sc SET sc.`ClassID` = `ClassID`
  WHERE INSTR(`ListStudentCollectionID`, CONCAT(';', sc.`StudentCollectionID`, ';')) > 0;
END$$
DELIMITER ;

DELIMITER $$
-- Replaces the generated SIM_StudentCollection_SEARCH above: the file that frmStudentCollectionDetail
-- prints (receipt of the file, admission letter), with its period's name and CollectionType (which
-- picks the receipt's layout), the trade's name and the full name.
CREATE OR REPLACE PROCEDURE `SIM_StudentCollection_SEARCH`(IN `StudentCollectionID` BIGINT, IN `StudentCollectionPeriodID` VARCHAR(255))
BEGIN
  SELECT t.*, CONCAT_WS(' ', t.`StudentFirstName`, t.`StudentLastName`) AS `FullName`,
    p.`StudentCollectionPeriodName`, p.`CollectionType`, p.`StartDate`, p.`FinishDate`, sb.`SpecialBranchName`
  FROM `SIM_StudentCollection` t
  LEFT JOIN `SIM_StudentCollectionPeriod` p ON p.`StudentCollectionPeriodID` = t.`StudentCollectionPeriodID`
  LEFT JOIN `SIM_SpecialBranch` sb ON sb.`SpecialBranchID` = t.`SpecialBranchID`
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
    AND (`StudentCollectionID` IS NULL OR t.`StudentCollectionID` = `StudentCollectionID`)
    AND (IFNULL(`StudentCollectionPeriodID`, '') = '' OR t.`StudentCollectionPeriodID` = `StudentCollectionPeriodID`)
  ORDER BY t.`StudentCollectionCode`;
END$$
DELIMITER ;

DELIMITER $$
-- Quá trình học tập (frmStudentInfor, opened from frmStudent's list): a student's marks, the last
-- learning of each subject, with the subject's name, units and kind and the year and semester.
CREATE OR REPLACE PROCEDURE `SIM_SubjectMark_SearchFinal`(IN `StudentID` BIGINT)
BEGIN
  SELECT sm.*, s.`SubjectName`, IFNULL(s.`UnitText`, 0) AS `UnitText`, s.`SpecialType`, cs.`Semester`, cs.`YearID`,
    y.`YearName` AS `SchoolYear`
  FROM `SIM_SubjectMark` sm
  JOIN `SIM_Subject` s ON s.`SubjectID` = sm.`SubjectID`
  LEFT JOIN `SIM_Class_Subject` cs ON cs.`ClassSubjectID` = sm.`ClassSubjectID`
  LEFT JOIN `SIM_Year` y ON y.`YearID` = cs.`YearID`
  WHERE sm.`StudentID` = `StudentID`
    AND NOT EXISTS (SELECT 1 FROM `SIM_SubjectMark` o WHERE o.`StudentID` = sm.`StudentID` AND o.`SubjectID` = sm.`SubjectID`
                    AND IFNULL(o.`OrderLearning`, 0) > IFNULL(sm.`OrderLearning`, 0))
  ORDER BY cs.`YearID`, cs.`Semester`, s.`SubjectName`;
END$$

-- The conduct marks of a student, one row a year, with the year's name.
CREATE OR REPLACE PROCEDURE `SIM_SearchSummaryEthicMark`(IN `StudentID` BIGINT)
BEGIN
  SELECT e.*, y.`YearName`
  FROM `SIM_SummaryEthicMark` e
  LEFT JOIN `SIM_Year` y ON y.`YearID` = e.`YearID`
  WHERE e.`StudentID` = `StudentID`
  ORDER BY e.`YearID`;
END$$
DELIMITER ;

-- Account.Declaration Receipt screens
-- A student with the names of the course, training level and special branch of the student's
-- class, printed on the receipts.
DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Student_Search1`(
  IN `StudentID` BIGINT
)
BEGIN
  SELECT s.*, co.`CourseName`, tl.`TrainingLevelName`, sb.`SpecialBranchName`, c.`ClassName`
  FROM `SIM_Student` s
  LEFT JOIN `SIM_Class` c ON c.`ClassID` = s.`ClassID`
  LEFT JOIN `SIM_Course` co ON co.`CourseID` = c.`CourseID`
  LEFT JOIN `SIM_TrainingLevel` tl ON tl.`TrainingLevelID` = c.`TrainingLevelID`
  LEFT JOIN `SIM_SpecialBranch` sb ON sb.`SpecialBranchID` = c.`SpecialBranchID`
  WHERE s.`StudentID` = `StudentID`;
END$$
DELIMITER ;

-- StudentManager Graduation mark edit
-- The marks of a graduation subject taken on an exam date (frmGraduationMarkEdit): one row a mark
-- row placed in a test schedule of that exam date and subject, for the students of the chosen
-- specialisation, with the subject's mark settings, the done exam's answers (multiple choice),
-- the schedule's lock and IsOld for a row that a newer learning of the subject replaced.
DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_SubjectMark_SearchForEditGraduation_ExamDate`(IN `ExamDateID` INT,
  IN `SpecialBranchID` VARCHAR(50), IN `SubjectID` VARCHAR(50))
BEGIN
  SELECT f.`b` AS `IsSelected`, 0 AS `IsEdit`, 0 AS `IsOff`, sm.*,
    st.`StudentCode`, st.`StudentFirstName`, st.`StudentLastName`, st.`BirthDateText`, st.`ClassID`,
    s.`SpecialType`, s.`IsTextMark`, s.`IsPractice`, s.`TheoryRatio`, s.`PracticeRatio`, s.`RequestMinMark`,
    c.`RegulationID`, 0 AS `IsOldData`, IFNULL(ts.`IsLocked`, 0) AS `IsLocked`,
    EXISTS (SELECT 1 FROM `SIM_SubjectMark` n WHERE n.`StudentID` = sm.`StudentID` AND n.`SubjectID` = sm.`SubjectID`
            AND n.`SubjectMarkID` > sm.`SubjectMarkID`) AS `IsOld`,
    IF(IFNULL(ts.`TestOrder`, 1) > 1, 3, 1) AS `ExamType`, es.`ExamCode`,
    de.`TrueAnswerCount`, de.`QuestionCount`, de.`QuestionCount` AS `QuestionCountInExam`, se.`SameExamCode`,
    IF(de.`TrueAnswerCount` IS NULL, '', CONCAT(de.`TrueAnswerCount`, '/', IFNULL(de.`QuestionCount`, ''))) AS `TrueAnswerCountText`,
    IF(sm.`Passed` = 1, 'x', '') AS `PassText`, IF(sm.`Passed` = 0, 'x', '') AS `NotPassText`
  FROM (SELECT e.`SubjectMarkID`, MIN(e.`ExamScheduleID`) AS `ExamScheduleID`
        FROM `SIM_ExamSchedule` e
        JOIN `SIM_TestSchedule` t ON t.`ScheduleID` = e.`TestScheduleID`
        WHERE t.`ExamDateID` = `ExamDateID` AND t.`SubjectID` = `SubjectID`
        GROUP BY e.`SubjectMarkID`) p
  JOIN `SIM_ExamSchedule` es ON es.`ExamScheduleID` = p.`ExamScheduleID`
  JOIN `SIM_TestSchedule` ts ON ts.`ScheduleID` = es.`TestScheduleID`
  JOIN `SIM_SubjectMark` sm ON sm.`SubjectMarkID` = p.`SubjectMarkID`
  JOIN `SIM_Student` st ON st.`StudentID` = sm.`StudentID`
  LEFT JOIN `SIM_Class` c ON c.`ClassID` = st.`ClassID`
  LEFT JOIN `SIM_Subject` s ON s.`SubjectID` = sm.`SubjectID`
  LEFT JOIN `EXM_SameExam` se ON se.`SameExamID` = es.`SameExamID`
  LEFT JOIN `EXM_DoneExam` de ON de.`DoneExamID` = (SELECT MAX(d.`DoneExamID`) FROM `EXM_DoneExam` d
                                                    WHERE d.`ExamScheduleID` = es.`ExamScheduleID` AND IFNULL(d.`IsDeleted`, 0) = 0)
  JOIN JSON_TABLE('[0]', '$[*]' COLUMNS (`b` TINYINT(1) PATH '$')) f
  WHERE (IFNULL(`SpecialBranchID`, '') = '' OR IFNULL(c.`SpecialBranchID`, st.`SpecialBranchID`) = `SpecialBranchID`)
  ORDER BY st.`StudentLastName`, st.`StudentFirstName`, st.`StudentCode`;
END$$
DELIMITER ;

-- StudentManager Student screens: frmStudentEdit and frmReviewStudentList
DELIMITER $$
-- The next number of a student in a class; frmStudentEdit makes the code "<ClassID>.<number>".
CREATE OR REPLACE PROCEDURE `SIM_Student_GetForAdd`(IN `ClassID` VARCHAR(50))
BEGIN
  SELECT LPAD(IFNULL(MAX(CAST(SUBSTRING_INDEX(t.`StudentCode`, '.', -1) AS UNSIGNED)), 0) + 1, 3, '0') AS `Number`
  FROM `SIM_Student` t
  WHERE t.`ClassID` = `ClassID` AND t.`StudentCode` LIKE CONCAT(`ClassID`, '.%');
END$$

-- A student's certificates and working history (frmStudentEdit's detail tabs).
CREATE OR REPLACE PROCEDURE `SIM_StudentCer_GetList`(IN `StudentID` BIGINT)
BEGIN
  SELECT t.*, c.`CerTypeName` FROM `SIM_StudentCer` t
  LEFT JOIN `GEN_CerType` c ON c.`CerTypeID` = t.`CerTypeID`
  WHERE t.`StudentID` = `StudentID`
  ORDER BY t.`IssuedDate`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_StudentHistoryWorking_GetList`(IN `StudentID` BIGINT)
BEGIN
  SELECT t.* FROM `SIM_StudentHistoryWorking` t
  WHERE t.`StudentID` = `StudentID`
  ORDER BY t.`WorkingFrom`;
END$$

-- frmReviewStudentList: the students of a course (office, branch, class optional) with what the
-- review weighs: the old certificate, age at the course's start and months of work, beside the
-- branch's demands. Passed reads status 1.
CREATE OR REPLACE PROCEDURE `SIM_Student_SearchForReview`(
  IN `CourseID` VARCHAR(50), IN `BranchID` VARCHAR(50), IN `SpecialBranchID` VARCHAR(50),
  IN `OfficeID` VARCHAR(50), IN `ClassID` VARCHAR(50))
BEGIN
  SELECT t.`StudentID`, t.`StudentCode`, CONCAT_WS(' ', t.`StudentFirstName`, t.`StudentLastName`) AS `FullName`,
    t.`BirthDateText`, t.`ClassID`, c.`ClassName`, t.`EduLevel`, t.`GCNKNCM`, t.`GCNKNCMIssued`, IFNULL(t.`Status`, 0) AS `Status`,
    IFNULL(YEAR(co.`StartAt`) - t.`BirthYear`, 0) AS `Yearsold`, IFNULL(t.`LenWorking`, 0) AS `LenWorking`,
    IFNULL(sb.`IsRequestGCNKNCM`, 0) AS `IsRequestGCNKNCM`, IFNULL(sb.`RequestMinYearsold`, 0) AS `RequestMinYearsold`,
    IFNULL(sb.`RequestMinLenWorking`, 0) AS `RequestMinLenWorking`,
    (IFNULL(t.`Status`, 0) = 1) AS `Passed`, t.`ResultReviewLearning`
  FROM `SIM_Student` t
  JOIN `SIM_Class` c ON c.`ClassID` = t.`ClassID`
  LEFT JOIN `SIM_Course` co ON co.`CourseID` = c.`CourseID`
  LEFT JOIN `SIM_SpecialBranch` sb ON sb.`SpecialBranchID` = c.`SpecialBranchID`
  WHERE IFNULL(t.`IsDeleted`, 0) = 0 AND c.`CourseID` = `CourseID`
    AND (IFNULL(`BranchID`, '') = '' OR c.`BranchID` = `BranchID`)
    AND (IFNULL(`SpecialBranchID`, '') = '' OR c.`SpecialBranchID` = `SpecialBranchID`)
    AND (IFNULL(`OfficeID`, '') = '' OR c.`OfficeID` = `OfficeID`)
    AND (IFNULL(`ClassID`, '') = '' OR t.`ClassID` = `ClassID`)
  ORDER BY t.`ClassID`, t.`OrderIndex`, t.`StudentLastName`, t.`StudentFirstName`;
END$$
DELIMITER ;

-- ---------------------------------------------------------------- SimsSystem System screens
DELIMITER $$
-- SIM_Schedule.CheckFreeTime_SchoolTimeStatus: the school's blocked periods of the week, as
-- Tiết nghỉ trong tuần (frmSchoolTimeStatus, through UTimeStatus) stores them: Day 0 = Thứ 2 ..
-- 6 = Chủ nhật, LessionTime 0..17 (tiết 1..18), Status 1 Họp, 2 Bận, 3 Nghỉ. Any of the periods
-- FromLessionTime..ToLessionTime of the day with a status makes the time not free: the first is
-- named; '' when all are free.
CREATE OR REPLACE PROCEDURE `SchoolTimeStatus_CheckFreeTime`(IN `Day` INT, IN `FromLessionTime` INT, IN `ToLessionTime` INT)
BEGIN
  DECLARE v_msg TEXT DEFAULT NULL;
  SELECT CONCAT(IF(a.`Day` = 6, 'Chủ nhật', CONCAT('Thứ ', a.`Day` + 2)), ' tiết ', a.`LessionTime` + 1, ': trường ',
      ELT(a.`Status`, 'họp', 'bận', 'nghỉ'), '!')
    INTO v_msg
    FROM `SIM_SchoolTimeStatus` a
    WHERE a.`Day` = `Day` AND a.`LessionTime` BETWEEN `FromLessionTime` AND `ToLessionTime` AND a.`Status` BETWEEN 1 AND 3
    ORDER BY a.`LessionTime` LIMIT 1;
  SELECT IFNULL(v_msg, '') AS `Message`;
END$$
DELIMITER ;

-- ---------------------------------------------------------------- ScheduleManager schedules
-- Timetable lessons (SIM_Schedule): one row a period; Week and Day count from 0 (Day 0 = Thứ 2)
-- from the year's StartAt, LessionTime 0..17 (0-5 morning, 6-11 afternoon, 12-17 evening).
-- A week's plan is SIM_WeekDetailPlan: the lessons (Quantity) of a class subject, theory or
-- practice, in that week. Lists of codes come as ",A,B,".
DELIMITER $$
-- Xếp TKB tự động (frmAutoScheduling): the classes to schedule, those of ListClassID or, without
-- one, every active class that allows scheduling; Day0..Day6 are the screen's grid columns.
CREATE OR REPLACE PROCEDURE `SIM_Class_SearchForAutoScheduling`(IN `YearID` INT, IN `ListClassID` TEXT)
BEGIN
  SELECT '' AS `Day0`, '' AS `Day1`, '' AS `Day2`, '' AS `Day3`, '' AS `Day4`, '' AS `Day5`, '' AS `Day6`,
    c.`ClassID`, c.`ClassName`, IFNULL(c.`MainSession`, 0) AS `MainSession`, IFNULL(c.`MainRoom`, '') AS `MainRoom`,
    IFNULL(c.`ClassSize`, 0) AS `ClassSize`, IFNULL(c.`ClassType`, 1) AS `ClassType`, 0 AS `BoQuaChieu67`
  FROM `SIM_Class` c
  WHERE IF(IFNULL(`ListClassID`, '') = '', IFNULL(c.`AllowScheduling`, 1) = 1 AND IFNULL(c.`IsActived`, 1) = 1,
           FIND_IN_SET(c.`ClassID`, TRIM(BOTH ',' FROM `ListClassID`)) > 0)
  ORDER BY c.`ClassID`;
END$$

-- The teachers that allow scheduling, with their limits and the theory and practice lessons they
-- already have in the semester.
CREATE OR REPLACE PROCEDURE `SIM_Teacher_SearchForAutoScheduling`(IN `YearID` INT, IN `Semester` INT)
BEGIN
  SELECT '' AS `Day0`, '' AS `Day1`, '' AS `Day2`, '' AS `Day3`, '' AS `Day4`, '' AS `Day5`, '' AS `Day6`,
    t.`TeacherID`, CONCAT_WS(' ', t.`TeacherFirstName`, t.`TeacherLastName`) AS `TeacherName`,
    CONCAT_WS(' ', t.`TeacherFirstName`, t.`TeacherLastName`) AS `FullName`, CAST(NULL AS SIGNED) AS `Session`,
    IFNULL(t.`MaxQuantityOfDay`, 10) AS `MaxQuantityOfDay`, IFNULL(t.`MaxQuantityOfSession`, 5) AS `MaxQuantityOfSession`,
    IFNULL(t.`MaxSessionOfDay`, 2) AS `MaxSessionOfDay`, IFNULL(t.`IsMorning`, 1) AS `IsMorning`,
    IFNULL(t.`IsEvening`, 1) AS `IsEvening`, IFNULL(t.`IsNight`, 0) AS `IsNight`,
    IFNULL(t.`MaxTheoryQuantityOfSemester`, 1000) AS `MaxTheoryQuantityOfSemester`,
    IFNULL(t.`MaxPracticeQuantityOfSemester`, 1000) AS `MaxPracticeQuantityOfSemester`,
    (SELECT COUNT(*) FROM `SIM_Schedule` s WHERE s.`TeacherID` = t.`TeacherID` AND s.`YearID` = `YearID`
        AND (`Semester` IS NULL OR s.`Semester` = `Semester`) AND IFNULL(s.`IsPractice`, 0) = 0) AS `TheoryQuantityOfSemester`,
    (SELECT COUNT(*) FROM `SIM_Schedule` s WHERE s.`TeacherID` = t.`TeacherID` AND s.`YearID` = `YearID`
        AND (`Semester` IS NULL OR s.`Semester` = `Semester`) AND IFNULL(s.`IsPractice`, 0) = 1) AS `PracticeQuantityOfSemester`
  FROM `SIM_Teacher` t
  WHERE IFNULL(t.`AllowScheduling`, 1) = 1
  ORDER BY t.`TeacherID`;
END$$

-- The rooms that allow scheduling; RoomIndex is the screen's to fill.
CREATE OR REPLACE PROCEDURE `SIM_Room_SearchForAutoScheduling`()
BEGIN
  SELECT '' AS `Day0`, '' AS `Day1`, '' AS `Day2`, '' AS `Day3`, '' AS `Day4`, '' AS `Day5`, '' AS `Day6`,
    r.`RoomID`, r.`RoomName`, IFNULL(r.`SizeForLearning`, IFNULL(r.`RoomSize`, 0)) AS `SizeForLearning`,
    IFNULL(r.`IsPracticeRoom`, 0) AS `IsPracticeRoom`, -1 AS `RoomIndex`,
    IFNULL(r.`AllowDuplicateScheduling`, 0) AS `AllowDuplicateScheduling`
  FROM `SIM_Room` r
  WHERE IFNULL(r.`AllowScheduling`, 1) = 1 AND IFNULL(r.`IsActived`, 1) = 1
  ORDER BY r.`RoomID`;
END$$

-- Who may teach which subject.
CREATE OR REPLACE PROCEDURE `SIM_Teacher_Subject_SearchForAutoScheduling`()
BEGIN
  SELECT ts.`TeacherID`, ts.`SubjectID`
  FROM `SIM_Teacher_Subject` ts
  JOIN `SIM_Teacher` t ON t.`TeacherID` = ts.`TeacherID`
  WHERE IFNULL(ts.`IsActived`, 1) = 1 AND IFNULL(t.`AllowScheduling`, 1) = 1;
END$$

-- The week's plan to place: one row per class subject and kind (IsPractice) with lessons planned
-- in the week, with what the placement reads: its teacher and room (TeachingAt: the practice room
-- for practice), the subject's room type, sessions, days, minutes and groups of lessons, the
-- class's main session and room, and the lessons of the week already in the timetable
-- (RealQuantity). The index columns are the screen's to fill (-1: not in its grids).
CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_SearchForAutoScheduling`(IN `YearID` INT, IN `Semester` INT,
  IN `Week` INT, IN `ListClassID` TEXT)
BEGIN
  SELECT p.`ClassSubjectID`, cs.`ClassID`, cs.`SubjectID`, s.`SubjectName`, IFNULL(s.`AllowScheduling`, 1) AS `AllowScheduling`,
    p.`Week`, CAST(IFNULL(p.`IsPractice`, 0) AS SIGNED) AS `IsPractice`, IFNULL(p.`Quantity`, 0) AS `Quantity`,
    (SELECT COUNT(*) FROM `SIM_Schedule` x WHERE x.`ClassSubjectID` = p.`ClassSubjectID` AND x.`Week` = p.`Week`
        AND IFNULL(x.`IsPractice`, 0) = IFNULL(p.`IsPractice`, 0)) AS `RealQuantity`,
    CAST(NULL AS SIGNED) AS `SubQuantity`, 0 AS `DataCopyQuantity`, -9 AS `DayScheduled`,
    IFNULL(cs.`TeachingBy`, '') AS `TeachingBy`, CONCAT_WS(' ', t.`TeacherFirstName`, t.`TeacherLastName`) AS `TeacherName`,
    IFNULL(IF(IFNULL(p.`IsPractice`, 0) = 1, cs.`TeachingAtRoomPractice`, cs.`TeachingAtRoom`), '') AS `TeachingAt`,
    r.`SizeForLearning` AS `RoomSize`, (SELECT MAX(IFNULL(m.`SizeForLearning`, 0)) FROM `SIM_Room` m) AS `MaxRoomSize`,
    IFNULL(r.`AllowDuplicateScheduling`, 0) AS `AllowDuplicateScheduling`, IFNULL(r.`AllowScheduling`, 1) AS `RoomAllowScheduling`,
    IFNULL(c.`ClassSize`, 0) AS `ClassSize`, IFNULL(c.`ClassType`, 1) AS `ClassType`, cs.`Semester`,
    IFNULL(c.`MainSession`, 0) AS `MainSession`, IFNULL(c.`MainRoom`, '') AS `MainRoom`,
    IFNULL(IF(IFNULL(p.`IsPractice`, 0) = 1, s.`PracticeRoomType`, s.`TheoryRoomType`), 1) AS `RoomType`,
    IFNULL(s.`QuantityGroupForSession`, '') AS `QuantityGroupForSession`, IFNULL(NULLIF(s.`MinuteOfLession`, 0), 45) AS `MinuteOfLession`,
    IFNULL(s.`IsMorning`, 1) AS `IsMorning`, IFNULL(s.`IsEvening`, 1) AS `IsEvening`, IFNULL(s.`IsNight`, 0) AS `IsNight`,
    IFNULL(s.`IsPacingDay`, 0) AS `IsPacingDay`,
    IFNULL(IF(IFNULL(p.`IsPractice`, 0) = 1, cs.`DaysOfPractice`, cs.`Days`), '') AS `Days`,
    IFNULL(IF(IFNULL(p.`IsPractice`, 0) = 1, cs.`ClassSubjectSessionOfPractice`, cs.`ClassSubjectSession`), 0) AS `ClassSubjectSession`,
    (SELECT COUNT(*) FROM `SIM_Teacher_Subject` ts WHERE ts.`SubjectID` = cs.`SubjectID` AND IFNULL(ts.`IsActived`, 1) = 1) AS `CountTeacher`,
    IFNULL(t.`MaxQuantityOfSession`, 5) AS `MaxQuantityOfSession`, '' AS `TeacherStatus`,
    0 AS `ClassIndex`, -1 AS `RoomIndex`, -1 AS `MainRoomIndex`
  FROM `SIM_WeekDetailPlan` p
  JOIN `SIM_Class_Subject` cs ON cs.`ClassSubjectID` = p.`ClassSubjectID`
  JOIN `SIM_Class` c ON c.`ClassID` = cs.`ClassID`
  JOIN `SIM_Subject` s ON s.`SubjectID` = cs.`SubjectID`
  LEFT JOIN `SIM_Teacher` t ON t.`TeacherID` = cs.`TeachingBy`
  LEFT JOIN `SIM_Room` r ON r.`RoomID` = IF(IFNULL(p.`IsPractice`, 0) = 1, cs.`TeachingAtRoomPractice`, cs.`TeachingAtRoom`)
  WHERE p.`YearID` = `YearID` AND p.`Week` = `Week` AND IFNULL(p.`Quantity`, 0) > 0
    AND (`Semester` IS NULL OR cs.`Semester` = `Semester`)
    AND IF(IFNULL(`ListClassID`, '') = '', IFNULL(c.`AllowScheduling`, 1) = 1 AND IFNULL(c.`IsActived`, 1) = 1,
           FIND_IN_SET(cs.`ClassID`, TRIM(BOTH ',' FROM `ListClassID`)) > 0)
    AND IFNULL(s.`AllowScheduling`, 1) = 1
  ORDER BY cs.`ClassID`, IFNULL(p.`IsPractice`, 0) DESC, cs.`SubjectID`;
END$$

-- The lessons already in the week, of every class (teachers and rooms are shared), in blocks:
-- ordered by class, subject, day and period. The index columns are the screen's to fill.
CREATE OR REPLACE PROCEDURE `SIM_Schedule_SearchForAutoScheduling`(IN `YearID` INT, IN `Week` INT)
BEGIN
  SELECT s.`ScheduleID`, s.`ClassSubjectID`, s.`ClassID`, s.`SubjectID`, s.`Week`, s.`Day`, s.`LessionTime`, IFNULL(s.`AddLession`, 0) AS `AddLession`,
    IFNULL(s.`TeacherID`, '') AS `TeacherID`, IFNULL(s.`RoomID`, '') AS `RoomID`, CAST(IFNULL(s.`IsPractice`, 0) AS SIGNED) AS `IsPractice`,
    CAST(NULL AS SIGNED) AS `TeacherIndex`, CAST(NULL AS SIGNED) AS `ClassIndex`, CAST(NULL AS SIGNED) AS `RoomIndex`
  FROM `SIM_Schedule` s
  WHERE s.`YearID` = `YearID` AND (`Week` IS NULL OR s.`Week` = `Week`)
  ORDER BY s.`Week`, s.`ClassID`, s.`SubjectID`, s.`Day`, s.`LessionTime`;
END$$

-- Each teacher's use of each day of the week (ListTeacherID: those teachers, or all): lessons of
-- the day and of each session, and which sessions are used.
CREATE OR REPLACE PROCEDURE `SIM_Schedule_SearchLimitTeacherForAutoScheduling`(IN `YearID` INT, IN `Week` INT, IN `ListTeacherID` TEXT)
BEGIN
  SELECT s.`TeacherID`, s.`Day`, COUNT(*) AS `QuantityOfDay`,
    SUM(s.`LessionTime` < 6) AS `QuantityOfMorning`, SUM(s.`LessionTime` BETWEEN 6 AND 11) AS `QuantityOfEvening`,
    SUM(s.`LessionTime` >= 12) AS `QuantityOfNight`,
    MAX(s.`LessionTime` < 6) AS `HaveMorning`, MAX(s.`LessionTime` BETWEEN 6 AND 11) AS `HaveEvening`,
    MAX(s.`LessionTime` >= 12) AS `HaveNight`
  FROM `SIM_Schedule` s
  WHERE s.`YearID` = `YearID` AND s.`Week` = `Week` AND IFNULL(s.`TeacherID`, '') <> ''
    AND (IFNULL(`ListTeacherID`, '') = '' OR FIND_IN_SET(s.`TeacherID`, TRIM(BOTH ',' FROM `ListTeacherID`)) > 0)
  GROUP BY s.`TeacherID`, s.`Day`;
END$$

-- The lessons of another week of the classes (ListClassID, or all), which automatic scheduling
-- copies first when it keeps the timetable of an earlier week; in blocks as above.
CREATE OR REPLACE PROCEDURE `SIM_Schedule_GetSameData`(IN `YearID` INT, IN `Week` INT, IN `ListClassID` TEXT)
BEGIN
  SELECT s.`ClassSubjectID`, CAST(IFNULL(s.`IsPractice`, 0) AS SIGNED) AS `IsPractice`, s.`ClassID`, IFNULL(c.`ClassType`, 1) AS `ClassType`,
    s.`SubjectID`, IFNULL(s.`RoomID`, '') AS `RoomID`, IFNULL(s.`TeacherID`, '') AS `TeacherID`, s.`Day`, s.`LessionTime`,
    IFNULL(NULLIF(sj.`MinuteOfLession`, 0), 45) AS `MinuteOfLession`, CAST(NULL AS SIGNED) AS `ClassSubjectIndex`,
    CAST(NULL AS SIGNED) AS `TeacherIndex`, CAST(NULL AS SIGNED) AS `ClassIndex`, CAST(NULL AS SIGNED) AS `RoomIndex`
  FROM `SIM_Schedule` s
  JOIN `SIM_Class` c ON c.`ClassID` = s.`ClassID`
  LEFT JOIN `SIM_Subject` sj ON sj.`SubjectID` = s.`SubjectID`
  WHERE s.`YearID` = `YearID` AND s.`Week` = `Week`
    AND (IFNULL(`ListClassID`, '') = '' OR FIND_IN_SET(s.`ClassID`, TRIM(BOTH ',' FROM `ListClassID`)) > 0)
  ORDER BY s.`ClassSubjectID`, s.`IsPractice`, s.`Day`, s.`LessionTime`;
END$$
-- TKB tuần của lớp (frmScheduleOfClass): the week's lessons of the classes (ListClassID, or those of
-- the filters), ordered so that a block's lessons follow each other; Quantity is the lessons of the
-- class subject (theory or practice) up to this one, IsFinish the last of them.
CREATE OR REPLACE PROCEDURE `SIM_Schedule_SearchForClass`(IN `YearID` INT, IN `Week` INT, IN `ScienceID` VARCHAR(50),
  IN `CourseID` VARCHAR(50), IN `TrainingLevelID` VARCHAR(50), IN `TrainingType` VARCHAR(50), IN `BranchID` VARCHAR(50),
  IN `SpecialBranchID` VARCHAR(50), IN `OfficeID` VARCHAR(50), IN `ListClassID` TEXT)
BEGIN
  SELECT x.*, (x.`PlanQuantity` > 0 AND x.`Quantity` >= x.`PlanQuantity`) AS `IsFinish` FROM (
    SELECT s.`ScheduleID`, s.`ClassID`, IFNULL(c.`ClassType`, 1) AS `ClassType`, IFNULL(s.`SubjectID`, '') AS `SubjectID`,
      sj.`SubjectName`, IFNULL(sj.`SubjectShortName`, s.`SubjectID`) AS `SubjectShortName`, s.`Week`, s.`Day`, s.`Date`, s.`LessionTime`,
      IFNULL(s.`AddLession`, 0) AS `AddLession`, IFNULL(s.`IsPractice`, 0) AS `IsPractice`, IFNULL(s.`IsOff`, 0) AS `IsOff`,
      IFNULL(s.`IsReplace`, 0) AS `IsReplace`, IFNULL(NULLIF(sj.`MinuteOfLession`, 0), 45) AS `MinuteOfLession`,
      IFNULL(s.`ScheduleContent`, '') AS `ScheduleContent`, s.`TeacherID`, IFNULL(t.`TeacherShortName`, IFNULL(s.`TeacherID`, '')) AS `TeacherShortName`,
      s.`RoomID`, IFNULL(r.`RoomName`, IFNULL(s.`RoomID`, '')) AS `RoomName`, IF(IFNULL(s.`Done`, 0) = 1, ' (Đã dạy)', '') AS `DoneText`,
      CAST(NULL AS DATETIME) AS `StartTime`, CAST(NULL AS DATETIME) AS `FinishTime`,
      (SELECT COUNT(*) FROM `SIM_Schedule` q WHERE q.`ClassSubjectID` = s.`ClassSubjectID` AND IFNULL(q.`IsPractice`, 0) = IFNULL(s.`IsPractice`, 0)
          AND (q.`Date` < s.`Date` OR (q.`Date` = s.`Date` AND q.`LessionTime` <= s.`LessionTime`))) AS `Quantity`,
      IF(IFNULL(s.`IsPractice`, 0) = 1, cs.`PracticeQuantity`, cs.`TheoryQuantity`) AS `PlanQuantity`
    FROM `SIM_Schedule` s
    LEFT JOIN `SIM_Class` c ON c.`ClassID` = s.`ClassID`
    LEFT JOIN `SIM_Class_Subject` cs ON cs.`ClassSubjectID` = s.`ClassSubjectID`
    LEFT JOIN `SIM_Subject` sj ON sj.`SubjectID` = s.`SubjectID`
    LEFT JOIN `SIM_Teacher` t ON t.`TeacherID` = s.`TeacherID`
    LEFT JOIN `SIM_Room` r ON r.`RoomID` = s.`RoomID`
    WHERE s.`YearID` = `YearID` AND s.`Week` = `Week`
      AND (IFNULL(s.`ClassID`, '') = '' OR IF(IFNULL(`ListClassID`, '') <> '', FIND_IN_SET(s.`ClassID`, TRIM(BOTH ',' FROM `ListClassID`)) > 0,
          (IFNULL(`ScienceID`, '') = '' OR c.`ScienceID` = `ScienceID`) AND (IFNULL(`CourseID`, '') = '' OR c.`CourseID` = `CourseID`)
          AND (IFNULL(`TrainingLevelID`, '') = '' OR c.`TrainingLevelID` = `TrainingLevelID`)
          AND (IFNULL(`TrainingType`, '') = '' OR c.`TrainingType` = `TrainingType`) AND (IFNULL(`BranchID`, '') = '' OR c.`BranchID` = `BranchID`)
          AND (IFNULL(`SpecialBranchID`, '') = '' OR c.`SpecialBranchID` = `SpecialBranchID`) AND (IFNULL(`OfficeID`, '') = '' OR c.`OfficeID` = `OfficeID`)))
  ) x
  ORDER BY x.`ClassID`, x.`Day`, x.`LessionTime`;
END$$

-- The lessons of a semester (or, with no semester, the year) of the semester schedules (TKB học kì
-- của lớp/phòng/giảng viên): one row a lesson, with the names they print. Quantity is the lessons of
-- the class subject (theory or practice) up to the end of that day, the same for every lesson of a
-- day's block; IsFinish: an exam (its content holds '(Thi)').
CREATE OR REPLACE PROCEDURE `SIM_Schedule_SearchForSummary`(IN `YearID` INT, IN `Semester` INT, IN `ListClassID` TEXT,
  IN `RoomID` VARCHAR(50), IN `TeacherID` VARCHAR(50))
BEGIN
  SELECT s.`ScheduleID`, s.`ClassID`, IFNULL(c.`ClassShortName`, s.`ClassID`) AS `ClassShortName`, IFNULL(c.`ClassType`, 1) AS `ClassType`,
    IFNULL(c.`GroupSmallClass`, 0) AS `GroupSmallClass`, IFNULL(s.`SubjectID`, '') AS `SubjectID`, sj.`SubjectName`,
    IFNULL(sj.`SubjectShortName`, IFNULL(s.`SubjectID`, '')) AS `SubjectShortName`, s.`Week`, s.`Day`, s.`Date`, s.`LessionTime`,
    IFNULL(s.`AddLession`, 0) AS `AddLession`, IFNULL(s.`IsPractice`, 0) AS `IsPractice`, IFNULL(s.`IsOff`, 0) AS `IsOff`,
    IFNULL(s.`IsReplace`, 0) AS `IsReplace`, IFNULL(NULLIF(sj.`MinuteOfLession`, 0), 45) AS `MinuteOfLession`,
    IFNULL(s.`ScheduleContent`, '') AS `ScheduleContent`, IFNULL(s.`TeacherID`, '') AS `TeacherID`,
    IFNULL(t.`TeacherShortName`, IFNULL(s.`TeacherID`, '')) AS `TeacherShortName`,
    IFNULL(CONCAT_WS(' ', t.`TeacherFirstName`, t.`TeacherLastName`), '') AS `FullName`, IFNULL(s.`RoomID`, '') AS `RoomID`,
    IFNULL(r.`RoomName`, IFNULL(s.`RoomID`, '')) AS `RoomName`, CAST(NULL AS DATETIME) AS `StartTime`, CAST(NULL AS DATETIME) AS `FinishTime`,
    (SELECT COUNT(*) FROM `SIM_Schedule` q WHERE q.`ClassSubjectID` = s.`ClassSubjectID`
        AND IFNULL(q.`IsPractice`, 0) = IFNULL(s.`IsPractice`, 0) AND q.`Date` <= s.`Date`) AS `Quantity`,
    (IFNULL(s.`ScheduleContent`, '') LIKE '%(Thi%') AS `IsFinish`
  FROM `SIM_Schedule` s
  LEFT JOIN `SIM_Class` c ON c.`ClassID` = s.`ClassID`
  LEFT JOIN `SIM_Subject` sj ON sj.`SubjectID` = s.`SubjectID`
  LEFT JOIN `SIM_Teacher` t ON t.`TeacherID` = s.`TeacherID`
  LEFT JOIN `SIM_Room` r ON r.`RoomID` = s.`RoomID`
  WHERE s.`YearID` = `YearID` AND (IFNULL(`Semester`, 0) = 0 OR s.`Semester` = `Semester`)
    AND (IFNULL(`ListClassID`, '') = '' OR FIND_IN_SET(s.`ClassID`, TRIM(BOTH ',' FROM `ListClassID`)) > 0)
    AND (IFNULL(`RoomID`, '') = '' OR s.`RoomID` = `RoomID`)
    AND (IFNULL(`TeacherID`, '') = '' OR s.`TeacherID` = `TeacherID`)
  ORDER BY s.`Week`, s.`ClassID`, s.`Day`, s.`SubjectID`, s.`LessionTime`;
END$$

-- TKB học kì của lớp (frmSummaryScheduleOfClass): the lessons of the class and its small classes.
CREATE OR REPLACE PROCEDURE `SIM_Schedule_SearchForSummaryScheduleOfClass`(IN `YearID` INT, IN `Semester` INT, IN `ListClassID` TEXT)
BEGIN
  CALL `SIM_Schedule_SearchForSummary`(`YearID`, `Semester`, `ListClassID`, NULL, NULL);
END$$

-- TKB học kì của phòng (frmSummaryScheduleOfRoom): the lessons held in the room.
CREATE OR REPLACE PROCEDURE `SIM_Schedule_SearchForSummaryOfRoom`(IN `YearID` INT, IN `Semester` INT, IN `RoomID` VARCHAR(50))
BEGIN
  CALL `SIM_Schedule_SearchForSummary`(`YearID`, `Semester`, NULL, IFNULL(`RoomID`, '-'), NULL);
END$$

-- TKB học kì của giảng viên (frmSummaryScheduleOfTeacher): the lessons the teacher teaches.
CREATE OR REPLACE PROCEDURE `SIM_Schedule_SearchForSummaryOfTeacher`(IN `YearID` INT, IN `Semester` INT, IN `TeacherID` VARCHAR(50))
BEGIN
  CALL `SIM_Schedule_SearchForSummary`(`YearID`, `Semester`, NULL, NULL, IFNULL(`TeacherID`, '-'));
END$$

-- The teacher panel of TKB học kì của lớp (UScheduleOfTeacher): the teacher's lessons of the week,
-- of the year and semester when given.
CREATE OR REPLACE PROCEDURE `SIM_Schedule_OfTeacher`(IN `YearID` INT, IN `Semester` INT, IN `Week` INT, IN `TeacherID` VARCHAR(50))
BEGIN
  SELECT IF(s.`Day` = 6, 'CN', CAST(s.`Day` + 2 AS CHAR)) AS `Thứ`, s.`LessionTime` + 1 AS `Tiết`, s.`ClassID` AS `Lớp`,
    IFNULL(sj.`SubjectShortName`, IFNULL(s.`SubjectID`, s.`ScheduleContent`)) AS `Môn`, IFNULL(r.`RoomName`, s.`RoomID`) AS `Phòng`
  FROM `SIM_Schedule` s
  LEFT JOIN `SIM_Subject` sj ON sj.`SubjectID` = s.`SubjectID`
  LEFT JOIN `SIM_Room` r ON r.`RoomID` = s.`RoomID`
  WHERE s.`TeacherID` = `TeacherID` AND s.`Week` = `Week`
    AND (`YearID` IS NULL OR s.`YearID` = `YearID`) AND (`Semester` IS NULL OR s.`Semester` = `Semester`)
  ORDER BY s.`Day`, s.`LessionTime`;
END$$

-- The subject panel of TKB học kì của lớp (UClassSubject_QuickViewStatus): the subjects of the class
-- (ClassID, or the classes of ListClassID) in the year and semester, with the lessons planned, those
-- scheduled up to the week and those of the week.
CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_QuickViewStatus`(IN `YearID` INT, IN `Semester` INT, IN `ClassID` VARCHAR(50),
  IN `ListClassID` TEXT, IN `Week` INT)
BEGIN
  SELECT cs.`SubjectID`, sj.`SubjectName` AS `Môn học`, cs.`ClassID` AS `Lớp`,
    IFNULL(cs.`TheoryQuantity`, 0) + IFNULL(cs.`PracticeQuantity`, 0) AS `Kế hoạch`,
    (SELECT COUNT(*) FROM `SIM_Schedule` s WHERE s.`ClassSubjectID` = cs.`ClassSubjectID` AND s.`Week` <= `Week`) AS `Đã xếp`,
    (SELECT COUNT(*) FROM `SIM_Schedule` s WHERE s.`ClassSubjectID` = cs.`ClassSubjectID` AND s.`Week` = `Week`) AS `Tuần này`
  FROM `SIM_Class_Subject` cs
  LEFT JOIN `SIM_Subject` sj ON sj.`SubjectID` = cs.`SubjectID`
  WHERE cs.`YearID` = `YearID` AND (IFNULL(`Semester`, 0) = 0 OR cs.`Semester` = `Semester`)
    AND IF(IFNULL(`ListClassID`, '') <> '', FIND_IN_SET(cs.`ClassID`, TRIM(BOTH ',' FROM `ListClassID`)) > 0, cs.`ClassID` = `ClassID`)
  ORDER BY cs.`ClassID`, cs.`SubjectID`;
END$$
DELIMITER ;

-- ScheduleManager test schedules and teaching time
-- Weeks and days of a test schedule are counted from the year's StartAt, both from 0 (Day 0 =
-- Thứ 2); a test session covers the periods StartLession..FinishLession (0..17) of the day.
DELIMITER $$
-- Replaces the generated SIM_TestSchedule_SEARCH above: the same filters, and those of Lịch thi chi
-- tiết (frmTestScheduleOfClass): the classes' science, course, level, type, branch and special
-- branch, and ListClassID (",A,B,"); each row with the names and periods it shows.
CREATE OR REPLACE PROCEDURE `SIM_TestSchedule_SEARCH`(
  IN `ScheduleID` BIGINT, IN `Day` INT, IN `Date` DATETIME, IN `Week` INT, IN `TestSessionID` INT,
  IN `ClassSubjectID` BIGINT, IN `ClassID` VARCHAR(255), IN `SubjectID` VARCHAR(255), IN `YearID` INT,
  IN `Semester` INT, IN `TeacherID1` VARCHAR(255), IN `TeacherID2` VARCHAR(255), IN `TeacherID3` VARCHAR(255),
  IN `RoomID` VARCHAR(255), IN `RoomID2` VARCHAR(255), IN `IsPractice` TINYINT(1), IN `TestOrder` INT,
  IN `ExamDateID` INT, IN `IsLocked` TINYINT(1), IN `CreatedUser` VARCHAR(255), IN `CreatedDate` DATETIME,
  IN `StartAt` DATETIME, IN `FinishAt` DATETIME,
  IN `ClassScienceID` VARCHAR(50), IN `CourseID` VARCHAR(50), IN `TrainingLevelID` VARCHAR(50),
  IN `TrainingType` VARCHAR(50), IN `BranchID` VARCHAR(50), IN `SpecialBranchID` VARCHAR(50), IN `ListClassID` TEXT)
BEGIN
  SELECT t.*, c.`ClassName`, c.`ClassType`, s.`SubjectName`, IFNULL(s.`SubjectShortName`, s.`SubjectName`) AS `SubjectShortName`,
    IFNULL(r.`RoomName`, t.`RoomID`) AS `RoomName`, IFNULL(r2.`RoomName`, t.`RoomID2`) AS `RoomName2`,
    IFNULL(ts.`StartLession`, 0) AS `StartLession`, IFNULL(ts.`FinishLession`, 0) AS `FinishLession`, ts.`TestSessionName`,
    IFNULL(t1.`TeacherShortName`, t.`TeacherID1`) AS `TeacherShortName1`, IFNULL(t2.`TeacherShortName`, t.`TeacherID2`) AS `TeacherShortName2`,
    IFNULL(t3.`TeacherShortName`, t.`TeacherID3`) AS `TeacherShortName3`,
    CONCAT_WS(' ', t1.`TeacherFirstName`, t1.`TeacherLastName`) AS `FullName`
  FROM `SIM_TestSchedule` t
  LEFT JOIN `SIM_Class` c ON c.`ClassID` = t.`ClassID`
  LEFT JOIN `SIM_Subject` s ON s.`SubjectID` = t.`SubjectID`
  LEFT JOIN `SIM_Room` r ON r.`RoomID` = t.`RoomID`
  LEFT JOIN `SIM_Room` r2 ON r2.`RoomID` = t.`RoomID2`
  LEFT JOIN `SIM_TestSession` ts ON ts.`TestSessionID` = t.`TestSessionID`
  LEFT JOIN `SIM_Teacher` t1 ON t1.`TeacherID` = t.`TeacherID1`
  LEFT JOIN `SIM_Teacher` t2 ON t2.`TeacherID` = t.`TeacherID2`
  LEFT JOIN `SIM_Teacher` t3 ON t3.`TeacherID` = t.`TeacherID3`
  WHERE (`ScheduleID` IS NULL OR t.`ScheduleID` = `ScheduleID`)
    AND (`Day` IS NULL OR t.`Day` = `Day`)
    AND (`Date` IS NULL OR t.`Date` = `Date`)
    AND (`Week` IS NULL OR t.`Week` = `Week`)
    AND (`TestSessionID` IS NULL OR t.`TestSessionID` = `TestSessionID`)
    AND (`ClassSubjectID` IS NULL OR t.`ClassSubjectID` = `ClassSubjectID`)
    AND (IFNULL(`ClassID`, '') = '' OR t.`ClassID` = `ClassID`)
    AND (IFNULL(`SubjectID`, '') = '' OR t.`SubjectID` = `SubjectID`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR t.`Semester` = `Semester`)
    AND (IFNULL(`TeacherID1`, '') = '' OR t.`TeacherID1` = `TeacherID1`)
    AND (IFNULL(`TeacherID2`, '') = '' OR t.`TeacherID2` = `TeacherID2`)
    AND (IFNULL(`TeacherID3`, '') = '' OR t.`TeacherID3` = `TeacherID3`)
    AND (IFNULL(`RoomID`, '') = '' OR t.`RoomID` = `RoomID`)
    AND (IFNULL(`RoomID2`, '') = '' OR t.`RoomID2` = `RoomID2`)
    AND (`IsPractice` IS NULL OR t.`IsPractice` = `IsPractice`)
    AND (`TestOrder` IS NULL OR t.`TestOrder` = `TestOrder`)
    AND (`ExamDateID` IS NULL OR t.`ExamDateID` = `ExamDateID`)
    AND (`IsLocked` IS NULL OR t.`IsLocked` = `IsLocked`)
    AND (IFNULL(`CreatedUser`, '') = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`StartAt` IS NULL OR t.`StartAt` = `StartAt`)
    AND (`FinishAt` IS NULL OR t.`FinishAt` = `FinishAt`)
    AND (IFNULL(`ClassScienceID`, '') = '' OR c.`ScienceID` = `ClassScienceID`)
    AND (IFNULL(`CourseID`, '') = '' OR c.`CourseID` = `CourseID`)
    AND (IFNULL(`TrainingLevelID`, '') = '' OR c.`TrainingLevelID` = `TrainingLevelID`)
    AND (IFNULL(`TrainingType`, '') = '' OR c.`TrainingType` = `TrainingType`)
    AND (IFNULL(`BranchID`, '') = '' OR c.`BranchID` = `BranchID`)
    AND (IFNULL(`SpecialBranchID`, '') = '' OR c.`SpecialBranchID` = `SpecialBranchID`)
    AND (IFNULL(`ListClassID`, '') = '' OR INSTR(`ListClassID`, CONCAT(',', t.`ClassID`, ',')) > 0)
  ORDER BY t.`Week`, t.`Day`, ts.`StartLession`, t.`ClassID`;
END$$

-- Lịch thi tổng hợp (frmSummaryTestScheduleOfClass): the test schedules of the classes in
-- ListClassID (",A,B,") in the year and semester.
CREATE OR REPLACE PROCEDURE `SIM_TestSchedule_SearchForSummaryTestScheduleOfClass`(IN `YearID` INT, IN `Semester` INT, IN `ListClassID` TEXT)
BEGIN
  CALL `SIM_TestSchedule_SEARCH`(NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, `YearID`, `Semester`, NULL, NULL, NULL,
    NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, IFNULL(`ListClassID`, ',,'));
END$$

-- The weeks (from 0) that the grid of Lịch thi tổng hợp shows: those holding a test of the
-- classes, and those of the classes' test periods (StartTestWeek..FinishTestWeek).
CREATE OR REPLACE PROCEDURE `SIM_TestSchedule_GetListWeekOfClass`(IN `YearID` INT, IN `Semester` INT, IN `ListClassID` TEXT)
BEGIN
  SELECT w.`Week` FROM (
    SELECT t.`Week` FROM `SIM_TestSchedule` t
    WHERE t.`YearID` = `YearID` AND (`Semester` IS NULL OR t.`Semester` = `Semester`)
      AND INSTR(IFNULL(`ListClassID`, ''), CONCAT(',', t.`ClassID`, ',')) > 0
    UNION
    SELECT n.`seq` FROM `SIM_Class_Subject` cs
    JOIN JSON_TABLE('[0,1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20,21,22,23,24,25,26,27,28,29,30,31,32,33,34,35,36,37,38,39,40,41,42,43,44,45,46,47,48,49,50,51,52,53]',
                    '$[*]' COLUMNS (`seq` INT PATH '$')) n ON n.`seq` BETWEEN cs.`StartTestWeek` AND cs.`FinishTestWeek`
    WHERE cs.`YearID` = `YearID` AND (`Semester` IS NULL OR cs.`Semester` = `Semester`)
      AND INSTR(IFNULL(`ListClassID`, ''), CONCAT(',', cs.`ClassID`, ',')) > 0) w
  WHERE w.`Week` BETWEEN 0 AND 53
  ORDER BY w.`Week`;
END$$

-- The test schedules already made (automatic scheduling keeps their periods): each with its
-- periods; the index columns are the screens' to fill.
CREATE OR REPLACE PROCEDURE `SIM_TestSchedule_SearchForAutoScheduling`(IN `YearID` INT, IN `Semester` INT, IN `Week` INT)
BEGIN
  SELECT t.`ScheduleID`, t.`Week`, t.`Day`, t.`Date`, t.`ClassID`, t.`SubjectID`, t.`ClassSubjectID`, t.`TeacherID1`, t.`TeacherID2`,
    t.`RoomID`, t.`RoomID2`, ts.`StartLession`, ts.`FinishLession`, t.`TestSessionID`,
    CAST(NULL AS SIGNED) AS `TeacherIndex1`, CAST(NULL AS SIGNED) AS `TeacherIndex2`, CAST(NULL AS SIGNED) AS `RoomIndex`,
    CAST(NULL AS SIGNED) AS `RoomIndex2`, CAST(NULL AS SIGNED) AS `ClassIndex`
  FROM `SIM_TestSchedule` t
  JOIN `SIM_TestSession` ts ON ts.`TestSessionID` = t.`TestSessionID`
  WHERE t.`YearID` = `YearID` AND (`Semester` IS NULL OR t.`Semester` = `Semester`) AND (`Week` IS NULL OR t.`Week` = `Week`)
    AND ts.`StartLession` IS NOT NULL AND ts.`FinishLession` IS NOT NULL
  ORDER BY t.`Week`, t.`Day`, ts.`StartLession`;
END$$

-- Deletes or locks the test schedules of a list (",1,2,").
CREATE OR REPLACE PROCEDURE `SIM_TestSchedule_DeleteList`(IN `ListID` TEXT)
BEGIN
  DELETE t FROM `SIM_TestSchedule` t WHERE FIND_IN_SET(t.`ScheduleID`, TRIM(BOTH ',' FROM `ListID`)) > 0;
END$$

CREATE OR REPLACE PROCEDURE `SIM_TestSchedule_LockList`(IN `ListID` TEXT, IN `IsLocked` TINYINT(1))
BEGIN
  UPDATE `SIM_TestSchedule` t SET t.`IsLocked` = `IsLocked` WHERE FIND_IN_SET(t.`ScheduleID`, TRIM(BOTH ',' FROM `ListID`)) > 0;
END$$

-- '' when a test may be placed on that date and periods, else why not: the school is off that day
-- or those periods, or a test of the list being moved is locked.
CREATE OR REPLACE PROCEDURE `SIM_TestSchedule_CheckFreeTime`(IN `Date` DATETIME, IN `FromLessionTime` INT, IN `ToLessionTime` INT, IN `ListScheduleID` TEXT)
BEGIN
  DECLARE v_msg TEXT DEFAULT NULL;
  SELECT CONCAT('Ngày ', DATE_FORMAT(`Date`, '%d/%m/%Y'), ' trường nghỉ', IF(IFNULL(a.`Description`, '') = '', '', CONCAT(': ', a.`Description`)), '!')
    INTO v_msg
    FROM `SIM_SchoolFreeDate` a WHERE MONTH(a.`Date`) = MONTH(`Date`) AND DAY(a.`Date`) = DAY(`Date`) LIMIT 1;
  IF v_msg IS NULL THEN
    SELECT CONCAT('Tiết ', a.`LessionTime` + 1, ' ngày ', DATE_FORMAT(`Date`, '%d/%m/%Y'), ' trường không học!') INTO v_msg
      FROM `SIM_SchoolTimeStatus` a
      WHERE a.`Day` = WEEKDAY(`Date`) AND a.`LessionTime` BETWEEN `FromLessionTime` AND `ToLessionTime` AND a.`Status` BETWEEN 1 AND 3
      ORDER BY a.`LessionTime` LIMIT 1;
  END IF;
  IF v_msg IS NULL THEN
    SELECT CONCAT('Lịch thi môn ', IFNULL(t.`SubjectID`, ''), ' lớp ', IFNULL(t.`ClassID`, ''), ' đã khóa, không thể thay đổi!') INTO v_msg
      FROM `SIM_TestSchedule` t
      WHERE FIND_IN_SET(t.`ScheduleID`, TRIM(BOTH ',' FROM IFNULL(`ListScheduleID`, ''))) > 0 AND IFNULL(t.`IsLocked`, 0) = 1 LIMIT 1;
  END IF;
  SELECT IFNULL(v_msg, '') AS `Message`;
END$$

-- Classes split into small classes for the year: one row per small class (a class whose subjects
-- are studied with a big class, SIM_Class_Subject.BigClassID) with its big class as OriginClassID;
-- ClassIndex/OriginClassIndex are -1 until the screens place the classes in their grids.
CREATE OR REPLACE PROCEDURE `SIM_Class_SearchBigAndSmallForAutoScheduling`(IN `YearID` INT)
BEGIN
  SELECT DISTINCT cs.`ClassID`, cs.`BigClassID` AS `OriginClassID`, IFNULL(c.`ClassType`, 1) AS `ClassType`,
    IFNULL(c.`GroupSmallClass`, 0) AS `GroupSmallClass`, -1 AS `ClassIndex`, -1 AS `OriginClassIndex`
  FROM `SIM_Class_Subject` cs
  JOIN `SIM_Class` c ON c.`ClassID` = cs.`ClassID`
  WHERE (`YearID` IS NULL OR cs.`YearID` = `YearID`) AND IFNULL(cs.`BigClassID`, '') <> '' AND cs.`BigClassID` <> cs.`ClassID`
  ORDER BY cs.`BigClassID`, cs.`ClassID`;
END$$

-- Hệ số giảng viên (frmTeachingTimeCoefficientDetail): per teacher, class and subject of the year
-- and semester, the lessons of the timetable (only those checked as taught when Done = 1) and the
-- coefficient stored for it (TeachingTimeCoefficient, null when none: Coefficient then shows 1).
CREATE OR REPLACE PROCEDURE `SIM_TeachingTimeCoefficient_GetTeachingTimeDetail`(IN `SubjectGroupID` VARCHAR(50),
  IN `ScienceID` VARCHAR(50), IN `YearID` INT, IN `Semester` INT, IN `TeacherID` VARCHAR(50), IN `Done` TINYINT(1))
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY g.`TeacherID`, g.`ClassID`, g.`SubjectID`) AS `Order`,
    g.`TeacherID`, CONCAT_WS(' ', te.`TeacherFirstName`, te.`TeacherLastName`) AS `FullName`,
    g.`ClassID`, c.`ClassName`, g.`SubjectID`, s.`SubjectName`,
    CASE s.`SubjectKind` WHEN 1 THEN 'BB' WHEN 2 THEN 'TC' ELSE '' END AS `SubjectKindText`,
    IFNULL(s.`SetType`, '') AS `SubjectSetText`,
    g.`TotalQuantity`, IFNULL(k.`TeachingTimeCoefficient`, 1) AS `Coefficient`, k.`TeachingTimeCoefficient`,
    CAST(0 AS DOUBLE) AS `RealTotalQuantity`, 0 AS `IsEdit`, k.`CreatedUser`, k.`CreatedDate`
  FROM (SELECT sc.`TeacherID`, sc.`ClassID`, sc.`SubjectID`, COUNT(*) AS `TotalQuantity`
        FROM `SIM_Schedule` sc
        WHERE sc.`YearID` = `YearID` AND (`Semester` IS NULL OR sc.`Semester` = `Semester`)
          AND IFNULL(sc.`TeacherID`, '') <> '' AND (`Done` IS NULL OR IFNULL(sc.`Done`, 0) = `Done`)
          AND (IFNULL(`TeacherID`, '') = '' OR sc.`TeacherID` = `TeacherID`)
        GROUP BY sc.`TeacherID`, sc.`ClassID`, sc.`SubjectID`) g
  JOIN `SIM_Teacher` te ON te.`TeacherID` = g.`TeacherID`
  LEFT JOIN `SIM_SubjectGroup` sg ON sg.`SubjectGroupID` = te.`SubjectGroupID`
  LEFT JOIN `SIM_Class` c ON c.`ClassID` = g.`ClassID`
  LEFT JOIN `SIM_Subject` s ON s.`SubjectID` = g.`SubjectID`
  LEFT JOIN `SIM_TeachingTimeCoefficient` k ON k.`YearID` = `YearID` AND k.`Semester` = `Semester`
    AND k.`TeacherID` = g.`TeacherID` AND k.`ClassID` = g.`ClassID` AND k.`SubjectID` = g.`SubjectID`
  WHERE (IFNULL(`SubjectGroupID`, '') = '' OR te.`SubjectGroupID` = `SubjectGroupID`)
    AND (IFNULL(`ScienceID`, '') = '' OR sg.`ScienceID` = `ScienceID`)
  ORDER BY g.`TeacherID`, g.`ClassID`, g.`SubjectID`;
END$$
DELIMITER ;

DELIMITER $$
-- Tổng hợp lịch học, mẫu 1 (frmTongHopLich): per class subject that has timetable lessons in the
-- year and semester, under the class and teacher filters: the lessons planned, placed in the
-- timetable and checked as taught, and the first and last day.
CREATE OR REPLACE PROCEDURE `SIM_Schedule_TongHopLich`(IN `YearID` INT, IN `Semester` INT, IN `ScienceID` VARCHAR(50),
  IN `CourseID` VARCHAR(50), IN `TrainingLevelID` VARCHAR(50), IN `TrainingType` VARCHAR(50), IN `BranchID` VARCHAR(50),
  IN `SpecialBranchID` VARCHAR(50), IN `ClassID` VARCHAR(50), IN `ScienceIDOfTeacher` VARCHAR(50),
  IN `SubjectGroupIDOfTeacher` VARCHAR(50), IN `TeacherID` VARCHAR(50))
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY s.`ClassID`, s.`SubjectID`, s.`TeacherID`) AS `Order`,
    s.`ClassID`, c.`ClassName`, s.`SubjectID`, sb.`SubjectName`, s.`TeacherID`,
    CONCAT_WS(' ', te.`TeacherFirstName`, te.`TeacherLastName`) AS `TeacherName`,
    IFNULL(cs.`TheoryQuantity`, 0) + IFNULL(cs.`PracticeQuantity`, 0) AS `PlanQuantity`,
    COUNT(*) AS `ScheduleQuantity`, SUM(IFNULL(s.`Done`, 0)) AS `DoneQuantity`,
    MIN(s.`Date`) AS `FromDate`, MAX(s.`Date`) AS `ToDate`
  FROM `SIM_Schedule` s
  JOIN `SIM_Class` c ON c.`ClassID` = s.`ClassID`
  LEFT JOIN `SIM_Class_Subject` cs ON cs.`ClassSubjectID` = s.`ClassSubjectID`
  LEFT JOIN `SIM_Subject` sb ON sb.`SubjectID` = s.`SubjectID`
  LEFT JOIN `SIM_Teacher` te ON te.`TeacherID` = s.`TeacherID`
  LEFT JOIN `SIM_SubjectGroup` sg ON sg.`SubjectGroupID` = te.`SubjectGroupID`
  WHERE s.`YearID` = `YearID` AND (`Semester` IS NULL OR s.`Semester` = `Semester`)
    AND (IFNULL(`ScienceID`, '') = '' OR c.`ScienceID` = `ScienceID`)
    AND (IFNULL(`CourseID`, '') = '' OR c.`CourseID` = `CourseID`)
    AND (IFNULL(`TrainingLevelID`, '') = '' OR c.`TrainingLevelID` = `TrainingLevelID`)
    AND (IFNULL(`TrainingType`, '') = '' OR c.`TrainingType` = `TrainingType`)
    AND (IFNULL(`BranchID`, '') = '' OR c.`BranchID` = `BranchID`)
    AND (IFNULL(`SpecialBranchID`, '') = '' OR c.`SpecialBranchID` = `SpecialBranchID`)
    AND (IFNULL(`ClassID`, '') = '' OR s.`ClassID` = `ClassID`)
    AND (IFNULL(`ScienceIDOfTeacher`, '') = '' OR sg.`ScienceID` = `ScienceIDOfTeacher`)
    AND (IFNULL(`SubjectGroupIDOfTeacher`, '') = '' OR te.`SubjectGroupID` = `SubjectGroupIDOfTeacher`)
    AND (IFNULL(`TeacherID`, '') = '' OR s.`TeacherID` = `TeacherID`)
  GROUP BY s.`ClassID`, c.`ClassName`, s.`SubjectID`, sb.`SubjectName`, s.`TeacherID`, te.`TeacherFirstName`, te.`TeacherLastName`,
    cs.`TheoryQuantity`, cs.`PracticeQuantity`
  ORDER BY s.`ClassID`, s.`SubjectID`, s.`TeacherID`;
END$$

-- Tổng hợp lịch học, mẫu 2: the rows of mẫu 1 with the lessons of each week of the semester in a
-- column Week_<n> (weeks from 0, those of SIM_WeekDetailPlan_GetListWeek that the grid shows).
CREATE OR REPLACE PROCEDURE `SIM_Schedule_TongHopLich_Mau2`(IN `YearID` INT, IN `Semester` INT, IN `ScienceID` VARCHAR(50),
  IN `CourseID` VARCHAR(50), IN `TrainingLevelID` VARCHAR(50), IN `TrainingType` VARCHAR(50), IN `BranchID` VARCHAR(50),
  IN `SpecialBranchID` VARCHAR(50), IN `ClassID` VARCHAR(50), IN `ScienceIDOfTeacher` VARCHAR(50),
  IN `SubjectGroupIDOfTeacher` VARCHAR(50), IN `TeacherID` VARCHAR(50))
BEGIN
  DECLARE v_cols TEXT DEFAULT '';
  -- The lessons under the filters go to a temporary table; only the week columns (numbers read
  -- from the plan) are put into the statement's text.
  DROP TEMPORARY TABLE IF EXISTS `tmp_TongHopLich`;
  CREATE TEMPORARY TABLE `tmp_TongHopLich` AS
  SELECT s.`ClassID`, c.`ClassName`, s.`SubjectID`, sb.`SubjectName`, s.`TeacherID`,
    CONCAT_WS(' ', te.`TeacherFirstName`, te.`TeacherLastName`) AS `TeacherName`, s.`Week`
  FROM `SIM_Schedule` s
  JOIN `SIM_Class` c ON c.`ClassID` = s.`ClassID`
  LEFT JOIN `SIM_Subject` sb ON sb.`SubjectID` = s.`SubjectID`
  LEFT JOIN `SIM_Teacher` te ON te.`TeacherID` = s.`TeacherID`
  LEFT JOIN `SIM_SubjectGroup` sg ON sg.`SubjectGroupID` = te.`SubjectGroupID`
  WHERE s.`YearID` = `YearID` AND (`Semester` IS NULL OR s.`Semester` = `Semester`)
    AND (IFNULL(`ScienceID`, '') = '' OR c.`ScienceID` = `ScienceID`)
    AND (IFNULL(`CourseID`, '') = '' OR c.`CourseID` = `CourseID`)
    AND (IFNULL(`TrainingLevelID`, '') = '' OR c.`TrainingLevelID` = `TrainingLevelID`)
    AND (IFNULL(`TrainingType`, '') = '' OR c.`TrainingType` = `TrainingType`)
    AND (IFNULL(`BranchID`, '') = '' OR c.`BranchID` = `BranchID`)
    AND (IFNULL(`SpecialBranchID`, '') = '' OR c.`SpecialBranchID` = `SpecialBranchID`)
    AND (IFNULL(`ClassID`, '') = '' OR s.`ClassID` = `ClassID`)
    AND (IFNULL(`ScienceIDOfTeacher`, '') = '' OR sg.`ScienceID` = `ScienceIDOfTeacher`)
    AND (IFNULL(`SubjectGroupIDOfTeacher`, '') = '' OR te.`SubjectGroupID` = `SubjectGroupIDOfTeacher`)
    AND (IFNULL(`TeacherID`, '') = '' OR s.`TeacherID` = `TeacherID`);
  SELECT IFNULL(GROUP_CONCAT(CONCAT(', SUM(t.`Week` = ', w.`Week`, ') AS `Week_', w.`Week`, '`') ORDER BY w.`Week` SEPARATOR ''), '')
    INTO v_cols
    FROM (SELECT DISTINCT p.`Week` FROM `SIM_WeekDetailPlan` p JOIN `SIM_Class_Subject` cs ON cs.`ClassSubjectID` = p.`ClassSubjectID`
          WHERE p.`YearID` = `YearID` AND (`Semester` IS NULL OR cs.`Semester` = `Semester`)) w;
  SET @tsql = CONCAT('SELECT ROW_NUMBER() OVER (ORDER BY t.`ClassID`, t.`SubjectID`, t.`TeacherID`) AS `Order`,',
    ' t.`ClassID`, t.`ClassName`, t.`SubjectID`, t.`SubjectName`, t.`TeacherID`, t.`TeacherName`, COUNT(*) AS `ScheduleQuantity`', v_cols,
    ' FROM `tmp_TongHopLich` t GROUP BY t.`ClassID`, t.`ClassName`, t.`SubjectID`, t.`SubjectName`, t.`TeacherID`, t.`TeacherName`',
    ' ORDER BY t.`ClassID`, t.`SubjectID`, t.`TeacherID`');
  PREPARE stmt FROM @tsql;
  EXECUTE stmt;
  DEALLOCATE PREPARE stmt;
  DROP TEMPORARY TABLE IF EXISTS `tmp_TongHopLich`;
END$$

-- TKB tháng của lớp (frmTongHopLichLop): a class's timetable day by day, between the weeks (as the
-- screen counts them, from 1) and dates given: each day's lessons of the morning, afternoon and
-- evening (periods 0-5, 6-11, 12-17), one line a subject: subject, periods, room, teacher.
CREATE OR REPLACE PROCEDURE `SIM_Schedule_TongHopLichLop`(IN `YearID` INT, IN `ClassID` VARCHAR(50), IN `FromWeek` INT,
  IN `ToWeek` INT, IN `FromDate` DATETIME, IN `ToDate` DATETIME)
BEGIN
  SELECT DATE(b.`Date`) AS `Date`, IF(WEEKDAY(b.`Date`) = 6, 'Chủ nhật', CONCAT('Thứ ', WEEKDAY(b.`Date`) + 2)) AS `DayText`,
    b.`Week` + 1 AS `Week`,
    GROUP_CONCAT(IF(b.`Session` = 0, b.`Text`, NULL) ORDER BY b.`FromLession` SEPARATOR '\n') AS `Morning`,
    GROUP_CONCAT(IF(b.`Session` = 1, b.`Text`, NULL) ORDER BY b.`FromLession` SEPARATOR '\n') AS `Afternoon`,
    GROUP_CONCAT(IF(b.`Session` = 2, b.`Text`, NULL) ORDER BY b.`FromLession` SEPARATOR '\n') AS `Evening`
  FROM (SELECT s.`Date`, s.`Week`, s.`LessionTime` DIV 6 AS `Session`, MIN(s.`LessionTime`) AS `FromLession`,
          CONCAT(IFNULL(sb.`SubjectName`, s.`SubjectID`), ' (tiết ', MIN(s.`LessionTime`) + 1, '-', MAX(s.`LessionTime`) + 1, ')',
                 IF(IFNULL(s.`RoomID`, '') = '', '', CONCAT(' - P.', s.`RoomID`)),
                 IF(te.`TeacherID` IS NULL, '', CONCAT(' - ', CONCAT_WS(' ', te.`TeacherFirstName`, te.`TeacherLastName`)))) AS `Text`
        FROM `SIM_Schedule` s
        LEFT JOIN `SIM_Subject` sb ON sb.`SubjectID` = s.`SubjectID`
        LEFT JOIN `SIM_Teacher` te ON te.`TeacherID` = s.`TeacherID`
        WHERE s.`ClassID` = `ClassID` AND (`YearID` IS NULL OR s.`YearID` = `YearID`)
          AND (`FromWeek` IS NULL OR s.`Week` >= `FromWeek` - 1) AND (`ToWeek` IS NULL OR s.`Week` <= `ToWeek` - 1)
          AND (`FromDate` IS NULL OR DATE(s.`Date`) >= DATE(`FromDate`)) AND (`ToDate` IS NULL OR DATE(s.`Date`) <= DATE(`ToDate`))
        GROUP BY s.`Date`, s.`Week`, s.`LessionTime` DIV 6, s.`SubjectID`, sb.`SubjectName`, s.`RoomID`, te.`TeacherID`,
          te.`TeacherFirstName`, te.`TeacherLastName`) b
  GROUP BY DATE(b.`Date`), b.`Week`
  ORDER BY DATE(b.`Date`);
END$$

-- A class's figures that TKB tháng của lớp prints: its students and its managing teacher.
CREATE OR REPLACE PROCEDURE `SIM_Class_GetInfo`(IN `ClassID` VARCHAR(50))
BEGIN
  SELECT c.`ClassID`, c.`ClassName`,
    (SELECT COUNT(*) FROM `SIM_Student` st WHERE st.`ClassID` = c.`ClassID` AND IFNULL(st.`IsDeleted`, 0) = 0) AS `StudentCount`,
    IFNULL(CONCAT_WS(' ', te.`TeacherFirstName`, te.`TeacherLastName`), '') AS `TeacherText`
  FROM `SIM_Class` c
  LEFT JOIN `SIM_Teacher` te ON te.`TeacherID` = c.`ManagerTeacherID`
  WHERE c.`ClassID` = `ClassID`;
END$$
DELIMITER ;
