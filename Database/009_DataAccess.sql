-- Stored procedures that the DAOs of DataAccess call, with the parameters they pass.
-- The SIM_ tables are in 028_SimsObject.sql. The SYS_ tables (SYS_ActionLog, SYS_Department,
-- SYS_ErrorLog, SYS_GridColumn) and their _Get/_GetAll/_Add/_Delete/_Search (the same procedures
-- as SystemObject's _GET/_GETALL/_ADD/_DELETE/_SEARCH: MariaDB names ignore case) are in
-- 036_SystemObject.sql; only their _Update procedures, which SystemObject does not call, are here.
-- Inside procedures columns are qualified with the alias a, since a parameter named like a
-- column hides it. Parameters a caller leaves out arrive as NULL.

DELIMITER $$

-- SIM_Area (SIM_Area, SIM_AreaDAO)
CREATE OR REPLACE PROCEDURE `SIM_Area_Get`(IN `AreaID` VARCHAR(50))
BEGIN
  SELECT a.*, a.`CreatedUser` AS `CreatedBy`, a.`CreatedDate` AS `CreatedAt`, a.`UpdatedUser` AS `ModifiedBy`, a.`UpdatedDate` AS `ModifiedAt` FROM `SIM_Area` a WHERE a.`AreaID` = `AreaID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Area_GetAll`()
BEGIN
  SELECT a.*, a.`CreatedUser` AS `CreatedBy`, a.`CreatedDate` AS `CreatedAt`, a.`UpdatedUser` AS `ModifiedBy`, a.`UpdatedDate` AS `ModifiedAt` FROM `SIM_Area` a ORDER BY a.`AreaID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Area_Add`(IN `AreaID` VARCHAR(50), IN `AreaName` VARCHAR(255), IN `OfficeID` VARCHAR(50), IN `CreatedBy` VARCHAR(255), IN `AreaCode` VARCHAR(255), IN `Description` TEXT, IN `IsDefault` TINYINT(1), IN `IsActived` TINYINT(1), IN `OrderIndex` BIGINT, IN `CreatedUser` VARCHAR(255))
BEGIN
  -- SimsObject sends no key: the next number is taken. frmArea's DAO sends no IsActived: a new building is active.
  IF `AreaID` IS NULL THEN
    SELECT CAST(IFNULL(MAX(CAST(a.`AreaID` AS UNSIGNED)), 0) + 1 AS CHAR) INTO `AreaID` FROM `SIM_Area` a;
  END IF;
  INSERT INTO `SIM_Area` (`AreaID`, `AreaCode`, `AreaName`, `OfficeID`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedDate`, `CreatedUser`)
  VALUES (`AreaID`, `AreaCode`, `AreaName`, `OfficeID`, `Description`, `IsDefault`, COALESCE(`IsActived`, 1), `OrderIndex`, NOW(), COALESCE(`CreatedBy`, `CreatedUser`));
  SELECT `AreaID` AS `AreaID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Area_Update`(IN `AreaID` VARCHAR(50), IN `AreaName` VARCHAR(255), IN `OfficeID` VARCHAR(50), IN `ModifiedBy` VARCHAR(255))
BEGIN
  UPDATE `SIM_Area` a SET a.`AreaName` = `AreaName`, a.`OfficeID` = `OfficeID`, a.`UpdatedUser` = `ModifiedBy`, a.`UpdatedDate` = NOW()
  WHERE a.`AreaID` = `AreaID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Area_Delete`(IN `AreaID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_Area` a WHERE a.`AreaID` = `AreaID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Area_Search`(IN `AreaID` VARCHAR(50), IN `AreaName` VARCHAR(255), IN `OfficeID` VARCHAR(50), IN `AreaCode` VARCHAR(255), IN `Description` TEXT, IN `IsDefault` TINYINT(1), IN `IsActived` TINYINT(1), IN `OrderIndex` BIGINT)
BEGIN
  SELECT a.*, a.`CreatedUser` AS `CreatedBy`, a.`CreatedDate` AS `CreatedAt`, a.`UpdatedUser` AS `ModifiedBy`, a.`UpdatedDate` AS `ModifiedAt` FROM `SIM_Area` a
  WHERE (`AreaID` IS NULL OR a.`AreaID` = `AreaID`)
    AND (`AreaName` IS NULL OR a.`AreaName` LIKE CONCAT('%', `AreaName`, '%'))
    AND (`OfficeID` IS NULL OR a.`OfficeID` = `OfficeID`)
    AND (`AreaCode` IS NULL OR a.`AreaCode` LIKE CONCAT('%', `AreaCode`, '%'))
    AND (`Description` IS NULL OR a.`Description` LIKE CONCAT('%', `Description`, '%'))
    AND (`IsDefault` IS NULL OR a.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR a.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR a.`OrderIndex` = `OrderIndex`)
  ORDER BY a.`AreaID`;
END$$

-- SIM_Branch (SIM_Branch, SIM_BranchDAO)
CREATE OR REPLACE PROCEDURE `SIM_Branch_Get`(IN `BranchID` VARCHAR(50))
BEGIN
  SELECT a.* FROM `SIM_Branch` a WHERE a.`BranchID` = `BranchID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Branch_GetAll`()
BEGIN
  SELECT a.* FROM `SIM_Branch` a ORDER BY a.`BranchID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Branch_Add`(IN `BranchID` VARCHAR(50), IN `BranchName` VARCHAR(255), IN `ScienceID` VARCHAR(50), IN `CreatedBy` VARCHAR(255), IN `BranchShortName` VARCHAR(255))
BEGIN
  INSERT INTO `SIM_Branch` (`BranchID`, `BranchName`, `ScienceID`, `CreatedBy`, `CreatedAt`, `BranchShortName`)
  VALUES (`BranchID`, `BranchName`, `ScienceID`, `CreatedBy`, NOW(), `BranchShortName`);
  SELECT `BranchID` AS `BranchID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Branch_Update`(IN `BranchID` VARCHAR(50), IN `BranchName` VARCHAR(255), IN `ScienceID` VARCHAR(50), IN `ModifiedBy` VARCHAR(255))
BEGIN
  UPDATE `SIM_Branch` a SET a.`BranchName` = `BranchName`, a.`ScienceID` = `ScienceID`, a.`ModifiedBy` = `ModifiedBy`, a.`ModifiedAt` = NOW()
  WHERE a.`BranchID` = `BranchID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Branch_Delete`(IN `BranchID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_Branch` a WHERE a.`BranchID` = `BranchID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Branch_Search`(IN `BranchID` VARCHAR(50), IN `BranchName` VARCHAR(255), IN `ScienceID` VARCHAR(50), IN `BranchShortName` VARCHAR(255))
BEGIN
  SELECT a.* FROM `SIM_Branch` a
  WHERE (`BranchID` IS NULL OR a.`BranchID` = `BranchID`)
    AND (`BranchName` IS NULL OR a.`BranchName` LIKE CONCAT('%', `BranchName`, '%'))
    AND (`ScienceID` IS NULL OR a.`ScienceID` = `ScienceID`)
    AND (`BranchShortName` IS NULL OR a.`BranchShortName` LIKE CONCAT('%', `BranchShortName`, '%'))
  ORDER BY a.`BranchID`;
END$$

-- SIM_Class (SIM_Class, SIM_ClassDAO)
CREATE OR REPLACE PROCEDURE `SIM_Class_Get`(IN `ClassID` VARCHAR(50))
BEGIN
  SELECT a.* FROM `SIM_Class` a WHERE a.`ClassID` = `ClassID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Class_GetAll`()
BEGIN
  SELECT a.* FROM `SIM_Class` a ORDER BY a.`ClassID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Class_Add`(IN `ClassID` VARCHAR(50), IN `ClassName` VARCHAR(255), IN `ClassSize` INT, IN `ClassType` INT, IN `AllowScheduling` TINYINT(1), IN `AllowTestScheduling` TINYINT(1), IN `MainSession` INT, IN `IsActived` TINYINT(1), IN `CreatedBy` VARCHAR(255), IN `ClassShortName` VARCHAR(255), IN `RegulationID` INT, IN `ScienceID` VARCHAR(50), IN `BranchID` VARCHAR(50), IN `SpecialBranchID` VARCHAR(50), IN `TrainingLevelID` VARCHAR(50), IN `TrainingType` VARCHAR(255), IN `CourseID` VARCHAR(50), IN `ClassSubjectID` BIGINT, IN `SubjectUsedID` VARCHAR(50), IN `StartAt` DATETIME, IN `FinishAt` DATETIME, IN `MainRoom` VARCHAR(255), IN `ManagerTeacherID` VARCHAR(50), IN `GroupSmallClass` INT, IN `SpecialBranchSubjectID` INT, IN `Fee` DECIMAL(18,4), IN `OtherFee` DECIMAL(18,4), IN `IsCollecting` TINYINT(1), IN `ContractNo` VARCHAR(255), IN `ContractDate` DATETIME, IN `IsSubjectCounting` TINYINT(1), IN `IsRegulation43` TINYINT(1), IN `OfficeID` VARCHAR(50), IN `UnitTextOfCourse` INT, IN `IsLogicClass` TINYINT(1), IN `DecisionNo` VARCHAR(255), IN `DecisionDate` DATETIME, IN `IsTempClass` TINYINT(1), IN `Description` TEXT, IN `TClassID` BIGINT, IN `IsTempClass1` TINYINT(1))
BEGIN
  INSERT INTO `SIM_Class` (`ClassID`, `ClassName`, `ClassShortName`, `RegulationID`, `ScienceID`, `BranchID`, `SpecialBranchID`, `TrainingLevelID`, `TrainingType`, `CourseID`, `ClassSize`, `ClassType`, `ClassSubjectID`, `SubjectUsedID`, `AllowScheduling`, `AllowTestScheduling`, `StartAt`, `FinishAt`, `MainSession`, `MainRoom`, `IsActived`, `GroupSmallClass`, `SpecialBranchSubjectID`, `ManagerTeacherID`, `Fee`, `OtherFee`, `IsCollecting`, `IsRegulation43`, `OfficeID`, `UnitTextOfCourse`, `ContractNo`, `ContractDate`, `DecisionNo`, `DecisionDate`, `IsSubjectCounting`, `IsTempClass`, `Description`, `CreatedBy`, `CreatedAt`, `TClassID`, `IsTempClass1`, `IsLogicClass`)
  VALUES (`ClassID`, `ClassName`, `ClassShortName`, `RegulationID`, `ScienceID`, `BranchID`, `SpecialBranchID`, `TrainingLevelID`, `TrainingType`, `CourseID`, `ClassSize`, `ClassType`, `ClassSubjectID`, `SubjectUsedID`, `AllowScheduling`, `AllowTestScheduling`, `StartAt`, `FinishAt`, `MainSession`, `MainRoom`, `IsActived`, `GroupSmallClass`, `SpecialBranchSubjectID`, `ManagerTeacherID`, `Fee`, `OtherFee`, `IsCollecting`, `IsRegulation43`, `OfficeID`, `UnitTextOfCourse`, `ContractNo`, `ContractDate`, `DecisionNo`, `DecisionDate`, `IsSubjectCounting`, `IsTempClass`, `Description`, `CreatedBy`, NOW(), `TClassID`, `IsTempClass1`, `IsLogicClass`);
  SELECT `ClassID` AS `ClassID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Class_Update`(IN `ClassID` VARCHAR(50), IN `ClassName` VARCHAR(255), IN `ClassShortName` VARCHAR(255), IN `RegulationID` INT, IN `ScienceID` VARCHAR(50), IN `BranchID` VARCHAR(50), IN `SpecialBranchID` VARCHAR(50), IN `TrainingLevelID` VARCHAR(50), IN `TrainingType` VARCHAR(255), IN `CourseID` VARCHAR(50), IN `ClassSize` INT, IN `ClassType` INT, IN `ClassSubjectID` BIGINT, IN `SubjectUsedID` VARCHAR(50), IN `AllowScheduling` TINYINT(1), IN `AllowTestScheduling` TINYINT(1), IN `StartAt` DATETIME, IN `FinishAt` DATETIME, IN `MainSession` INT, IN `MainRoom` VARCHAR(255), IN `ManagerTeacherID` VARCHAR(50), IN `IsActived` TINYINT(1), IN `GroupSmallClass` INT, IN `SpecialBranchSubjectID` INT, IN `Fee` DECIMAL(18,4), IN `OtherFee` DECIMAL(18,4), IN `IsCollecting` TINYINT(1), IN `ContractNo` VARCHAR(255), IN `ContractDate` DATETIME, IN `IsSubjectCounting` TINYINT(1), IN `IsRegulation43` TINYINT(1), IN `OfficeID` VARCHAR(50), IN `UnitTextOfCourse` INT, IN `IsLogicClass` TINYINT(1), IN `ModifiedBy` VARCHAR(255))
BEGIN
  UPDATE `SIM_Class` a SET a.`ClassName` = `ClassName`, a.`ClassShortName` = `ClassShortName`, a.`RegulationID` = `RegulationID`, a.`ScienceID` = `ScienceID`, a.`BranchID` = `BranchID`, a.`SpecialBranchID` = `SpecialBranchID`, a.`TrainingLevelID` = `TrainingLevelID`, a.`TrainingType` = `TrainingType`, a.`CourseID` = `CourseID`, a.`ClassSize` = `ClassSize`, a.`ClassType` = `ClassType`, a.`ClassSubjectID` = `ClassSubjectID`, a.`SubjectUsedID` = `SubjectUsedID`, a.`AllowScheduling` = `AllowScheduling`, a.`AllowTestScheduling` = `AllowTestScheduling`, a.`StartAt` = `StartAt`, a.`FinishAt` = `FinishAt`, a.`MainSession` = `MainSession`, a.`MainRoom` = `MainRoom`, a.`ManagerTeacherID` = `ManagerTeacherID`, a.`IsActived` = `IsActived`, a.`GroupSmallClass` = `GroupSmallClass`, a.`SpecialBranchSubjectID` = `SpecialBranchSubjectID`, a.`Fee` = `Fee`, a.`OtherFee` = `OtherFee`, a.`IsCollecting` = `IsCollecting`, a.`ContractNo` = `ContractNo`, a.`ContractDate` = `ContractDate`, a.`IsSubjectCounting` = `IsSubjectCounting`, a.`IsRegulation43` = `IsRegulation43`, a.`OfficeID` = `OfficeID`, a.`UnitTextOfCourse` = `UnitTextOfCourse`, a.`IsLogicClass` = `IsLogicClass`, a.`ModifiedBy` = `ModifiedBy`, a.`ModifiedAt` = NOW()
  WHERE a.`ClassID` = `ClassID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Class_Delete`(IN `ClassID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_Class` a WHERE a.`ClassID` = `ClassID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Class_Search`(IN `ClassID` VARCHAR(50), IN `ClassName` VARCHAR(255), IN `ClassShortName` VARCHAR(255), IN `RegulationID` INT, IN `ScienceID` VARCHAR(50), IN `BranchID` VARCHAR(50), IN `SpecialBranchID` VARCHAR(50), IN `TrainingLevelID` VARCHAR(50), IN `TrainingType` VARCHAR(255), IN `CourseID` VARCHAR(50), IN `ClassSize` INT, IN `ClassType` INT, IN `ClassSubjectID` BIGINT, IN `SubjectUsedID` VARCHAR(50), IN `AllowScheduling` TINYINT(1), IN `AllowTestScheduling` TINYINT(1), IN `StartAt` DATETIME, IN `FinishAt` DATETIME, IN `MainSession` INT, IN `MainRoom` VARCHAR(255), IN `ManagerTeacherID` VARCHAR(50), IN `IsActived` TINYINT(1), IN `GroupSmallClass` INT, IN `SpecialBranchSubjectID` INT, IN `Fee` DECIMAL(18,4), IN `OtherFee` DECIMAL(18,4), IN `IsCollecting` TINYINT(1), IN `IsRegulation43` TINYINT(1), IN `OfficeID` VARCHAR(50), IN `UnitTextOfCourse` INT, IN `ContractNo` VARCHAR(255), IN `ContractDate` DATETIME, IN `IsSubjectCounting` TINYINT(1), IN `IsLogicClass` TINYINT(1), IN `Description` TEXT, IN `DecisionNo` VARCHAR(255), IN `DecisionDate` DATETIME, IN `IsTempClass` TINYINT(1), IN `TClassID` BIGINT, IN `IsTempClass1` TINYINT(1))
BEGIN
  SELECT a.* FROM `SIM_Class` a
  WHERE (`ClassID` IS NULL OR a.`ClassID` = `ClassID`)
    AND (`ClassName` IS NULL OR a.`ClassName` LIKE CONCAT('%', `ClassName`, '%'))
    AND (`ClassShortName` IS NULL OR a.`ClassShortName` LIKE CONCAT('%', `ClassShortName`, '%'))
    AND (`RegulationID` IS NULL OR a.`RegulationID` = `RegulationID`)
    AND (`ScienceID` IS NULL OR a.`ScienceID` = `ScienceID`)
    AND (`BranchID` IS NULL OR a.`BranchID` = `BranchID`)
    AND (`SpecialBranchID` IS NULL OR a.`SpecialBranchID` = `SpecialBranchID`)
    AND (`TrainingLevelID` IS NULL OR a.`TrainingLevelID` = `TrainingLevelID`)
    AND (`TrainingType` IS NULL OR a.`TrainingType` LIKE CONCAT('%', `TrainingType`, '%'))
    AND (`CourseID` IS NULL OR a.`CourseID` = `CourseID`)
    AND (`ClassSize` IS NULL OR a.`ClassSize` = `ClassSize`)
    AND (`ClassType` IS NULL OR a.`ClassType` = `ClassType`)
    AND (`ClassSubjectID` IS NULL OR a.`ClassSubjectID` = `ClassSubjectID`)
    AND (`SubjectUsedID` IS NULL OR a.`SubjectUsedID` = `SubjectUsedID`)
    AND (`AllowScheduling` IS NULL OR a.`AllowScheduling` = `AllowScheduling`)
    AND (`AllowTestScheduling` IS NULL OR a.`AllowTestScheduling` = `AllowTestScheduling`)
    AND (`StartAt` IS NULL OR a.`StartAt` = `StartAt`)
    AND (`FinishAt` IS NULL OR a.`FinishAt` = `FinishAt`)
    AND (`MainSession` IS NULL OR a.`MainSession` = `MainSession`)
    AND (`MainRoom` IS NULL OR a.`MainRoom` LIKE CONCAT('%', `MainRoom`, '%'))
    AND (`ManagerTeacherID` IS NULL OR a.`ManagerTeacherID` = `ManagerTeacherID`)
    AND (`IsActived` IS NULL OR a.`IsActived` = `IsActived`)
    AND (`GroupSmallClass` IS NULL OR a.`GroupSmallClass` = `GroupSmallClass`)
    AND (`SpecialBranchSubjectID` IS NULL OR a.`SpecialBranchSubjectID` = `SpecialBranchSubjectID`)
    AND (`Fee` IS NULL OR a.`Fee` = `Fee`)
    AND (`OtherFee` IS NULL OR a.`OtherFee` = `OtherFee`)
    AND (`IsCollecting` IS NULL OR a.`IsCollecting` = `IsCollecting`)
    AND (`IsRegulation43` IS NULL OR a.`IsRegulation43` = `IsRegulation43`)
    AND (`OfficeID` IS NULL OR a.`OfficeID` = `OfficeID`)
    AND (`UnitTextOfCourse` IS NULL OR a.`UnitTextOfCourse` = `UnitTextOfCourse`)
    AND (`ContractNo` IS NULL OR a.`ContractNo` LIKE CONCAT('%', `ContractNo`, '%'))
    AND (`ContractDate` IS NULL OR a.`ContractDate` = `ContractDate`)
    AND (`IsSubjectCounting` IS NULL OR a.`IsSubjectCounting` = `IsSubjectCounting`)
    AND (`IsLogicClass` IS NULL OR a.`IsLogicClass` = `IsLogicClass`)
    AND (`Description` IS NULL OR a.`Description` LIKE CONCAT('%', `Description`, '%'))
    AND (`DecisionNo` IS NULL OR a.`DecisionNo` LIKE CONCAT('%', `DecisionNo`, '%'))
    AND (`DecisionDate` IS NULL OR a.`DecisionDate` = `DecisionDate`)
    AND (`IsTempClass` IS NULL OR a.`IsTempClass` = `IsTempClass`)
    AND (`TClassID` IS NULL OR a.`TClassID` = `TClassID`)
    AND (`IsTempClass1` IS NULL OR a.`IsTempClass1` = `IsTempClass1`)
  ORDER BY a.`ClassID`;
END$$

-- SIM_Class_Subject (SIM_Class_Subject, SIM_Class_SubjectDAO)
CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_Get`(IN `ClassSubjectID` BIGINT)
BEGIN
  SELECT a.* FROM `SIM_Class_Subject` a WHERE a.`ClassSubjectID` = `ClassSubjectID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_GetAll`()
BEGIN
  SELECT a.* FROM `SIM_Class_Subject` a ORDER BY a.`ClassSubjectID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_Add`(IN `Semester` INT, IN `YearID` INT, IN `ClassID` VARCHAR(50), IN `SubjectID` VARCHAR(50), IN `TheoryQuantity` INT, IN `PracticeQuantity` INT, IN `ClassSubjectStatus` INT, IN `ClassSubjectStatusType` INT, IN `ClassSubjectSession` INT, IN `ClassSubjectSessionOfPractice` INT, IN `Mark1Number` INT, IN `Mark2Number` INT, IN `OrderIndex` BIGINT, IN `IsLockedMark` TINYINT(1), IN `IsLockedExam1` TINYINT(1), IN `IsLocked` TINYINT(1), IN `IsOldData` TINYINT(1), IN `CreatedBy` VARCHAR(255), IN `TestQuantity` INT, IN `DoneQuantity` INT, IN `UnitText` INT, IN `TeachingBy` VARCHAR(255), IN `TeachingAtRoom` VARCHAR(255), IN `TeachingAtRoomPractice` VARCHAR(255), IN `BigClassID` VARCHAR(50), IN `StartTestWeek` INT, IN `FinishTestWeek` INT, IN `TestTeacher1` VARCHAR(255), IN `TestTeacher2` VARCHAR(255), IN `TestAtRoom` VARCHAR(255), IN `TestAtRoom2` VARCHAR(255), IN `Days` VARCHAR(255), IN `DaysOfPractice` VARCHAR(255), IN `MarkRatio1` DOUBLE, IN `MarkRatio2` DOUBLE, IN `MarkRatio3` DOUBLE, IN `MarkRatio4` DOUBLE, IN `MarkRatio5` DOUBLE, IN `TotalFee` INT, IN `TheoryQuantityOfTraining` INT, IN `PracticeQuantityOfTraining` INT, IN `TestQuantityOfTraining` INT, IN `MethodTestID` INT, IN `IsContractTeaching` TINYINT(1), IN `IsContractTeachingOfPractice` TINYINT(1), IN `ClassSubjectID` BIGINT, IN `ReplaceTeacherID` VARCHAR(50), IN `ReplaceTeacherIDOfPractice` VARCHAR(255), IN `TeachingPrice` BIGINT, IN `TeachingPriceForPractice` BIGINT)
BEGIN
  INSERT INTO `SIM_Class_Subject` (`ClassSubjectID`, `Semester`, `YearID`, `ClassID`, `SubjectID`, `TheoryQuantity`, `PracticeQuantity`, `TestQuantity`, `DoneQuantity`, `UnitText`, `TeachingBy`, `TeachingAtRoom`, `TeachingAtRoomPractice`, `ClassSubjectStatus`, `ClassSubjectStatusType`, `BigClassID`, `StartTestWeek`, `FinishTestWeek`, `TestTeacher1`, `TestTeacher2`, `TestAtRoom`, `TestAtRoom2`, `Days`, `ClassSubjectSession`, `DaysOfPractice`, `ClassSubjectSessionOfPractice`, `MarkRatio1`, `MarkRatio2`, `MarkRatio3`, `MarkRatio4`, `MarkRatio5`, `Mark1Number`, `Mark2Number`, `TotalFee`, `OrderIndex`, `IsLockedMark`, `IsLockedExam1`, `IsLocked`, `IsOldData`, `CreatedBy`, `CreatedAt`, `TheoryQuantityOfTraining`, `PracticeQuantityOfTraining`, `TestQuantityOfTraining`, `MethodTestID`, `IsContractTeaching`, `IsContractTeachingOfPractice`, `ReplaceTeacherID`, `ReplaceTeacherIDOfPractice`, `TeachingPrice`, `TeachingPriceForPractice`)
  VALUES (`ClassSubjectID`, `Semester`, `YearID`, `ClassID`, `SubjectID`, `TheoryQuantity`, `PracticeQuantity`, `TestQuantity`, `DoneQuantity`, `UnitText`, `TeachingBy`, `TeachingAtRoom`, `TeachingAtRoomPractice`, `ClassSubjectStatus`, `ClassSubjectStatusType`, `BigClassID`, `StartTestWeek`, `FinishTestWeek`, `TestTeacher1`, `TestTeacher2`, `TestAtRoom`, `TestAtRoom2`, `Days`, `ClassSubjectSession`, `DaysOfPractice`, `ClassSubjectSessionOfPractice`, `MarkRatio1`, `MarkRatio2`, `MarkRatio3`, `MarkRatio4`, `MarkRatio5`, `Mark1Number`, `Mark2Number`, `TotalFee`, `OrderIndex`, `IsLockedMark`, `IsLockedExam1`, `IsLocked`, `IsOldData`, `CreatedBy`, NOW(), `TheoryQuantityOfTraining`, `PracticeQuantityOfTraining`, `TestQuantityOfTraining`, `MethodTestID`, `IsContractTeaching`, `IsContractTeachingOfPractice`, `ReplaceTeacherID`, `ReplaceTeacherIDOfPractice`, `TeachingPrice`, `TeachingPriceForPractice`);
  SELECT IFNULL(`ClassSubjectID`, LAST_INSERT_ID()) AS `ClassSubjectID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_Update`(IN `ClassSubjectID` BIGINT, IN `Semester` INT, IN `YearID` INT, IN `ClassID` VARCHAR(50), IN `SubjectID` VARCHAR(50), IN `TheoryQuantity` INT, IN `PracticeQuantity` INT, IN `TestQuantity` INT, IN `DoneQuantity` INT, IN `UnitText` INT, IN `TeachingBy` VARCHAR(255), IN `TeachingAtRoom` VARCHAR(255), IN `TeachingAtRoomPractice` VARCHAR(255), IN `ClassSubjectStatus` INT, IN `ClassSubjectStatusType` INT, IN `BigClassID` VARCHAR(50), IN `StartTestWeek` INT, IN `FinishTestWeek` INT, IN `TestTeacher1` VARCHAR(255), IN `TestTeacher2` VARCHAR(255), IN `TestAtRoom` VARCHAR(255), IN `TestAtRoom2` VARCHAR(255), IN `Days` VARCHAR(255), IN `ClassSubjectSession` INT, IN `DaysOfPractice` VARCHAR(255), IN `ClassSubjectSessionOfPractice` INT, IN `MarkRatio1` DOUBLE, IN `MarkRatio2` DOUBLE, IN `MarkRatio3` DOUBLE, IN `MarkRatio4` DOUBLE, IN `MarkRatio5` DOUBLE, IN `Mark1Number` INT, IN `Mark2Number` INT, IN `OrderIndex` BIGINT, IN `TotalFee` INT, IN `IsLockedMark` TINYINT(1), IN `IsLockedExam1` TINYINT(1), IN `IsLocked` TINYINT(1), IN `IsOldData` TINYINT(1), IN `ModifiedBy` VARCHAR(255), IN `TheoryQuantityOfTraining` INT, IN `PracticeQuantityOfTraining` INT, IN `TestQuantityOfTraining` INT, IN `MethodTestID` INT, IN `IsContractTeaching` TINYINT(1))
BEGIN
  UPDATE `SIM_Class_Subject` a SET a.`Semester` = `Semester`, a.`YearID` = `YearID`, a.`ClassID` = `ClassID`, a.`SubjectID` = `SubjectID`, a.`TheoryQuantity` = `TheoryQuantity`, a.`PracticeQuantity` = `PracticeQuantity`, a.`TestQuantity` = `TestQuantity`, a.`DoneQuantity` = `DoneQuantity`, a.`UnitText` = `UnitText`, a.`TeachingBy` = `TeachingBy`, a.`TeachingAtRoom` = `TeachingAtRoom`, a.`TeachingAtRoomPractice` = `TeachingAtRoomPractice`, a.`ClassSubjectStatus` = `ClassSubjectStatus`, a.`ClassSubjectStatusType` = `ClassSubjectStatusType`, a.`BigClassID` = `BigClassID`, a.`StartTestWeek` = `StartTestWeek`, a.`FinishTestWeek` = `FinishTestWeek`, a.`TestTeacher1` = `TestTeacher1`, a.`TestTeacher2` = `TestTeacher2`, a.`TestAtRoom` = `TestAtRoom`, a.`TestAtRoom2` = `TestAtRoom2`, a.`Days` = `Days`, a.`ClassSubjectSession` = `ClassSubjectSession`, a.`DaysOfPractice` = `DaysOfPractice`, a.`ClassSubjectSessionOfPractice` = `ClassSubjectSessionOfPractice`, a.`MarkRatio1` = `MarkRatio1`, a.`MarkRatio2` = `MarkRatio2`, a.`MarkRatio3` = `MarkRatio3`, a.`MarkRatio4` = `MarkRatio4`, a.`MarkRatio5` = `MarkRatio5`, a.`Mark1Number` = `Mark1Number`, a.`Mark2Number` = `Mark2Number`, a.`OrderIndex` = `OrderIndex`, a.`TotalFee` = `TotalFee`, a.`IsLockedMark` = `IsLockedMark`, a.`IsLockedExam1` = `IsLockedExam1`, a.`IsLocked` = `IsLocked`, a.`IsOldData` = `IsOldData`, a.`ModifiedBy` = `ModifiedBy`, a.`ModifiedAt` = NOW(), a.`TheoryQuantityOfTraining` = `TheoryQuantityOfTraining`, a.`PracticeQuantityOfTraining` = `PracticeQuantityOfTraining`, a.`TestQuantityOfTraining` = `TestQuantityOfTraining`, a.`MethodTestID` = `MethodTestID`, a.`IsContractTeaching` = `IsContractTeaching`
  WHERE a.`ClassSubjectID` = `ClassSubjectID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_Delete`(IN `ClassSubjectID` BIGINT)
BEGIN
  DELETE a FROM `SIM_Class_Subject` a WHERE a.`ClassSubjectID` = `ClassSubjectID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_Search`(IN `ClassSubjectID` BIGINT, IN `Semester` INT, IN `YearID` INT, IN `ClassID` VARCHAR(50), IN `SubjectID` VARCHAR(50), IN `TheoryQuantity` INT, IN `PracticeQuantity` INT, IN `TestQuantity` INT, IN `DoneQuantity` INT, IN `UnitText` INT, IN `TeachingBy` VARCHAR(255), IN `TeachingAtRoom` VARCHAR(255), IN `TeachingAtRoomPractice` VARCHAR(255), IN `ClassSubjectStatus` INT, IN `ClassSubjectStatusType` INT, IN `BigClassID` VARCHAR(50), IN `StartTestWeek` INT, IN `FinishTestWeek` INT, IN `TestTeacher1` VARCHAR(255), IN `TestTeacher2` VARCHAR(255), IN `TestAtRoom` VARCHAR(255), IN `TestAtRoom2` VARCHAR(255), IN `Days` VARCHAR(255), IN `ClassSubjectSession` INT, IN `DaysOfPractice` VARCHAR(255), IN `ClassSubjectSessionOfPractice` INT, IN `MarkRatio1` DOUBLE, IN `MarkRatio2` DOUBLE, IN `MarkRatio3` DOUBLE, IN `MarkRatio4` DOUBLE, IN `MarkRatio5` DOUBLE, IN `Mark1Number` INT, IN `Mark2Number` INT, IN `TotalFee` INT, IN `OrderIndex` BIGINT, IN `IsLockedMark` TINYINT(1), IN `IsLockedExam1` TINYINT(1), IN `IsLocked` TINYINT(1), IN `IsOldData` TINYINT(1), IN `TheoryQuantityOfTraining` INT, IN `PracticeQuantityOfTraining` INT, IN `TestQuantityOfTraining` INT, IN `MethodTestID` INT, IN `IsContractTeaching` TINYINT(1), IN `IsContractTeachingOfPractice` TINYINT(1), IN `ReplaceTeacherID` VARCHAR(50), IN `ReplaceTeacherIDOfPractice` VARCHAR(255), IN `TeachingPrice` BIGINT, IN `TeachingPriceForPractice` BIGINT)
BEGIN
  -- The class's and year's names and the flags are for frmClass_SubjectDetail (TrainingPlan); JSON_TABLE
  -- gives the flags the TINYINT(1) type that the data layer reads as bool (the grid's check boxes).
  -- The subject's mark settings are for frmSubjectMark (StudentManager), which reads them on the chosen row;
  -- the class's office for UClass1 (TrainingPlan), which puts it in its office picker once a row is chosen.
  SELECT a.*, j1.`SubjectName` AS `SubjectName`, j1.`SubjectShortName`, c.`ClassShortName`, c.`OfficeID`, y.`YearName` AS `YearText`,
    j1.`SpecialType`, j1.`IsTextMark`, j1.`IsPractice`, j1.`TheoryRatio`, j1.`PracticeRatio`,
    fs.`b` AS `IsSelected`, fd.`b` AS `IsDone`, fg.`b` AS `IsGraduationSubject` FROM `SIM_Class_Subject` a
  LEFT JOIN `SIM_Subject` j1 ON j1.`SubjectID` = a.`SubjectID`
  LEFT JOIN `SIM_Class` c ON c.`ClassID` = a.`ClassID`
  LEFT JOIN `SIM_Year` y ON y.`YearID` = a.`YearID`
  JOIN JSON_TABLE('[0,1]', '$[*]' COLUMNS (`b` TINYINT(1) PATH '$')) fs ON fs.`b` = 0
  JOIN JSON_TABLE('[0,1]', '$[*]' COLUMNS (`b` TINYINT(1) PATH '$')) fd ON fd.`b` = (IFNULL(a.`DoneQuantity`, 0) > 0)
  JOIN JSON_TABLE('[0,1]', '$[*]' COLUMNS (`b` TINYINT(1) PATH '$')) fg ON fg.`b` = (IFNULL(j1.`SpecialType`, 0) IN (2, 3, 4))
  WHERE (`ClassSubjectID` IS NULL OR a.`ClassSubjectID` = `ClassSubjectID`)
    AND (`Semester` IS NULL OR a.`Semester` = `Semester`)
    AND (`YearID` IS NULL OR a.`YearID` = `YearID`)
    AND (`ClassID` IS NULL OR a.`ClassID` = `ClassID`)
    AND (`SubjectID` IS NULL OR a.`SubjectID` = `SubjectID`)
    AND (`TheoryQuantity` IS NULL OR a.`TheoryQuantity` = `TheoryQuantity`)
    AND (`PracticeQuantity` IS NULL OR a.`PracticeQuantity` = `PracticeQuantity`)
    AND (`TestQuantity` IS NULL OR a.`TestQuantity` = `TestQuantity`)
    AND (`DoneQuantity` IS NULL OR a.`DoneQuantity` = `DoneQuantity`)
    AND (`UnitText` IS NULL OR a.`UnitText` = `UnitText`)
    AND (`TeachingBy` IS NULL OR a.`TeachingBy` LIKE CONCAT('%', `TeachingBy`, '%'))
    AND (`TeachingAtRoom` IS NULL OR a.`TeachingAtRoom` LIKE CONCAT('%', `TeachingAtRoom`, '%'))
    AND (`TeachingAtRoomPractice` IS NULL OR a.`TeachingAtRoomPractice` LIKE CONCAT('%', `TeachingAtRoomPractice`, '%'))
    AND (`ClassSubjectStatus` IS NULL OR a.`ClassSubjectStatus` = `ClassSubjectStatus`)
    AND (`ClassSubjectStatusType` IS NULL OR a.`ClassSubjectStatusType` = `ClassSubjectStatusType`)
    AND (`BigClassID` IS NULL OR a.`BigClassID` = `BigClassID`)
    AND (`StartTestWeek` IS NULL OR a.`StartTestWeek` = `StartTestWeek`)
    AND (`FinishTestWeek` IS NULL OR a.`FinishTestWeek` = `FinishTestWeek`)
    AND (`TestTeacher1` IS NULL OR a.`TestTeacher1` LIKE CONCAT('%', `TestTeacher1`, '%'))
    AND (`TestTeacher2` IS NULL OR a.`TestTeacher2` LIKE CONCAT('%', `TestTeacher2`, '%'))
    AND (`TestAtRoom` IS NULL OR a.`TestAtRoom` LIKE CONCAT('%', `TestAtRoom`, '%'))
    AND (`TestAtRoom2` IS NULL OR a.`TestAtRoom2` LIKE CONCAT('%', `TestAtRoom2`, '%'))
    AND (`Days` IS NULL OR a.`Days` LIKE CONCAT('%', `Days`, '%'))
    AND (`ClassSubjectSession` IS NULL OR a.`ClassSubjectSession` = `ClassSubjectSession`)
    AND (`DaysOfPractice` IS NULL OR a.`DaysOfPractice` LIKE CONCAT('%', `DaysOfPractice`, '%'))
    AND (`ClassSubjectSessionOfPractice` IS NULL OR a.`ClassSubjectSessionOfPractice` = `ClassSubjectSessionOfPractice`)
    AND (`MarkRatio1` IS NULL OR a.`MarkRatio1` = `MarkRatio1`)
    AND (`MarkRatio2` IS NULL OR a.`MarkRatio2` = `MarkRatio2`)
    AND (`MarkRatio3` IS NULL OR a.`MarkRatio3` = `MarkRatio3`)
    AND (`MarkRatio4` IS NULL OR a.`MarkRatio4` = `MarkRatio4`)
    AND (`MarkRatio5` IS NULL OR a.`MarkRatio5` = `MarkRatio5`)
    AND (`Mark1Number` IS NULL OR a.`Mark1Number` = `Mark1Number`)
    AND (`Mark2Number` IS NULL OR a.`Mark2Number` = `Mark2Number`)
    AND (`TotalFee` IS NULL OR a.`TotalFee` = `TotalFee`)
    AND (`OrderIndex` IS NULL OR a.`OrderIndex` = `OrderIndex`)
    AND (`IsLockedMark` IS NULL OR a.`IsLockedMark` = `IsLockedMark`)
    AND (`IsLockedExam1` IS NULL OR a.`IsLockedExam1` = `IsLockedExam1`)
    AND (`IsLocked` IS NULL OR a.`IsLocked` = `IsLocked`)
    AND (`IsOldData` IS NULL OR a.`IsOldData` = `IsOldData`)
    AND (`TheoryQuantityOfTraining` IS NULL OR a.`TheoryQuantityOfTraining` = `TheoryQuantityOfTraining`)
    AND (`PracticeQuantityOfTraining` IS NULL OR a.`PracticeQuantityOfTraining` = `PracticeQuantityOfTraining`)
    AND (`TestQuantityOfTraining` IS NULL OR a.`TestQuantityOfTraining` = `TestQuantityOfTraining`)
    AND (`MethodTestID` IS NULL OR a.`MethodTestID` = `MethodTestID`)
    AND (`IsContractTeaching` IS NULL OR a.`IsContractTeaching` = `IsContractTeaching`)
    AND (`IsContractTeachingOfPractice` IS NULL OR a.`IsContractTeachingOfPractice` = `IsContractTeachingOfPractice`)
    AND (`ReplaceTeacherID` IS NULL OR a.`ReplaceTeacherID` = `ReplaceTeacherID`)
    AND (`ReplaceTeacherIDOfPractice` IS NULL OR a.`ReplaceTeacherIDOfPractice` LIKE CONCAT('%', `ReplaceTeacherIDOfPractice`, '%'))
    AND (`TeachingPrice` IS NULL OR a.`TeachingPrice` = `TeachingPrice`)
    AND (`TeachingPriceForPractice` IS NULL OR a.`TeachingPriceForPractice` = `TeachingPriceForPractice`)
  ORDER BY a.`ClassSubjectID`;
END$$

-- SIM_Class_Subject_BeforeSubject (SIM_Class_Subject_BeforeSubject, SIM_Class_Subject_BeforeSubjectDAO)
CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_BeforeSubject_Get`(IN `ClassSubjectID` BIGINT, IN `SubjectID` VARCHAR(50))
BEGIN
  SELECT a.* FROM `SIM_Class_Subject_BeforeSubject` a WHERE a.`ClassSubjectID` = `ClassSubjectID` AND a.`SubjectID` = `SubjectID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_BeforeSubject_GetAll`()
BEGIN
  SELECT a.* FROM `SIM_Class_Subject_BeforeSubject` a ORDER BY a.`ClassSubjectID`, a.`SubjectID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_BeforeSubject_Add`(IN `ClassSubjectID` BIGINT, IN `SubjectID` VARCHAR(50))
BEGIN
  INSERT INTO `SIM_Class_Subject_BeforeSubject` (`ClassSubjectID`, `SubjectID`)
  VALUES (`ClassSubjectID`, `SubjectID`);
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_BeforeSubject_Update`(IN `ClassSubjectID` BIGINT, IN `SubjectID` VARCHAR(50))
BEGIN
  SELECT COUNT(*) FROM `SIM_Class_Subject_BeforeSubject` a WHERE a.`ClassSubjectID` = `ClassSubjectID` AND a.`SubjectID` = `SubjectID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_BeforeSubject_Delete`(IN `ClassSubjectID` BIGINT, IN `SubjectID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_Class_Subject_BeforeSubject` a WHERE a.`ClassSubjectID` = `ClassSubjectID` AND a.`SubjectID` = `SubjectID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_BeforeSubject_Search`(IN `ClassSubjectID` BIGINT, IN `SubjectID` VARCHAR(50))
BEGIN
  SELECT a.*, j1.`SubjectName` AS `SubjectName` FROM `SIM_Class_Subject_BeforeSubject` a
  LEFT JOIN `SIM_Subject` j1 ON j1.`SubjectID` = a.`SubjectID`
  WHERE (`ClassSubjectID` IS NULL OR a.`ClassSubjectID` = `ClassSubjectID`)
    AND (`SubjectID` IS NULL OR a.`SubjectID` = `SubjectID`)
  ORDER BY a.`ClassSubjectID`, a.`SubjectID`;
END$$

-- SIM_Course (SIM_Course, SIM_CourseDAO)
CREATE OR REPLACE PROCEDURE `SIM_Course_Get`(IN `CourseID` VARCHAR(50))
BEGIN
  SELECT a.*, a.`CreatedUser` AS `CreatedBy`, a.`CreatedDate` AS `CreatedAt`, a.`UpdatedUser` AS `ModifiedBy`, a.`UpdatedDate` AS `ModifiedAt` FROM `SIM_Course` a WHERE a.`CourseID` = `CourseID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Course_GetAll`()
BEGIN
  SELECT a.*, a.`CreatedUser` AS `CreatedBy`, a.`CreatedDate` AS `CreatedAt`, a.`UpdatedUser` AS `ModifiedBy`, a.`UpdatedDate` AS `ModifiedAt` FROM `SIM_Course` a ORDER BY a.`CourseID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Course_Add`(IN `CourseID` VARCHAR(50), IN `CourseName` VARCHAR(255), IN `StartYear` INT, IN `FinishYear` INT, IN `CreatedBy` VARCHAR(255), IN `IsActived` TINYINT(1), IN `CourseCode` VARCHAR(255), IN `CourseName2` VARCHAR(255), IN `CourseName3` VARCHAR(255), IN `StartAt` DATETIME, IN `FinishAt` DATETIME, IN `SpecialBranchID` VARCHAR(50), IN `OfficeID` INT, IN `IsCCCM` TINYINT(1), IN `IsLocked1` TINYINT(1), IN `IsLocked2` TINYINT(1), IN `IsLocked3` TINYINT(1), IN `IsDefault` TINYINT(1), IN `OrderIndex` BIGINT, IN `CreatedUser` VARCHAR(255))
BEGIN
  -- SimsObject sends no key: the next number is taken.
  IF `CourseID` IS NULL THEN
    SELECT CAST(IFNULL(MAX(CAST(a.`CourseID` AS UNSIGNED)), 0) + 1 AS CHAR) INTO `CourseID` FROM `SIM_Course` a;
  END IF;
  INSERT INTO `SIM_Course` (`CourseID`, `CourseCode`, `CourseName`, `CourseName2`, `CourseName3`, `StartAt`, `FinishAt`, `SpecialBranchID`, `OfficeID`, `IsCCCM`, `IsLocked1`, `IsLocked2`, `IsLocked3`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedDate`, `CreatedUser`, `StartYear`, `FinishYear`)
  VALUES (`CourseID`, `CourseCode`, `CourseName`, `CourseName2`, `CourseName3`, `StartAt`, `FinishAt`, `SpecialBranchID`, `OfficeID`, `IsCCCM`, `IsLocked1`, `IsLocked2`, `IsLocked3`, `IsDefault`, `IsActived`, `OrderIndex`, NOW(), COALESCE(`CreatedBy`, `CreatedUser`), `StartYear`, `FinishYear`);
  SELECT `CourseID` AS `CourseID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Course_Update`(IN `CourseID` VARCHAR(50), IN `CourseName` VARCHAR(255), IN `StartYear` INT, IN `FinishYear` INT, IN `ModifiedBy` VARCHAR(255), IN `IsActived` TINYINT(1))
BEGIN
  UPDATE `SIM_Course` a SET a.`CourseName` = `CourseName`, a.`StartYear` = `StartYear`, a.`FinishYear` = `FinishYear`, a.`UpdatedUser` = `ModifiedBy`, a.`UpdatedDate` = NOW(), a.`IsActived` = `IsActived`
  WHERE a.`CourseID` = `CourseID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Course_Delete`(IN `CourseID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_Course` a WHERE a.`CourseID` = `CourseID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Course_Search`(IN `CourseID` VARCHAR(50), IN `CourseName` VARCHAR(255), IN `StartYear` INT, IN `FinishYear` INT, IN `IsActived` TINYINT(1), IN `CourseCode` VARCHAR(255), IN `CourseName2` VARCHAR(255), IN `CourseName3` VARCHAR(255), IN `StartAt` DATETIME, IN `FinishAt` DATETIME, IN `SpecialBranchID` VARCHAR(50), IN `OfficeID` INT, IN `IsCCCM` TINYINT(1), IN `IsLocked1` TINYINT(1), IN `IsLocked2` TINYINT(1), IN `IsLocked3` TINYINT(1), IN `IsDefault` TINYINT(1), IN `OrderIndex` BIGINT)
BEGIN
  SELECT a.*, a.`CreatedUser` AS `CreatedBy`, a.`CreatedDate` AS `CreatedAt`, a.`UpdatedUser` AS `ModifiedBy`, a.`UpdatedDate` AS `ModifiedAt` FROM `SIM_Course` a
  WHERE (`CourseID` IS NULL OR a.`CourseID` = `CourseID`)
    AND (`CourseName` IS NULL OR a.`CourseName` LIKE CONCAT('%', `CourseName`, '%'))
    AND (`StartYear` IS NULL OR a.`StartYear` = `StartYear`)
    AND (`FinishYear` IS NULL OR a.`FinishYear` = `FinishYear`)
    AND (`IsActived` IS NULL OR a.`IsActived` = `IsActived`)
    AND (`CourseCode` IS NULL OR a.`CourseCode` LIKE CONCAT('%', `CourseCode`, '%'))
    AND (`CourseName2` IS NULL OR a.`CourseName2` LIKE CONCAT('%', `CourseName2`, '%'))
    AND (`CourseName3` IS NULL OR a.`CourseName3` LIKE CONCAT('%', `CourseName3`, '%'))
    AND (`StartAt` IS NULL OR a.`StartAt` = `StartAt`)
    AND (`FinishAt` IS NULL OR a.`FinishAt` = `FinishAt`)
    AND (`SpecialBranchID` IS NULL OR a.`SpecialBranchID` = `SpecialBranchID`)
    AND (`OfficeID` IS NULL OR a.`OfficeID` = `OfficeID`)
    AND (`IsCCCM` IS NULL OR a.`IsCCCM` = `IsCCCM`)
    AND (`IsLocked1` IS NULL OR a.`IsLocked1` = `IsLocked1`)
    AND (`IsLocked2` IS NULL OR a.`IsLocked2` = `IsLocked2`)
    AND (`IsLocked3` IS NULL OR a.`IsLocked3` = `IsLocked3`)
    AND (`IsDefault` IS NULL OR a.`IsDefault` = `IsDefault`)
    AND (`OrderIndex` IS NULL OR a.`OrderIndex` = `OrderIndex`)
  ORDER BY a.`CourseID`;
END$$

-- SIM_Office (SIM_Office, SIM_OfficeDAO)
CREATE OR REPLACE PROCEDURE `SIM_Office_Get`(IN `OfficeID` VARCHAR(50))
BEGIN
  SELECT a.* FROM `SIM_Office` a WHERE a.`OfficeID` = `OfficeID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Office_GetAll`()
BEGIN
  SELECT a.* FROM `SIM_Office` a ORDER BY a.`OfficeID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Office_Add`(IN `OfficeID` VARCHAR(50), IN `IsMainOffice` TINYINT(1), IN `Description` TEXT, IN `OfficeName` VARCHAR(255), IN `OfficeCode` VARCHAR(255), IN `Address` VARCHAR(255), IN `Tel` VARCHAR(255), IN `Fax` VARCHAR(255), IN `Email` VARCHAR(255), IN `Website` VARCHAR(255), IN `IsDefault` TINYINT(1), IN `IsActived` TINYINT(1), IN `OrderIndex` BIGINT, IN `CreatedUser` VARCHAR(255), IN `ProvinceID` VARCHAR(50), IN `ManagerPlace` VARCHAR(255))
BEGIN
  -- SimsObject sends no key: the next number is taken. frmOffice's DAO sends no IsActived: a new office is active.
  IF `OfficeID` IS NULL THEN
    SELECT CAST(IFNULL(MAX(CAST(a.`OfficeID` AS UNSIGNED)), 0) + 1 AS CHAR) INTO `OfficeID` FROM `SIM_Office` a;
  END IF;
  INSERT INTO `SIM_Office` (`OfficeID`, `OfficeCode`, `OfficeName`, `IsMainOffice`, `Address`, `Tel`, `Fax`, `Email`, `Website`, `IsDefault`, `IsActived`, `OrderIndex`, `Description`, `CreatedDate`, `CreatedUser`, `ProvinceID`, `ManagerPlace`)
  VALUES (`OfficeID`, `OfficeCode`, `OfficeName`, `IsMainOffice`, `Address`, `Tel`, `Fax`, `Email`, `Website`, `IsDefault`, COALESCE(`IsActived`, 1), `OrderIndex`, `Description`, NOW(), `CreatedUser`, `ProvinceID`, `ManagerPlace`);
  SELECT `OfficeID` AS `OfficeID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Office_Update`(IN `OfficeID` VARCHAR(50), IN `OfficeName` VARCHAR(255), IN `IsMainOffice` TINYINT(1), IN `Description` TEXT)
BEGIN
  UPDATE `SIM_Office` a SET a.`OfficeName` = `OfficeName`, a.`IsMainOffice` = `IsMainOffice`, a.`Description` = `Description`
  WHERE a.`OfficeID` = `OfficeID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Office_Delete`(IN `OfficeID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_Office` a WHERE a.`OfficeID` = `OfficeID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Office_Search`(IN `OfficeID` VARCHAR(50), IN `OfficeName` VARCHAR(255), IN `IsMainOffice` TINYINT(1), IN `Description` TEXT, IN `OfficeCode` VARCHAR(255), IN `Address` VARCHAR(255), IN `Tel` VARCHAR(255), IN `Fax` VARCHAR(255), IN `Email` VARCHAR(255), IN `Website` VARCHAR(255), IN `IsDefault` TINYINT(1), IN `IsActived` TINYINT(1), IN `OrderIndex` BIGINT, IN `ProvinceID` VARCHAR(50), IN `ManagerPlace` VARCHAR(255))
BEGIN
  SELECT a.* FROM `SIM_Office` a
  WHERE (`OfficeID` IS NULL OR a.`OfficeID` = `OfficeID`)
    AND (`OfficeName` IS NULL OR a.`OfficeName` LIKE CONCAT('%', `OfficeName`, '%'))
    AND (`IsMainOffice` IS NULL OR a.`IsMainOffice` = `IsMainOffice`)
    AND (`Description` IS NULL OR a.`Description` LIKE CONCAT('%', `Description`, '%'))
    AND (`OfficeCode` IS NULL OR a.`OfficeCode` LIKE CONCAT('%', `OfficeCode`, '%'))
    AND (`Address` IS NULL OR a.`Address` LIKE CONCAT('%', `Address`, '%'))
    AND (`Tel` IS NULL OR a.`Tel` LIKE CONCAT('%', `Tel`, '%'))
    AND (`Fax` IS NULL OR a.`Fax` LIKE CONCAT('%', `Fax`, '%'))
    AND (`Email` IS NULL OR a.`Email` LIKE CONCAT('%', `Email`, '%'))
    AND (`Website` IS NULL OR a.`Website` LIKE CONCAT('%', `Website`, '%'))
    AND (`IsDefault` IS NULL OR a.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR a.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR a.`OrderIndex` = `OrderIndex`)
    AND (`ProvinceID` IS NULL OR a.`ProvinceID` = `ProvinceID`)
    AND (`ManagerPlace` IS NULL OR a.`ManagerPlace` LIKE CONCAT('%', `ManagerPlace`, '%'))
  ORDER BY a.`OfficeID`;
END$$

-- SIM_PlanStatus (SIM_PlanStatus, SIM_PlanStatusDAO)
CREATE OR REPLACE PROCEDURE `SIM_PlanStatus_Get`(IN `PlanStatusID` INT)
BEGIN
  SELECT a.* FROM `SIM_PlanStatus` a WHERE a.`PlanStatusID` = `PlanStatusID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_PlanStatus_GetAll`()
BEGIN
  SELECT a.* FROM `SIM_PlanStatus` a ORDER BY a.`PlanStatusID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_PlanStatus_Add`(IN `CreatedBy` VARCHAR(255), IN `PlanStatusName` VARCHAR(255), IN `PlanStatusShortName` VARCHAR(255), IN `BackColor` BIGINT, IN `IsSystem` TINYINT(1))
BEGIN
  INSERT INTO `SIM_PlanStatus` (`PlanStatusName`, `PlanStatusShortName`, `BackColor`, `IsSystem`, `CreatedBy`, `CreatedAt`)
  VALUES (`PlanStatusName`, `PlanStatusShortName`, `BackColor`, `IsSystem`, `CreatedBy`, NOW());
  SELECT LAST_INSERT_ID() AS `PlanStatusID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_PlanStatus_Update`(IN `PlanStatusID` INT, IN `PlanStatusName` VARCHAR(255), IN `PlanStatusShortName` VARCHAR(255), IN `BackColor` BIGINT, IN `IsSystem` TINYINT(1), IN `ModifiedBy` VARCHAR(255))
BEGIN
  UPDATE `SIM_PlanStatus` a SET a.`PlanStatusName` = `PlanStatusName`, a.`PlanStatusShortName` = `PlanStatusShortName`, a.`BackColor` = `BackColor`, a.`IsSystem` = `IsSystem`, a.`ModifiedBy` = `ModifiedBy`, a.`ModifiedAt` = NOW()
  WHERE a.`PlanStatusID` = `PlanStatusID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_PlanStatus_Delete`(IN `PlanStatusID` INT)
BEGIN
  DELETE a FROM `SIM_PlanStatus` a WHERE a.`PlanStatusID` = `PlanStatusID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_PlanStatus_Search`(IN `PlanStatusID` INT, IN `PlanStatusName` VARCHAR(255), IN `PlanStatusShortName` VARCHAR(255), IN `BackColor` BIGINT, IN `IsSystem` TINYINT(1))
BEGIN
  SELECT a.* FROM `SIM_PlanStatus` a
  WHERE (`PlanStatusID` IS NULL OR a.`PlanStatusID` = `PlanStatusID`)
    AND (`PlanStatusName` IS NULL OR a.`PlanStatusName` LIKE CONCAT('%', `PlanStatusName`, '%'))
    AND (`PlanStatusShortName` IS NULL OR a.`PlanStatusShortName` LIKE CONCAT('%', `PlanStatusShortName`, '%'))
    AND (`BackColor` IS NULL OR a.`BackColor` = `BackColor`)
    AND (`IsSystem` IS NULL OR a.`IsSystem` = `IsSystem`)
  ORDER BY a.`PlanStatusID`;
END$$

-- SIM_Room (SIM_Room, SIM_RoomDAO)
CREATE OR REPLACE PROCEDURE `SIM_Room_Get`(IN `RoomID` VARCHAR(50))
BEGIN
  SELECT a.*, a.`CreatedUser` AS `CreatedBy`, a.`CreatedDate` AS `CreatedAt`, a.`UpdatedUser` AS `ModifiedBy`, a.`UpdatedDate` AS `ModifiedAt` FROM `SIM_Room` a WHERE a.`RoomID` = `RoomID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Room_GetAll`()
BEGIN
  SELECT a.*, a.`CreatedUser` AS `CreatedBy`, a.`CreatedDate` AS `CreatedAt`, a.`UpdatedUser` AS `ModifiedBy`, a.`UpdatedDate` AS `ModifiedAt` FROM `SIM_Room` a ORDER BY a.`RoomID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Room_Add`(IN `RoomID` VARCHAR(50), IN `RoomName` VARCHAR(255), IN `AreaID` VARCHAR(50), IN `SizeForLearning` INT, IN `SizeForTesting` INT, IN `IsPracticeRoom` TINYINT(1), IN `CreatedBy` VARCHAR(255), IN `AllowScheduling` TINYINT(1), IN `AllowTestScheduling` TINYINT(1), IN `AllowDuplicateScheduling` TINYINT(1), IN `Description` TEXT, IN `DepartmentID` INT, IN `RoomCode` VARCHAR(255), IN `RoomNameEn` VARCHAR(255), IN `RoomSize` INT, IN `IsDefault` TINYINT(1), IN `IsActived` TINYINT(1), IN `OrderIndex` BIGINT, IN `CreatedUser` VARCHAR(255))
BEGIN
  -- SimsObject sends no key: the next number is taken. frmRoom's DAO sends no IsActived: a new room is active.
  IF `RoomID` IS NULL THEN
    SELECT CAST(IFNULL(MAX(CAST(a.`RoomID` AS UNSIGNED)), 0) + 1 AS CHAR) INTO `RoomID` FROM `SIM_Room` a;
  END IF;
  INSERT INTO `SIM_Room` (`RoomID`, `RoomCode`, `RoomName`, `RoomNameEn`, `RoomSize`, `AreaID`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedDate`, `CreatedUser`, `SizeForLearning`, `SizeForTesting`, `IsPracticeRoom`, `AllowScheduling`, `AllowTestScheduling`, `AllowDuplicateScheduling`, `DepartmentID`)
  VALUES (`RoomID`, `RoomCode`, `RoomName`, `RoomNameEn`, `RoomSize`, `AreaID`, `Description`, `IsDefault`, COALESCE(`IsActived`, 1), `OrderIndex`, NOW(), COALESCE(`CreatedBy`, `CreatedUser`), `SizeForLearning`, `SizeForTesting`, `IsPracticeRoom`, `AllowScheduling`, `AllowTestScheduling`, `AllowDuplicateScheduling`, `DepartmentID`);
  SELECT `RoomID` AS `RoomID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Room_Update`(IN `RoomID` VARCHAR(50), IN `RoomName` VARCHAR(255), IN `AreaID` VARCHAR(50), IN `SizeForLearning` INT, IN `SizeForTesting` INT, IN `IsPracticeRoom` TINYINT(1), IN `ModifiedBy` VARCHAR(255), IN `AllowScheduling` TINYINT(1), IN `Description` TEXT, IN `AllowTestScheduling` TINYINT(1), IN `AllowDuplicateScheduling` TINYINT(1), IN `DepartmentID` INT)
BEGIN
  UPDATE `SIM_Room` a SET a.`RoomName` = `RoomName`, a.`AreaID` = `AreaID`, a.`SizeForLearning` = `SizeForLearning`, a.`SizeForTesting` = `SizeForTesting`, a.`IsPracticeRoom` = `IsPracticeRoom`, a.`UpdatedUser` = `ModifiedBy`, a.`UpdatedDate` = NOW(), a.`AllowScheduling` = `AllowScheduling`, a.`Description` = `Description`, a.`AllowTestScheduling` = `AllowTestScheduling`, a.`AllowDuplicateScheduling` = `AllowDuplicateScheduling`, a.`DepartmentID` = `DepartmentID`
  WHERE a.`RoomID` = `RoomID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Room_Delete`(IN `RoomID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_Room` a WHERE a.`RoomID` = `RoomID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Room_Search`(IN `RoomID` VARCHAR(50), IN `RoomName` VARCHAR(255), IN `AreaID` VARCHAR(50), IN `SizeForLearning` INT, IN `SizeForTesting` INT, IN `IsPracticeRoom` TINYINT(1), IN `AllowScheduling` TINYINT(1), IN `Description` TEXT, IN `AllowTestScheduling` TINYINT(1), IN `AllowDuplicateScheduling` TINYINT(1), IN `DepartmentID` INT, IN `RoomCode` VARCHAR(255), IN `RoomNameEn` VARCHAR(255), IN `RoomSize` INT, IN `IsDefault` TINYINT(1), IN `IsActived` TINYINT(1), IN `OrderIndex` BIGINT)
BEGIN
  SELECT a.*, a.`CreatedUser` AS `CreatedBy`, a.`CreatedDate` AS `CreatedAt`, a.`UpdatedUser` AS `ModifiedBy`, a.`UpdatedDate` AS `ModifiedAt` FROM `SIM_Room` a
  WHERE (`RoomID` IS NULL OR a.`RoomID` = `RoomID`)
    AND (`RoomName` IS NULL OR a.`RoomName` LIKE CONCAT('%', `RoomName`, '%'))
    AND (`AreaID` IS NULL OR a.`AreaID` = `AreaID`)
    AND (`SizeForLearning` IS NULL OR a.`SizeForLearning` = `SizeForLearning`)
    AND (`SizeForTesting` IS NULL OR a.`SizeForTesting` = `SizeForTesting`)
    AND (`IsPracticeRoom` IS NULL OR a.`IsPracticeRoom` = `IsPracticeRoom`)
    AND (`AllowScheduling` IS NULL OR a.`AllowScheduling` = `AllowScheduling`)
    AND (`Description` IS NULL OR a.`Description` LIKE CONCAT('%', `Description`, '%'))
    AND (`AllowTestScheduling` IS NULL OR a.`AllowTestScheduling` = `AllowTestScheduling`)
    AND (`AllowDuplicateScheduling` IS NULL OR a.`AllowDuplicateScheduling` = `AllowDuplicateScheduling`)
    AND (`DepartmentID` IS NULL OR a.`DepartmentID` = `DepartmentID`)
    AND (`RoomCode` IS NULL OR a.`RoomCode` LIKE CONCAT('%', `RoomCode`, '%'))
    AND (`RoomNameEn` IS NULL OR a.`RoomNameEn` LIKE CONCAT('%', `RoomNameEn`, '%'))
    AND (`RoomSize` IS NULL OR a.`RoomSize` = `RoomSize`)
    AND (`IsDefault` IS NULL OR a.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR a.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR a.`OrderIndex` = `OrderIndex`)
  ORDER BY a.`RoomID`;
END$$

-- SIM_Room_Subject (SIM_Room_Subject, SIM_Room_SubjectDAO)
CREATE OR REPLACE PROCEDURE `SIM_Room_Subject_Get`(IN `RoomSubjectID` INT)
BEGIN
  SELECT a.* FROM `SIM_Room_Subject` a WHERE a.`RoomSubjectID` = `RoomSubjectID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Room_Subject_GetAll`()
BEGIN
  SELECT a.* FROM `SIM_Room_Subject` a ORDER BY a.`RoomSubjectID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Room_Subject_Add`(IN `RoomID` VARCHAR(50), IN `SubjectID` VARCHAR(50))
BEGIN
  INSERT INTO `SIM_Room_Subject` (`RoomID`, `SubjectID`)
  VALUES (`RoomID`, `SubjectID`);
  SELECT LAST_INSERT_ID() AS `RoomSubjectID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Room_Subject_Update`(IN `RoomSubjectID` INT, IN `RoomID` VARCHAR(50), IN `SubjectID` VARCHAR(50))
BEGIN
  UPDATE `SIM_Room_Subject` a SET a.`RoomID` = `RoomID`, a.`SubjectID` = `SubjectID`
  WHERE a.`RoomSubjectID` = `RoomSubjectID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Room_Subject_Delete`(IN `RoomSubjectID` INT)
BEGIN
  DELETE a FROM `SIM_Room_Subject` a WHERE a.`RoomSubjectID` = `RoomSubjectID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Room_Subject_Search`(IN `RoomSubjectID` INT, IN `RoomID` VARCHAR(50), IN `SubjectID` VARCHAR(50))
BEGIN
  SELECT a.*, j1.`SubjectName` AS `SubjectName`, j2.`RoomName` AS `RoomName` FROM `SIM_Room_Subject` a
  LEFT JOIN `SIM_Subject` j1 ON j1.`SubjectID` = a.`SubjectID`
  LEFT JOIN `SIM_Room` j2 ON j2.`RoomID` = a.`RoomID`
  WHERE (`RoomSubjectID` IS NULL OR a.`RoomSubjectID` = `RoomSubjectID`)
    AND (`RoomID` IS NULL OR a.`RoomID` = `RoomID`)
    AND (`SubjectID` IS NULL OR a.`SubjectID` = `SubjectID`)
  ORDER BY a.`RoomSubjectID`;
END$$

-- SIM_Schedule (SIM_Schedule, SIM_ScheduleDAO)
CREATE OR REPLACE PROCEDURE `SIM_Schedule_Get`(IN `ScheduleID` BIGINT)
BEGIN
  SELECT a.* FROM `SIM_Schedule` a WHERE a.`ScheduleID` = `ScheduleID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Schedule_GetAll`()
BEGIN
  SELECT a.* FROM `SIM_Schedule` a ORDER BY a.`ScheduleID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Schedule_Add`(IN `Day` INT, IN `Date` DATETIME, IN `Week` INT, IN `LessionTime` INT, IN `YearID` INT, IN `Semester` INT, IN `IsPractice` TINYINT(1), IN `Done` TINYINT(1), IN `AddLession` INT, IN `IsTemplate` TINYINT(1), IN `IsOff` TINYINT(1), IN `IsReplace` TINYINT(1), IN `CreatedBy` VARCHAR(255), IN `ClassSubjectID` BIGINT, IN `ClassID` VARCHAR(50), IN `SubjectID` VARCHAR(50), IN `TeacherID` VARCHAR(50), IN `RoomID` VARCHAR(50), IN `LearningSession` INT, IN `ScheduleContent` TEXT, IN `Description` TEXT, IN `RequestScheduleID` BIGINT, IN `ScheduleID` BIGINT)
BEGIN
  INSERT INTO `SIM_Schedule` (`ScheduleID`, `Day`, `Date`, `Week`, `LessionTime`, `ClassSubjectID`, `ClassID`, `SubjectID`, `YearID`, `Semester`, `TeacherID`, `RoomID`, `IsPractice`, `Done`, `LearningSession`, `IsTemplate`, `AddLession`, `IsReplace`, `IsOff`, `ScheduleContent`, `Description`, `CreatedBy`, `CreatedAt`, `RequestScheduleID`)
  VALUES (`ScheduleID`, `Day`, `Date`, `Week`, `LessionTime`, `ClassSubjectID`, `ClassID`, `SubjectID`, `YearID`, `Semester`, `TeacherID`, `RoomID`, `IsPractice`, `Done`, `LearningSession`, `IsTemplate`, `AddLession`, `IsReplace`, `IsOff`, `ScheduleContent`, `Description`, `CreatedBy`, NOW(), `RequestScheduleID`);
  SELECT IFNULL(`ScheduleID`, LAST_INSERT_ID()) AS `ScheduleID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Schedule_Update`(IN `ScheduleID` BIGINT, IN `Day` INT, IN `Date` DATETIME, IN `Week` INT, IN `LessionTime` INT, IN `ClassSubjectID` BIGINT, IN `ClassID` VARCHAR(50), IN `SubjectID` VARCHAR(50), IN `YearID` INT, IN `Semester` INT, IN `TeacherID` VARCHAR(50), IN `RoomID` VARCHAR(50), IN `IsPractice` TINYINT(1), IN `Done` TINYINT(1), IN `LearningSession` INT, IN `AddLession` INT, IN `IsTemplate` TINYINT(1), IN `IsOff` TINYINT(1), IN `IsReplace` TINYINT(1), IN `ScheduleContent` TEXT, IN `Description` TEXT, IN `RequestScheduleID` BIGINT)
BEGIN
  UPDATE `SIM_Schedule` a SET a.`Day` = `Day`, a.`Date` = `Date`, a.`Week` = `Week`, a.`LessionTime` = `LessionTime`, a.`ClassSubjectID` = `ClassSubjectID`, a.`ClassID` = `ClassID`, a.`SubjectID` = `SubjectID`, a.`YearID` = `YearID`, a.`Semester` = `Semester`, a.`TeacherID` = `TeacherID`, a.`RoomID` = `RoomID`, a.`IsPractice` = `IsPractice`, a.`Done` = `Done`, a.`LearningSession` = `LearningSession`, a.`AddLession` = `AddLession`, a.`IsTemplate` = `IsTemplate`, a.`IsOff` = `IsOff`, a.`IsReplace` = `IsReplace`, a.`ScheduleContent` = `ScheduleContent`, a.`Description` = `Description`, a.`RequestScheduleID` = `RequestScheduleID`
  WHERE a.`ScheduleID` = `ScheduleID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Schedule_Delete`(IN `ScheduleID` BIGINT)
BEGIN
  DELETE a FROM `SIM_Schedule` a WHERE a.`ScheduleID` = `ScheduleID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Schedule_Search`(IN `ScheduleID` BIGINT, IN `Day` INT, IN `Date` DATETIME, IN `Week` INT, IN `LessionTime` INT, IN `ClassSubjectID` BIGINT, IN `ClassID` VARCHAR(50), IN `SubjectID` VARCHAR(50), IN `YearID` INT, IN `Semester` INT, IN `TeacherID` VARCHAR(50), IN `RoomID` VARCHAR(50), IN `IsPractice` TINYINT(1), IN `Done` TINYINT(1), IN `LearningSession` INT, IN `AddLession` INT, IN `IsTemplate` TINYINT(1), IN `IsOff` TINYINT(1), IN `IsReplace` TINYINT(1), IN `ScheduleContent` TEXT, IN `Description` TEXT, IN `RequestScheduleID` BIGINT)
BEGIN
  -- The short names are for frmScheduleOfClass's quick create (ScheduleManager), which marks the chosen
  -- teacher's and room's busy lessons with them.
  SELECT a.*, j1.`SubjectName` AS `SubjectName`, j1.`SubjectShortName`, j2.`RoomName` AS `RoomName`, CONCAT_WS(' ', j3.`TeacherFirstName`, j3.`TeacherLastName`) AS `TeacherName`,
    j3.`TeacherShortName` FROM `SIM_Schedule` a
  LEFT JOIN `SIM_Subject` j1 ON j1.`SubjectID` = a.`SubjectID`
  LEFT JOIN `SIM_Room` j2 ON j2.`RoomID` = a.`RoomID`
  LEFT JOIN `SIM_Teacher` j3 ON j3.`TeacherID` = a.`TeacherID`
  WHERE (`ScheduleID` IS NULL OR a.`ScheduleID` = `ScheduleID`)
    AND (`Day` IS NULL OR a.`Day` = `Day`)
    AND (`Date` IS NULL OR a.`Date` = `Date`)
    AND (`Week` IS NULL OR a.`Week` = `Week`)
    AND (`LessionTime` IS NULL OR a.`LessionTime` = `LessionTime`)
    AND (`ClassSubjectID` IS NULL OR a.`ClassSubjectID` = `ClassSubjectID`)
    AND (`ClassID` IS NULL OR a.`ClassID` = `ClassID`)
    AND (`SubjectID` IS NULL OR a.`SubjectID` = `SubjectID`)
    AND (`YearID` IS NULL OR a.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR a.`Semester` = `Semester`)
    AND (`TeacherID` IS NULL OR a.`TeacherID` = `TeacherID`)
    AND (`RoomID` IS NULL OR a.`RoomID` = `RoomID`)
    AND (`IsPractice` IS NULL OR a.`IsPractice` = `IsPractice`)
    AND (`Done` IS NULL OR a.`Done` = `Done`)
    AND (`LearningSession` IS NULL OR a.`LearningSession` = `LearningSession`)
    AND (`AddLession` IS NULL OR a.`AddLession` = `AddLession`)
    AND (`IsTemplate` IS NULL OR a.`IsTemplate` = `IsTemplate`)
    AND (`IsOff` IS NULL OR a.`IsOff` = `IsOff`)
    AND (`IsReplace` IS NULL OR a.`IsReplace` = `IsReplace`)
    AND (`ScheduleContent` IS NULL OR a.`ScheduleContent` LIKE CONCAT('%', `ScheduleContent`, '%'))
    AND (`Description` IS NULL OR a.`Description` LIKE CONCAT('%', `Description`, '%'))
    AND (`RequestScheduleID` IS NULL OR a.`RequestScheduleID` = `RequestScheduleID`)
  ORDER BY a.`ScheduleID`;
END$$

-- SIM_ScheduleTemplate (SIM_ScheduleTemplate, SIM_ScheduleTemplateDAO)
CREATE OR REPLACE PROCEDURE `SIM_ScheduleTemplate_Get`(IN `ScheduleTemplateID` INT)
BEGIN
  SELECT a.* FROM `SIM_ScheduleTemplate` a WHERE a.`ScheduleTemplateID` = `ScheduleTemplateID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_ScheduleTemplate_GetAll`()
BEGIN
  SELECT a.* FROM `SIM_ScheduleTemplate` a ORDER BY a.`ScheduleTemplateID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_ScheduleTemplate_Add`(IN `Days` VARCHAR(255), IN `FromWeek` INT, IN `FromLessionTime` INT, IN `LenTime` INT, IN `ClassSubjectID` BIGINT, IN `ClassID` VARCHAR(50), IN `SubjectID` VARCHAR(50), IN `YearID` INT, IN `Semester` INT, IN `TeacherID` VARCHAR(50), IN `IsPractice` TINYINT(1), IN `AddLession` INT, IN `ToWeek` INT, IN `RoomID` VARCHAR(50), IN `LearningSession` INT)
BEGIN
  INSERT INTO `SIM_ScheduleTemplate` (`Days`, `FromWeek`, `ToWeek`, `FromLessionTime`, `LenTime`, `ClassSubjectID`, `ClassID`, `SubjectID`, `YearID`, `Semester`, `TeacherID`, `RoomID`, `IsPractice`, `AddLession`, `LearningSession`)
  VALUES (`Days`, `FromWeek`, `ToWeek`, `FromLessionTime`, `LenTime`, `ClassSubjectID`, `ClassID`, `SubjectID`, `YearID`, `Semester`, `TeacherID`, `RoomID`, `IsPractice`, `AddLession`, `LearningSession`);
  SELECT LAST_INSERT_ID() AS `ScheduleTemplateID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_ScheduleTemplate_Update`(IN `ScheduleTemplateID` INT, IN `Days` VARCHAR(255), IN `FromWeek` INT, IN `ToWeek` INT, IN `FromLessionTime` INT, IN `LenTime` INT, IN `ClassSubjectID` BIGINT, IN `ClassID` VARCHAR(50), IN `SubjectID` VARCHAR(50), IN `YearID` INT, IN `Semester` INT, IN `TeacherID` VARCHAR(50), IN `RoomID` VARCHAR(50), IN `IsPractice` TINYINT(1), IN `AddLession` INT, IN `LearningSession` INT)
BEGIN
  UPDATE `SIM_ScheduleTemplate` a SET a.`Days` = `Days`, a.`FromWeek` = `FromWeek`, a.`ToWeek` = `ToWeek`, a.`FromLessionTime` = `FromLessionTime`, a.`LenTime` = `LenTime`, a.`ClassSubjectID` = `ClassSubjectID`, a.`ClassID` = `ClassID`, a.`SubjectID` = `SubjectID`, a.`YearID` = `YearID`, a.`Semester` = `Semester`, a.`TeacherID` = `TeacherID`, a.`RoomID` = `RoomID`, a.`IsPractice` = `IsPractice`, a.`AddLession` = `AddLession`, a.`LearningSession` = `LearningSession`
  WHERE a.`ScheduleTemplateID` = `ScheduleTemplateID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_ScheduleTemplate_Delete`(IN `ScheduleTemplateID` INT)
BEGIN
  DELETE a FROM `SIM_ScheduleTemplate` a WHERE a.`ScheduleTemplateID` = `ScheduleTemplateID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_ScheduleTemplate_Search`(IN `ScheduleTemplateID` INT, IN `Days` VARCHAR(255), IN `FromWeek` INT, IN `ToWeek` INT, IN `FromLessionTime` INT, IN `LenTime` INT, IN `ClassSubjectID` BIGINT, IN `ClassID` VARCHAR(50), IN `SubjectID` VARCHAR(50), IN `YearID` INT, IN `Semester` INT, IN `TeacherID` VARCHAR(50), IN `RoomID` VARCHAR(50), IN `IsPractice` TINYINT(1), IN `AddLession` INT, IN `LearningSession` INT)
BEGIN
  SELECT a.*, j1.`SubjectName` AS `SubjectName`, j2.`RoomName` AS `RoomName`, CONCAT_WS(' ', j3.`TeacherFirstName`, j3.`TeacherLastName`) AS `TeacherName` FROM `SIM_ScheduleTemplate` a
  LEFT JOIN `SIM_Subject` j1 ON j1.`SubjectID` = a.`SubjectID`
  LEFT JOIN `SIM_Room` j2 ON j2.`RoomID` = a.`RoomID`
  LEFT JOIN `SIM_Teacher` j3 ON j3.`TeacherID` = a.`TeacherID`
  WHERE (`ScheduleTemplateID` IS NULL OR a.`ScheduleTemplateID` = `ScheduleTemplateID`)
    AND (`Days` IS NULL OR a.`Days` LIKE CONCAT('%', `Days`, '%'))
    AND (`FromWeek` IS NULL OR a.`FromWeek` = `FromWeek`)
    AND (`ToWeek` IS NULL OR a.`ToWeek` = `ToWeek`)
    AND (`FromLessionTime` IS NULL OR a.`FromLessionTime` = `FromLessionTime`)
    AND (`LenTime` IS NULL OR a.`LenTime` = `LenTime`)
    AND (`ClassSubjectID` IS NULL OR a.`ClassSubjectID` = `ClassSubjectID`)
    AND (`ClassID` IS NULL OR a.`ClassID` = `ClassID`)
    AND (`SubjectID` IS NULL OR a.`SubjectID` = `SubjectID`)
    AND (`YearID` IS NULL OR a.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR a.`Semester` = `Semester`)
    AND (`TeacherID` IS NULL OR a.`TeacherID` = `TeacherID`)
    AND (`RoomID` IS NULL OR a.`RoomID` = `RoomID`)
    AND (`IsPractice` IS NULL OR a.`IsPractice` = `IsPractice`)
    AND (`AddLession` IS NULL OR a.`AddLession` = `AddLession`)
    AND (`LearningSession` IS NULL OR a.`LearningSession` = `LearningSession`)
  ORDER BY a.`ScheduleTemplateID`;
END$$

-- SIM_SchoolFreeDate (SIM_SchoolFreeDate, SIM_SchoolFreeDateDAO)
CREATE OR REPLACE PROCEDURE `SIM_SchoolFreeDate_Get`(IN `Date` DATETIME)
BEGIN
  SELECT a.* FROM `SIM_SchoolFreeDate` a WHERE a.`Date` = `Date`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_SchoolFreeDate_GetAll`()
BEGIN
  SELECT a.* FROM `SIM_SchoolFreeDate` a ORDER BY a.`Date`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_SchoolFreeDate_Add`(IN `Date` DATETIME, IN `Description` TEXT)
BEGIN
  INSERT INTO `SIM_SchoolFreeDate` (`Date`, `Description`)
  VALUES (`Date`, `Description`);
  SELECT `Date` AS `Date`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_SchoolFreeDate_Update`(IN `Date` DATETIME, IN `Description` TEXT)
BEGIN
  UPDATE `SIM_SchoolFreeDate` a SET a.`Description` = `Description`
  WHERE a.`Date` = `Date`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_SchoolFreeDate_Delete`(IN `Date` DATETIME)
BEGIN
  DELETE a FROM `SIM_SchoolFreeDate` a WHERE a.`Date` = `Date`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_SchoolFreeDate_Search`(IN `Date` DATETIME, IN `Description` TEXT)
BEGIN
  SELECT a.* FROM `SIM_SchoolFreeDate` a
  WHERE (`Date` IS NULL OR a.`Date` = `Date`)
    AND (`Description` IS NULL OR a.`Description` LIKE CONCAT('%', `Description`, '%'))
  ORDER BY a.`Date`;
END$$

-- SIM_SchoolTimeStatus (SIM_SchoolTimeStatus, SIM_SchoolTimeStatusDAO)
CREATE OR REPLACE PROCEDURE `SIM_SchoolTimeStatus_Get`(IN `LessionTime` INT, IN `Day` INT)
BEGIN
  SELECT a.* FROM `SIM_SchoolTimeStatus` a WHERE a.`LessionTime` = `LessionTime` AND a.`Day` = `Day`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_SchoolTimeStatus_GetAll`()
BEGIN
  SELECT a.* FROM `SIM_SchoolTimeStatus` a ORDER BY a.`LessionTime`, a.`Day`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_SchoolTimeStatus_Add`(IN `LessionTime` INT, IN `Day` INT, IN `Status` INT)
BEGIN
  INSERT INTO `SIM_SchoolTimeStatus` (`LessionTime`, `Day`, `Status`)
  VALUES (`LessionTime`, `Day`, `Status`);
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_SchoolTimeStatus_Update`(IN `LessionTime` INT, IN `Day` INT, IN `Status` INT)
BEGIN
  UPDATE `SIM_SchoolTimeStatus` a SET a.`Status` = `Status`
  WHERE a.`LessionTime` = `LessionTime` AND a.`Day` = `Day`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_SchoolTimeStatus_Delete`(IN `LessionTime` INT, IN `Day` INT)
BEGIN
  DELETE a FROM `SIM_SchoolTimeStatus` a WHERE a.`LessionTime` = `LessionTime` AND a.`Day` = `Day`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_SchoolTimeStatus_Search`(IN `LessionTime` INT, IN `Day` INT, IN `Status` INT)
BEGIN
  SELECT a.* FROM `SIM_SchoolTimeStatus` a
  WHERE (`LessionTime` IS NULL OR a.`LessionTime` = `LessionTime`)
    AND (`Day` IS NULL OR a.`Day` = `Day`)
    AND (`Status` IS NULL OR a.`Status` = `Status`)
  ORDER BY a.`LessionTime`, a.`Day`;
END$$

-- SIM_Science (SIM_Science, SIM_ScienceDAO)
CREATE OR REPLACE PROCEDURE `SIM_Science_Get`(IN `ScienceID` VARCHAR(50))
BEGIN
  SELECT a.* FROM `SIM_Science` a WHERE a.`ScienceID` = `ScienceID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Science_GetAll`()
BEGIN
  SELECT a.* FROM `SIM_Science` a ORDER BY a.`ScienceID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Science_Add`(IN `ScienceID` VARCHAR(50), IN `ScienceName` VARCHAR(255), IN `CreatedBy` VARCHAR(255))
BEGIN
  INSERT INTO `SIM_Science` (`ScienceID`, `ScienceName`, `CreatedBy`, `CreatedAt`)
  VALUES (`ScienceID`, `ScienceName`, `CreatedBy`, NOW());
  SELECT `ScienceID` AS `ScienceID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Science_Update`(IN `ScienceID` VARCHAR(50), IN `ScienceName` VARCHAR(255), IN `ModifiedBy` VARCHAR(255))
BEGIN
  UPDATE `SIM_Science` a SET a.`ScienceName` = `ScienceName`, a.`ModifiedBy` = `ModifiedBy`, a.`ModifiedAt` = NOW()
  WHERE a.`ScienceID` = `ScienceID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Science_Delete`(IN `ScienceID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_Science` a WHERE a.`ScienceID` = `ScienceID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Science_Search`(IN `ScienceID` VARCHAR(50), IN `ScienceName` VARCHAR(255))
BEGIN
  SELECT a.* FROM `SIM_Science` a
  WHERE (`ScienceID` IS NULL OR a.`ScienceID` = `ScienceID`)
    AND (`ScienceName` IS NULL OR a.`ScienceName` LIKE CONCAT('%', `ScienceName`, '%'))
  ORDER BY a.`ScienceID`;
END$$

-- SIM_SpecialBranch (SIM_SpecialBranch, SIM_SpecialBranchDAO)
CREATE OR REPLACE PROCEDURE `SIM_SpecialBranch_Get`(IN `SpecialBranchID` VARCHAR(50))
BEGIN
  SELECT a.* FROM `SIM_SpecialBranch` a WHERE a.`SpecialBranchID` = `SpecialBranchID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_SpecialBranch_GetAll`()
BEGIN
  SELECT a.* FROM `SIM_SpecialBranch` a ORDER BY a.`SpecialBranchID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_SpecialBranch_Add`(IN `SpecialBranchID` VARCHAR(50), IN `SpecialBranchName` VARCHAR(255), IN `BranchID` VARCHAR(50), IN `CreatedBy` VARCHAR(255), IN `LearningLevel` INT, IN `SpecialBranchShortName` VARCHAR(255), IN `SpecialBranchNameEn` VARCHAR(255), IN `OrderIndex` INT)
BEGIN
  INSERT INTO `SIM_SpecialBranch` (`SpecialBranchID`, `SpecialBranchName`, `SpecialBranchShortName`, `BranchID`, `CreatedBy`, `CreatedAt`, `LearningLevel`, `SpecialBranchNameEn`, `OrderIndex`)
  VALUES (`SpecialBranchID`, `SpecialBranchName`, `SpecialBranchShortName`, `BranchID`, `CreatedBy`, NOW(), `LearningLevel`, `SpecialBranchNameEn`, `OrderIndex`);
  SELECT `SpecialBranchID` AS `SpecialBranchID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_SpecialBranch_Update`(IN `SpecialBranchID` VARCHAR(50), IN `SpecialBranchName` VARCHAR(255), IN `BranchID` VARCHAR(50), IN `ModifiedBy` VARCHAR(255), IN `SpecialBranchShortName` VARCHAR(255), IN `LearningLevel` INT, IN `SpecialBranchNameEn` VARCHAR(255))
BEGIN
  UPDATE `SIM_SpecialBranch` a SET a.`SpecialBranchName` = `SpecialBranchName`, a.`BranchID` = `BranchID`, a.`ModifiedBy` = `ModifiedBy`, a.`ModifiedAt` = NOW(), a.`SpecialBranchShortName` = `SpecialBranchShortName`, a.`LearningLevel` = `LearningLevel`, a.`SpecialBranchNameEn` = `SpecialBranchNameEn`
  WHERE a.`SpecialBranchID` = `SpecialBranchID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_SpecialBranch_Delete`(IN `SpecialBranchID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_SpecialBranch` a WHERE a.`SpecialBranchID` = `SpecialBranchID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_SpecialBranch_Search`(IN `SpecialBranchID` VARCHAR(50), IN `SpecialBranchName` VARCHAR(255), IN `BranchID` VARCHAR(50), IN `SpecialBranchShortName` VARCHAR(255), IN `LearningLevel` INT, IN `SpecialBranchNameEn` VARCHAR(255), IN `OrderIndex` INT)
BEGIN
  SELECT a.*, b.`ScienceID` FROM `SIM_SpecialBranch` a
  LEFT JOIN `SIM_Branch` b ON b.`BranchID` = a.`BranchID`
  WHERE (`SpecialBranchID` IS NULL OR a.`SpecialBranchID` = `SpecialBranchID`)
    AND (`SpecialBranchName` IS NULL OR a.`SpecialBranchName` LIKE CONCAT('%', `SpecialBranchName`, '%'))
    AND (`BranchID` IS NULL OR a.`BranchID` = `BranchID`)
    AND (`SpecialBranchShortName` IS NULL OR a.`SpecialBranchShortName` LIKE CONCAT('%', `SpecialBranchShortName`, '%'))
    AND (`LearningLevel` IS NULL OR a.`LearningLevel` = `LearningLevel`)
    AND (`SpecialBranchNameEn` IS NULL OR a.`SpecialBranchNameEn` LIKE CONCAT('%', `SpecialBranchNameEn`, '%'))
    AND (`OrderIndex` IS NULL OR a.`OrderIndex` = `OrderIndex`)
  ORDER BY a.`SpecialBranchID`;
END$$

-- SIM_SpecialBranch_Subject (SIM_SpecialBranch_Subject, SIM_SpecialBranch_SubjectDAO)
CREATE OR REPLACE PROCEDURE `SIM_SpecialBranch_Subject_Get`(IN `SpecialBranchSubjectID` INT)
BEGIN
  SELECT a.* FROM `SIM_SpecialBranch_Subject` a WHERE a.`SpecialBranchSubjectID` = `SpecialBranchSubjectID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_SpecialBranch_Subject_GetAll`()
BEGIN
  SELECT a.* FROM `SIM_SpecialBranch_Subject` a ORDER BY a.`SpecialBranchSubjectID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_SpecialBranch_Subject_Add`(IN `Semester` INT, IN `Year` INT, IN `SpecialBranchID` VARCHAR(50), IN `TrainingLevelID` VARCHAR(50), IN `TrainingType` VARCHAR(255), IN `SubjectID` VARCHAR(50), IN `Mark1Number` INT, IN `Mark2Number` INT, IN `TheoryFee` INT, IN `PracticeFee` INT, IN `TotalFee` INT, IN `CreatedBy` VARCHAR(255), IN `CourseID` VARCHAR(50), IN `TheoryQuantity` INT, IN `PracticeQuantity` INT, IN `TestQuantity` INT, IN `UnitText` INT, IN `ExamWeek` INT, IN `SpecialBranchSubjectID` INT)
BEGIN
  INSERT INTO `SIM_SpecialBranch_Subject` (`SpecialBranchSubjectID`, `Semester`, `Year`, `SpecialBranchID`, `TrainingLevelID`, `TrainingType`, `CourseID`, `SubjectID`, `TheoryQuantity`, `PracticeQuantity`, `TestQuantity`, `UnitText`, `ExamWeek`, `TheoryFee`, `PracticeFee`, `TotalFee`, `CreatedBy`, `CreatedAt`, `Mark1Number`, `Mark2Number`)
  VALUES (`SpecialBranchSubjectID`, `Semester`, `Year`, `SpecialBranchID`, `TrainingLevelID`, `TrainingType`, `CourseID`, `SubjectID`, `TheoryQuantity`, `PracticeQuantity`, `TestQuantity`, `UnitText`, `ExamWeek`, `TheoryFee`, `PracticeFee`, `TotalFee`, `CreatedBy`, NOW(), `Mark1Number`, `Mark2Number`);
  SELECT IFNULL(`SpecialBranchSubjectID`, LAST_INSERT_ID()) AS `SpecialBranchSubjectID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_SpecialBranch_Subject_Update`(IN `SpecialBranchSubjectID` INT, IN `Semester` INT, IN `Year` INT, IN `SpecialBranchID` VARCHAR(50), IN `TrainingLevelID` VARCHAR(50), IN `TrainingType` VARCHAR(255), IN `CourseID` VARCHAR(50), IN `SubjectID` VARCHAR(50), IN `TheoryQuantity` INT, IN `PracticeQuantity` INT, IN `TestQuantity` INT, IN `UnitText` INT, IN `ExamWeek` INT, IN `Mark1Number` INT, IN `Mark2Number` INT, IN `TheoryFee` INT, IN `PracticeFee` INT, IN `TotalFee` INT, IN `ModifiedBy` VARCHAR(255))
BEGIN
  UPDATE `SIM_SpecialBranch_Subject` a SET a.`Semester` = `Semester`, a.`Year` = `Year`, a.`SpecialBranchID` = `SpecialBranchID`, a.`TrainingLevelID` = `TrainingLevelID`, a.`TrainingType` = `TrainingType`, a.`CourseID` = `CourseID`, a.`SubjectID` = `SubjectID`, a.`TheoryQuantity` = `TheoryQuantity`, a.`PracticeQuantity` = `PracticeQuantity`, a.`TestQuantity` = `TestQuantity`, a.`UnitText` = `UnitText`, a.`ExamWeek` = `ExamWeek`, a.`Mark1Number` = `Mark1Number`, a.`Mark2Number` = `Mark2Number`, a.`TheoryFee` = `TheoryFee`, a.`PracticeFee` = `PracticeFee`, a.`TotalFee` = `TotalFee`, a.`ModifiedBy` = `ModifiedBy`, a.`ModifiedAt` = NOW()
  WHERE a.`SpecialBranchSubjectID` = `SpecialBranchSubjectID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_SpecialBranch_Subject_Delete`(IN `SpecialBranchSubjectID` INT)
BEGIN
  DELETE a FROM `SIM_SpecialBranch_Subject` a WHERE a.`SpecialBranchSubjectID` = `SpecialBranchSubjectID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_SpecialBranch_Subject_Search`(IN `SpecialBranchSubjectID` INT, IN `Semester` INT, IN `Year` INT, IN `SpecialBranchID` VARCHAR(50), IN `TrainingLevelID` VARCHAR(50), IN `TrainingType` VARCHAR(255), IN `CourseID` VARCHAR(50), IN `SubjectID` VARCHAR(50), IN `TheoryQuantity` INT, IN `PracticeQuantity` INT, IN `TestQuantity` INT, IN `UnitText` INT, IN `ExamWeek` INT, IN `Mark1Number` INT, IN `Mark2Number` INT, IN `TheoryFee` INT, IN `PracticeFee` INT, IN `TotalFee` INT)
BEGIN
  -- Order, the year/semester cells (Semester + semester + year) and IsIgnoreAuto are filled by
  -- frmSpecialBranch_SubjectDetail (TrainingPlan); JSON_TABLE types IsIgnoreAuto TINYINT(1), read as bool.
  SELECT a.*, j1.`SubjectName` AS `SubjectName`, CAST(NULL AS SIGNED) AS `Order`,
    CAST(NULL AS SIGNED) AS `Semester11`, CAST(NULL AS SIGNED) AS `Semester21`, CAST(NULL AS SIGNED) AS `Semester12`,
    CAST(NULL AS SIGNED) AS `Semester22`, CAST(NULL AS SIGNED) AS `Semester13`, CAST(NULL AS SIGNED) AS `Semester23`,
    CAST(NULL AS SIGNED) AS `Semester14`, CAST(NULL AS SIGNED) AS `Semester24`, CAST(NULL AS SIGNED) AS `Semester15`,
    CAST(NULL AS SIGNED) AS `Semester25`, fi.`b` AS `IsIgnoreAuto` FROM `SIM_SpecialBranch_Subject` a
  LEFT JOIN `SIM_Subject` j1 ON j1.`SubjectID` = a.`SubjectID`
  JOIN JSON_TABLE('[0,1]', '$[*]' COLUMNS (`b` TINYINT(1) PATH '$')) fi ON fi.`b` = 0
  WHERE (`SpecialBranchSubjectID` IS NULL OR a.`SpecialBranchSubjectID` = `SpecialBranchSubjectID`)
    AND (`Semester` IS NULL OR a.`Semester` = `Semester`)
    AND (`Year` IS NULL OR a.`Year` = `Year`)
    AND (`SpecialBranchID` IS NULL OR a.`SpecialBranchID` = `SpecialBranchID`)
    AND (`TrainingLevelID` IS NULL OR a.`TrainingLevelID` = `TrainingLevelID`)
    AND (`TrainingType` IS NULL OR a.`TrainingType` LIKE CONCAT('%', `TrainingType`, '%'))
    AND (`CourseID` IS NULL OR a.`CourseID` = `CourseID`)
    AND (`SubjectID` IS NULL OR a.`SubjectID` = `SubjectID`)
    AND (`TheoryQuantity` IS NULL OR a.`TheoryQuantity` = `TheoryQuantity`)
    AND (`PracticeQuantity` IS NULL OR a.`PracticeQuantity` = `PracticeQuantity`)
    AND (`TestQuantity` IS NULL OR a.`TestQuantity` = `TestQuantity`)
    AND (`UnitText` IS NULL OR a.`UnitText` = `UnitText`)
    AND (`ExamWeek` IS NULL OR a.`ExamWeek` = `ExamWeek`)
    AND (`Mark1Number` IS NULL OR a.`Mark1Number` = `Mark1Number`)
    AND (`Mark2Number` IS NULL OR a.`Mark2Number` = `Mark2Number`)
    AND (`TheoryFee` IS NULL OR a.`TheoryFee` = `TheoryFee`)
    AND (`PracticeFee` IS NULL OR a.`PracticeFee` = `PracticeFee`)
    AND (`TotalFee` IS NULL OR a.`TotalFee` = `TotalFee`)
  ORDER BY a.`SpecialBranchSubjectID`;
END$$

-- SIM_SpecialBranch_Subject_BeforeSubject (SIM_SpecialBranch_Subject_BeforeSubject, SIM_SpecialBranch_Subject_BeforeSubjectDAO)
CREATE OR REPLACE PROCEDURE `SIM_SpecialBranch_Subject_BeforeSubject_Get`(IN `SpecialBranchSubjectID` INT, IN `SubjectID` VARCHAR(50))
BEGIN
  SELECT a.* FROM `SIM_SpecialBranch_Subject_BeforeSubject` a WHERE a.`SpecialBranchSubjectID` = `SpecialBranchSubjectID` AND a.`SubjectID` = `SubjectID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_SpecialBranch_Subject_BeforeSubject_GetAll`()
BEGIN
  SELECT a.* FROM `SIM_SpecialBranch_Subject_BeforeSubject` a ORDER BY a.`SpecialBranchSubjectID`, a.`SubjectID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_SpecialBranch_Subject_BeforeSubject_Add`(IN `SpecialBranchSubjectID` INT, IN `SubjectID` VARCHAR(50))
BEGIN
  INSERT INTO `SIM_SpecialBranch_Subject_BeforeSubject` (`SpecialBranchSubjectID`, `SubjectID`)
  VALUES (`SpecialBranchSubjectID`, `SubjectID`);
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_SpecialBranch_Subject_BeforeSubject_Update`(IN `SpecialBranchSubjectID` INT, IN `SubjectID` VARCHAR(50))
BEGIN
  SELECT COUNT(*) FROM `SIM_SpecialBranch_Subject_BeforeSubject` a WHERE a.`SpecialBranchSubjectID` = `SpecialBranchSubjectID` AND a.`SubjectID` = `SubjectID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_SpecialBranch_Subject_BeforeSubject_Delete`(IN `SpecialBranchSubjectID` INT, IN `SubjectID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_SpecialBranch_Subject_BeforeSubject` a WHERE a.`SpecialBranchSubjectID` = `SpecialBranchSubjectID` AND a.`SubjectID` = `SubjectID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_SpecialBranch_Subject_BeforeSubject_Search`(IN `SpecialBranchSubjectID` INT, IN `SubjectID` VARCHAR(50))
BEGIN
  SELECT a.*, j1.`SubjectName` AS `SubjectName` FROM `SIM_SpecialBranch_Subject_BeforeSubject` a
  LEFT JOIN `SIM_Subject` j1 ON j1.`SubjectID` = a.`SubjectID`
  WHERE (`SpecialBranchSubjectID` IS NULL OR a.`SpecialBranchSubjectID` = `SpecialBranchSubjectID`)
    AND (`SubjectID` IS NULL OR a.`SubjectID` = `SubjectID`)
  ORDER BY a.`SpecialBranchSubjectID`, a.`SubjectID`;
END$$

-- SIM_Subject (SIM_subject, SIM_subjectDAO)
CREATE OR REPLACE PROCEDURE `SIM_Subject_Get`(IN `SubjectID` VARCHAR(50))
BEGIN
  SELECT a.* FROM `SIM_Subject` a WHERE a.`SubjectID` = `SubjectID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Subject_GetAll`()
BEGIN
  SELECT a.* FROM `SIM_Subject` a ORDER BY a.`SubjectID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Subject_Add`(IN `SubjectID` VARCHAR(50), IN `SubjectName` VARCHAR(255), IN `SubjectShortName` VARCHAR(255), IN `SubjectGroupID` VARCHAR(50), IN `TheoryQuantity` INT, IN `PracticeQuantity` INT, IN `UnitText` INT, IN `TheoryRoomType` INT, IN `PracticeRoomType` INT, IN `SubjectType` INT, IN `SubjectKind` INT, IN `AllowScheduling` TINYINT(1), IN `IsPacingDay` TINYINT(1), IN `IsMorning` TINYINT(1), IN `IsEvening` TINYINT(1), IN `IsNight` TINYINT(1), IN `IsTeachingAtOutSchool` TINYINT(1), IN `MinuteOfLession` INT, IN `SubjectSet` INT, IN `AllowTestScheduling` TINYINT(1), IN `SpecialType` INT, IN `Mark1Number` INT, IN `Mark2Number` INT, IN `CreatedBy` VARCHAR(255), IN `TestQuantity` INT, IN `SetType` VARCHAR(255), IN `QuantityGroupForSession` VARCHAR(255), IN `MinuteOfTheoryTest` INT, IN `MinuteOfPracticeTest` INT, IN `PracticeQuantityRatio` DOUBLE, IN `LearningLevel` INT, IN `IsTextMark` TINYINT(1), IN `IsPractice` TINYINT(1), IN `TheoryRatio` INT, IN `PracticeRatio` INT, IN `IsOnlyForScheduling` TINYINT(1), IN `OrderIndex` INT, IN `TSubjectID` BIGINT, IN `RequestMinMark` DOUBLE)
BEGIN
  INSERT INTO `SIM_Subject` (`SubjectID`, `SubjectName`, `SubjectShortName`, `SubjectGroupID`, `TheoryQuantity`, `PracticeQuantity`, `TestQuantity`, `UnitText`, `SetType`, `TheoryRoomType`, `PracticeRoomType`, `SubjectType`, `SubjectKind`, `QuantityGroupForSession`, `AllowScheduling`, `IsPacingDay`, `IsMorning`, `IsEvening`, `IsNight`, `IsTeachingAtOutSchool`, `MinuteOfLession`, `SubjectSet`, `AllowTestScheduling`, `MinuteOfTheoryTest`, `MinuteOfPracticeTest`, `SpecialType`, `CreatedBy`, `CreatedAt`, `Mark1Number`, `Mark2Number`, `PracticeQuantityRatio`, `LearningLevel`, `IsTextMark`, `IsPractice`, `TheoryRatio`, `PracticeRatio`, `OrderIndex`, `IsOnlyForScheduling`, `TSubjectID`, `RequestMinMark`)
  VALUES (`SubjectID`, `SubjectName`, `SubjectShortName`, `SubjectGroupID`, `TheoryQuantity`, `PracticeQuantity`, `TestQuantity`, `UnitText`, `SetType`, `TheoryRoomType`, `PracticeRoomType`, `SubjectType`, `SubjectKind`, `QuantityGroupForSession`, `AllowScheduling`, `IsPacingDay`, `IsMorning`, `IsEvening`, `IsNight`, `IsTeachingAtOutSchool`, `MinuteOfLession`, `SubjectSet`, `AllowTestScheduling`, `MinuteOfTheoryTest`, `MinuteOfPracticeTest`, `SpecialType`, `CreatedBy`, NOW(), `Mark1Number`, `Mark2Number`, `PracticeQuantityRatio`, `LearningLevel`, `IsTextMark`, `IsPractice`, `TheoryRatio`, `PracticeRatio`, `OrderIndex`, `IsOnlyForScheduling`, `TSubjectID`, `RequestMinMark`);
  SELECT `SubjectID` AS `SubjectID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Subject_Update`(IN `SubjectID` VARCHAR(50), IN `SubjectName` VARCHAR(255), IN `SubjectShortName` VARCHAR(255), IN `SubjectGroupID` VARCHAR(50), IN `TheoryQuantity` INT, IN `PracticeQuantity` INT, IN `TestQuantity` INT, IN `UnitText` INT, IN `SetType` VARCHAR(255), IN `TheoryRoomType` INT, IN `PracticeRoomType` INT, IN `SubjectType` INT, IN `SubjectKind` INT, IN `QuantityGroupForSession` VARCHAR(255), IN `AllowScheduling` TINYINT(1), IN `IsPacingDay` TINYINT(1), IN `IsMorning` TINYINT(1), IN `IsEvening` TINYINT(1), IN `IsNight` TINYINT(1), IN `IsTeachingAtOutSchool` TINYINT(1), IN `MinuteOfLession` INT, IN `SubjectSet` INT, IN `AllowTestScheduling` TINYINT(1), IN `MinuteOfTheoryTest` INT, IN `MinuteOfPracticeTest` INT, IN `SpecialType` INT, IN `Mark1Number` INT, IN `Mark2Number` INT, IN `PracticeQuantityRatio` DOUBLE, IN `LearningLevel` INT, IN `IsTextMark` TINYINT(1), IN `IsPractice` TINYINT(1), IN `TheoryRatio` INT, IN `PracticeRatio` INT, IN `IsOnlyForScheduling` TINYINT(1), IN `ModifiedBy` VARCHAR(255))
BEGIN
  UPDATE `SIM_Subject` a SET a.`SubjectName` = `SubjectName`, a.`SubjectShortName` = `SubjectShortName`, a.`SubjectGroupID` = `SubjectGroupID`, a.`TheoryQuantity` = `TheoryQuantity`, a.`PracticeQuantity` = `PracticeQuantity`, a.`TestQuantity` = `TestQuantity`, a.`UnitText` = `UnitText`, a.`SetType` = `SetType`, a.`TheoryRoomType` = `TheoryRoomType`, a.`PracticeRoomType` = `PracticeRoomType`, a.`SubjectType` = `SubjectType`, a.`SubjectKind` = `SubjectKind`, a.`QuantityGroupForSession` = `QuantityGroupForSession`, a.`AllowScheduling` = `AllowScheduling`, a.`IsPacingDay` = `IsPacingDay`, a.`IsMorning` = `IsMorning`, a.`IsEvening` = `IsEvening`, a.`IsNight` = `IsNight`, a.`IsTeachingAtOutSchool` = `IsTeachingAtOutSchool`, a.`MinuteOfLession` = `MinuteOfLession`, a.`SubjectSet` = `SubjectSet`, a.`AllowTestScheduling` = `AllowTestScheduling`, a.`MinuteOfTheoryTest` = `MinuteOfTheoryTest`, a.`MinuteOfPracticeTest` = `MinuteOfPracticeTest`, a.`SpecialType` = `SpecialType`, a.`Mark1Number` = `Mark1Number`, a.`Mark2Number` = `Mark2Number`, a.`PracticeQuantityRatio` = `PracticeQuantityRatio`, a.`LearningLevel` = `LearningLevel`, a.`IsTextMark` = `IsTextMark`, a.`IsPractice` = `IsPractice`, a.`TheoryRatio` = `TheoryRatio`, a.`PracticeRatio` = `PracticeRatio`, a.`IsOnlyForScheduling` = `IsOnlyForScheduling`, a.`ModifiedBy` = `ModifiedBy`, a.`ModifiedAt` = NOW()
  WHERE a.`SubjectID` = `SubjectID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Subject_Delete`(IN `SubjectID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_Subject` a WHERE a.`SubjectID` = `SubjectID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Subject_Search`(IN `SubjectID` VARCHAR(50), IN `SubjectName` VARCHAR(255), IN `SubjectShortName` VARCHAR(255), IN `SubjectGroupID` VARCHAR(50), IN `TheoryQuantity` INT, IN `PracticeQuantity` INT, IN `TestQuantity` INT, IN `UnitText` INT, IN `SetType` VARCHAR(255), IN `TheoryRoomType` INT, IN `PracticeRoomType` INT, IN `SubjectType` INT, IN `SubjectKind` INT, IN `QuantityGroupForSession` VARCHAR(255), IN `AllowScheduling` TINYINT(1), IN `IsPacingDay` TINYINT(1), IN `IsMorning` TINYINT(1), IN `IsEvening` TINYINT(1), IN `IsNight` TINYINT(1), IN `IsTeachingAtOutSchool` TINYINT(1), IN `MinuteOfLession` INT, IN `SubjectSet` INT, IN `AllowTestScheduling` TINYINT(1), IN `MinuteOfTheoryTest` INT, IN `MinuteOfPracticeTest` INT, IN `SpecialType` INT, IN `Mark1Number` INT, IN `Mark2Number` INT, IN `PracticeQuantityRatio` DOUBLE, IN `LearningLevel` INT, IN `IsTextMark` TINYINT(1), IN `IsPractice` TINYINT(1), IN `TheoryRatio` INT, IN `PracticeRatio` INT, IN `IsOnlyForScheduling` TINYINT(1), IN `OrderIndex` INT, IN `TSubjectID` BIGINT, IN `RequestMinMark` DOUBLE)
BEGIN
  SELECT a.* FROM `SIM_Subject` a
  WHERE (`SubjectID` IS NULL OR a.`SubjectID` = `SubjectID`)
    AND (`SubjectName` IS NULL OR a.`SubjectName` LIKE CONCAT('%', `SubjectName`, '%'))
    AND (`SubjectShortName` IS NULL OR a.`SubjectShortName` LIKE CONCAT('%', `SubjectShortName`, '%'))
    AND (`SubjectGroupID` IS NULL OR a.`SubjectGroupID` = `SubjectGroupID`)
    AND (`TheoryQuantity` IS NULL OR a.`TheoryQuantity` = `TheoryQuantity`)
    AND (`PracticeQuantity` IS NULL OR a.`PracticeQuantity` = `PracticeQuantity`)
    AND (`TestQuantity` IS NULL OR a.`TestQuantity` = `TestQuantity`)
    AND (`UnitText` IS NULL OR a.`UnitText` = `UnitText`)
    AND (`SetType` IS NULL OR a.`SetType` LIKE CONCAT('%', `SetType`, '%'))
    AND (`TheoryRoomType` IS NULL OR a.`TheoryRoomType` = `TheoryRoomType`)
    AND (`PracticeRoomType` IS NULL OR a.`PracticeRoomType` = `PracticeRoomType`)
    AND (`SubjectType` IS NULL OR a.`SubjectType` = `SubjectType`)
    AND (`SubjectKind` IS NULL OR a.`SubjectKind` = `SubjectKind`)
    AND (`QuantityGroupForSession` IS NULL OR a.`QuantityGroupForSession` LIKE CONCAT('%', `QuantityGroupForSession`, '%'))
    AND (`AllowScheduling` IS NULL OR a.`AllowScheduling` = `AllowScheduling`)
    AND (`IsPacingDay` IS NULL OR a.`IsPacingDay` = `IsPacingDay`)
    AND (`IsMorning` IS NULL OR a.`IsMorning` = `IsMorning`)
    AND (`IsEvening` IS NULL OR a.`IsEvening` = `IsEvening`)
    AND (`IsNight` IS NULL OR a.`IsNight` = `IsNight`)
    AND (`IsTeachingAtOutSchool` IS NULL OR a.`IsTeachingAtOutSchool` = `IsTeachingAtOutSchool`)
    AND (`MinuteOfLession` IS NULL OR a.`MinuteOfLession` = `MinuteOfLession`)
    AND (`SubjectSet` IS NULL OR a.`SubjectSet` = `SubjectSet`)
    AND (`AllowTestScheduling` IS NULL OR a.`AllowTestScheduling` = `AllowTestScheduling`)
    AND (`MinuteOfTheoryTest` IS NULL OR a.`MinuteOfTheoryTest` = `MinuteOfTheoryTest`)
    AND (`MinuteOfPracticeTest` IS NULL OR a.`MinuteOfPracticeTest` = `MinuteOfPracticeTest`)
    AND (`SpecialType` IS NULL OR a.`SpecialType` = `SpecialType`)
    AND (`Mark1Number` IS NULL OR a.`Mark1Number` = `Mark1Number`)
    AND (`Mark2Number` IS NULL OR a.`Mark2Number` = `Mark2Number`)
    AND (`PracticeQuantityRatio` IS NULL OR a.`PracticeQuantityRatio` = `PracticeQuantityRatio`)
    AND (`LearningLevel` IS NULL OR a.`LearningLevel` = `LearningLevel`)
    AND (`IsTextMark` IS NULL OR a.`IsTextMark` = `IsTextMark`)
    AND (`IsPractice` IS NULL OR a.`IsPractice` = `IsPractice`)
    AND (`TheoryRatio` IS NULL OR a.`TheoryRatio` = `TheoryRatio`)
    AND (`PracticeRatio` IS NULL OR a.`PracticeRatio` = `PracticeRatio`)
    AND (`IsOnlyForScheduling` IS NULL OR a.`IsOnlyForScheduling` = `IsOnlyForScheduling`)
    AND (`OrderIndex` IS NULL OR a.`OrderIndex` = `OrderIndex`)
    AND (`TSubjectID` IS NULL OR a.`TSubjectID` = `TSubjectID`)
    AND (`RequestMinMark` IS NULL OR a.`RequestMinMark` = `RequestMinMark`)
  ORDER BY a.`SubjectID`;
END$$

-- SIM_SubjectGroup (SIM_SubjectGroup, SIM_SubjectGroupDAO)
CREATE OR REPLACE PROCEDURE `SIM_SubjectGroup_Get`(IN `SubjectGroupID` VARCHAR(50))
BEGIN
  SELECT a.* FROM `SIM_SubjectGroup` a WHERE a.`SubjectGroupID` = `SubjectGroupID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_SubjectGroup_GetAll`()
BEGIN
  SELECT a.* FROM `SIM_SubjectGroup` a ORDER BY a.`SubjectGroupID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_SubjectGroup_Add`(IN `SubjectGroupID` VARCHAR(50), IN `SubjectGroupName` VARCHAR(255), IN `ScienceID` VARCHAR(50), IN `CreatedBy` VARCHAR(255))
BEGIN
  INSERT INTO `SIM_SubjectGroup` (`SubjectGroupID`, `SubjectGroupName`, `ScienceID`, `CreatedBy`, `CreatedAt`)
  VALUES (`SubjectGroupID`, `SubjectGroupName`, `ScienceID`, `CreatedBy`, NOW());
  SELECT `SubjectGroupID` AS `SubjectGroupID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_SubjectGroup_Update`(IN `SubjectGroupID` VARCHAR(50), IN `SubjectGroupName` VARCHAR(255), IN `ScienceID` VARCHAR(50), IN `ModifiedBy` VARCHAR(255))
BEGIN
  UPDATE `SIM_SubjectGroup` a SET a.`SubjectGroupName` = `SubjectGroupName`, a.`ScienceID` = `ScienceID`, a.`ModifiedBy` = `ModifiedBy`, a.`ModifiedAt` = NOW()
  WHERE a.`SubjectGroupID` = `SubjectGroupID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_SubjectGroup_Delete`(IN `SubjectGroupID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_SubjectGroup` a WHERE a.`SubjectGroupID` = `SubjectGroupID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_SubjectGroup_Search`(IN `SubjectGroupID` VARCHAR(50), IN `SubjectGroupName` VARCHAR(255), IN `ScienceID` VARCHAR(50))
BEGIN
  SELECT a.* FROM `SIM_SubjectGroup` a
  WHERE (`SubjectGroupID` IS NULL OR a.`SubjectGroupID` = `SubjectGroupID`)
    AND (`SubjectGroupName` IS NULL OR a.`SubjectGroupName` LIKE CONCAT('%', `SubjectGroupName`, '%'))
    AND (`ScienceID` IS NULL OR a.`ScienceID` = `ScienceID`)
  ORDER BY a.`SubjectGroupID`;
END$$

-- SIM_Subject_Room (SIM_Subject_Room, SIM_Subject_RoomDAO)
CREATE OR REPLACE PROCEDURE `SIM_Subject_Room_Get`(IN `SubjectRoomID` INT)
BEGIN
  SELECT a.* FROM `SIM_Subject_Room` a WHERE a.`SubjectRoomID` = `SubjectRoomID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Subject_Room_GetAll`()
BEGIN
  SELECT a.* FROM `SIM_Subject_Room` a ORDER BY a.`SubjectRoomID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Subject_Room_Add`(IN `SubjectID` VARCHAR(50), IN `RoomID` VARCHAR(50), IN `IsPractice` TINYINT(1))
BEGIN
  INSERT INTO `SIM_Subject_Room` (`SubjectID`, `RoomID`, `IsPractice`)
  VALUES (`SubjectID`, `RoomID`, `IsPractice`);
  SELECT LAST_INSERT_ID() AS `SubjectRoomID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Subject_Room_Update`(IN `SubjectRoomID` INT, IN `SubjectID` VARCHAR(50), IN `RoomID` VARCHAR(50), IN `IsPractice` TINYINT(1))
BEGIN
  UPDATE `SIM_Subject_Room` a SET a.`SubjectID` = `SubjectID`, a.`RoomID` = `RoomID`, a.`IsPractice` = `IsPractice`
  WHERE a.`SubjectRoomID` = `SubjectRoomID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Subject_Room_Delete`(IN `SubjectRoomID` INT)
BEGIN
  DELETE a FROM `SIM_Subject_Room` a WHERE a.`SubjectRoomID` = `SubjectRoomID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Subject_Room_Search`(IN `SubjectRoomID` INT, IN `SubjectID` VARCHAR(50), IN `RoomID` VARCHAR(50), IN `IsPractice` TINYINT(1))
BEGIN
  SELECT a.*, j1.`SubjectName` AS `SubjectName`, j2.`RoomName` AS `RoomName` FROM `SIM_Subject_Room` a
  LEFT JOIN `SIM_Subject` j1 ON j1.`SubjectID` = a.`SubjectID`
  LEFT JOIN `SIM_Room` j2 ON j2.`RoomID` = a.`RoomID`
  WHERE (`SubjectRoomID` IS NULL OR a.`SubjectRoomID` = `SubjectRoomID`)
    AND (`SubjectID` IS NULL OR a.`SubjectID` = `SubjectID`)
    AND (`RoomID` IS NULL OR a.`RoomID` = `RoomID`)
    AND (`IsPractice` IS NULL OR a.`IsPractice` = `IsPractice`)
  ORDER BY a.`SubjectRoomID`;
END$$

-- SIM_SummaryPlan (SIM_SummaryPlan, SIM_SummaryPlanDAO)
CREATE OR REPLACE PROCEDURE `SIM_SummaryPlan_Get`(IN `YearID` INT, IN `ClassID` VARCHAR(50), IN `FromWeek` INT, IN `PlanStatusID` INT)
BEGIN
  SELECT a.* FROM `SIM_SummaryPlan` a WHERE a.`YearID` = `YearID` AND a.`ClassID` = `ClassID` AND a.`FromWeek` = `FromWeek` AND a.`PlanStatusID` = `PlanStatusID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_SummaryPlan_GetAll`()
BEGIN
  SELECT a.* FROM `SIM_SummaryPlan` a ORDER BY a.`YearID`, a.`ClassID`, a.`FromWeek`, a.`PlanStatusID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_SummaryPlan_Add`(IN `YearID` INT, IN `ClassID` VARCHAR(50), IN `FromWeek` INT, IN `PlanStatusID` INT, IN `CreatedBy` VARCHAR(255), IN `ToWeek` INT)
BEGIN
  INSERT INTO `SIM_SummaryPlan` (`YearID`, `ClassID`, `FromWeek`, `ToWeek`, `PlanStatusID`, `CreatedBy`, `CreatedAt`)
  VALUES (`YearID`, `ClassID`, `FromWeek`, `ToWeek`, `PlanStatusID`, `CreatedBy`, NOW());
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_SummaryPlan_Update`(IN `YearID` INT, IN `ClassID` VARCHAR(50), IN `FromWeek` INT, IN `PlanStatusID` INT, IN `ToWeek` INT, IN `ModifiedBy` VARCHAR(255))
BEGIN
  UPDATE `SIM_SummaryPlan` a SET a.`ToWeek` = `ToWeek`, a.`ModifiedBy` = `ModifiedBy`, a.`ModifiedAt` = NOW()
  WHERE a.`YearID` = `YearID` AND a.`ClassID` = `ClassID` AND a.`FromWeek` = `FromWeek` AND a.`PlanStatusID` = `PlanStatusID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_SummaryPlan_Delete`(IN `YearID` INT, IN `ClassID` VARCHAR(50), IN `FromWeek` INT, IN `PlanStatusID` INT)
BEGIN
  DELETE a FROM `SIM_SummaryPlan` a WHERE a.`YearID` = `YearID` AND a.`ClassID` = `ClassID` AND a.`FromWeek` = `FromWeek` AND a.`PlanStatusID` = `PlanStatusID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_SummaryPlan_Search`(IN `YearID` INT, IN `ClassID` VARCHAR(50), IN `FromWeek` INT, IN `ToWeek` INT, IN `PlanStatusID` INT)
BEGIN
  SELECT a.* FROM `SIM_SummaryPlan` a
  WHERE (`YearID` IS NULL OR a.`YearID` = `YearID`)
    AND (`ClassID` IS NULL OR a.`ClassID` = `ClassID`)
    AND (`FromWeek` IS NULL OR a.`FromWeek` = `FromWeek`)
    AND (`ToWeek` IS NULL OR a.`ToWeek` = `ToWeek`)
    AND (`PlanStatusID` IS NULL OR a.`PlanStatusID` = `PlanStatusID`)
  ORDER BY a.`YearID`, a.`ClassID`, a.`FromWeek`, a.`PlanStatusID`;
END$$

-- SIM_Teacher (SIM_Teacher, SIM_TeacherDAO)
CREATE OR REPLACE PROCEDURE `SIM_Teacher_Get`(IN `TeacherID` VARCHAR(50))
BEGIN
  SELECT a.*, a.`CreatedUser` AS `CreatedBy`, a.`CreatedDate` AS `CreatedAt`, a.`UpdatedUser` AS `ModifiedBy`, a.`UpdatedDate` AS `ModifiedAt` FROM `SIM_Teacher` a WHERE a.`TeacherID` = `TeacherID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Teacher_GetAll`()
BEGIN
  SELECT a.*, a.`CreatedUser` AS `CreatedBy`, a.`CreatedDate` AS `CreatedAt`, a.`UpdatedUser` AS `ModifiedBy`, a.`UpdatedDate` AS `ModifiedAt` FROM `SIM_Teacher` a ORDER BY a.`TeacherID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Teacher_Add`(IN `TeacherID` VARCHAR(50), IN `TeacherFirstName` VARCHAR(255), IN `TeacherLastName` VARCHAR(255), IN `SubjectGroupID` VARCHAR(50), IN `TeacherTypeID` INT, IN `Status` INT, IN `AllowScheduling` TINYINT(1), IN `IsMorning` TINYINT(1), IN `IsEvening` TINYINT(1), IN `IsNight` TINYINT(1), IN `AllowTestScheduling` TINYINT(1), IN `Gender` TINYINT(1), IN `Party` INT, IN `CreatedBy` VARCHAR(255), IN `TeacherShortName` VARCHAR(255), IN `LevelA` VARCHAR(255), IN `LevelB` VARCHAR(255), IN `Email` VARCHAR(255), IN `Tel` VARCHAR(255), IN `MaxQuantityOfDay` INT, IN `MaxQuantityOfSession` INT, IN `MaxSessionOfDay` INT, IN `MaxTheoryQuantityOfSemester` INT, IN `MaxPracticeQuantityOfSemester` INT, IN `MinTheoryQuantityOfYear` INT, IN `MinPracticeQuantityOfYear` INT, IN `RatioMinQuantityOfYear` DOUBLE, IN `Description` TEXT, IN `BirthDateText` VARCHAR(255), IN `EthnicityID` VARCHAR(50), IN `ReligionID` VARCHAR(50), IN `OriginPlace` VARCHAR(255), IN `LiveAddress` VARCHAR(255), IN `DegreeTitleID` INT, IN `DegreeID` INT, IN `SpecialBranch` VARCHAR(255), IN `OtherSpecialBranch` VARCHAR(255), IN `TeachingLevel` VARCHAR(255), IN `ComputerLevel` VARCHAR(255), IN `ForeignLanguageLevel` VARCHAR(255), IN `PersonID` VARCHAR(50), IN `PersionIDDate` DATETIME, IN `PersionIDPlace` VARCHAR(255), IN `TaxCode` VARCHAR(255), IN `CreatedUser` VARCHAR(255))
BEGIN
  INSERT INTO `SIM_Teacher` (`TeacherID`, `TeacherFirstName`, `TeacherLastName`, `TeacherShortName`, `LevelA`, `LevelB`, `Email`, `Tel`, `TeacherTypeID`, `BirthDateText`, `PersonID`, `PersionIDDate`, `PersionIDPlace`, `Gender`, `EthnicityID`, `ReligionID`, `Party`, `OriginPlace`, `LiveAddress`, `DegreeTitleID`, `DegreeID`, `SpecialBranch`, `OtherSpecialBranch`, `TeachingLevel`, `ComputerLevel`, `ForeignLanguageLevel`, `TaxCode`, `Status`, `AllowScheduling`, `MaxQuantityOfDay`, `MaxQuantityOfSession`, `MaxSessionOfDay`, `MaxTheoryQuantityOfSemester`, `MaxPracticeQuantityOfSemester`, `MinTheoryQuantityOfYear`, `MinPracticeQuantityOfYear`, `RatioMinQuantityOfYear`, `IsMorning`, `IsEvening`, `IsNight`, `Description`, `AllowTestScheduling`, `CreatedDate`, `CreatedUser`, `SubjectGroupID`)
  VALUES (`TeacherID`, `TeacherFirstName`, `TeacherLastName`, `TeacherShortName`, `LevelA`, `LevelB`, `Email`, `Tel`, `TeacherTypeID`, `BirthDateText`, `PersonID`, `PersionIDDate`, `PersionIDPlace`, `Gender`, `EthnicityID`, `ReligionID`, `Party`, `OriginPlace`, `LiveAddress`, `DegreeTitleID`, `DegreeID`, `SpecialBranch`, `OtherSpecialBranch`, `TeachingLevel`, `ComputerLevel`, `ForeignLanguageLevel`, `TaxCode`, `Status`, `AllowScheduling`, `MaxQuantityOfDay`, `MaxQuantityOfSession`, `MaxSessionOfDay`, `MaxTheoryQuantityOfSemester`, `MaxPracticeQuantityOfSemester`, `MinTheoryQuantityOfYear`, `MinPracticeQuantityOfYear`, `RatioMinQuantityOfYear`, `IsMorning`, `IsEvening`, `IsNight`, `Description`, `AllowTestScheduling`, NOW(), COALESCE(`CreatedBy`, `CreatedUser`), `SubjectGroupID`);
  SELECT `TeacherID` AS `TeacherID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Teacher_Update`(IN `TeacherID` VARCHAR(50), IN `TeacherFirstName` VARCHAR(255), IN `TeacherLastName` VARCHAR(255), IN `TeacherShortName` VARCHAR(255), IN `SubjectGroupID` VARCHAR(50), IN `LevelA` VARCHAR(255), IN `LevelB` VARCHAR(255), IN `Email` VARCHAR(255), IN `Tel` VARCHAR(255), IN `TeacherTypeID` INT, IN `Status` INT, IN `AllowScheduling` TINYINT(1), IN `MaxQuantityOfDay` INT, IN `MaxQuantityOfSession` INT, IN `MaxSessionOfDay` INT, IN `MaxTheoryQuantityOfSemester` INT, IN `MaxPracticeQuantityOfSemester` INT, IN `MinTheoryQuantityOfYear` INT, IN `MinPracticeQuantityOfYear` INT, IN `RatioMinQuantityOfYear` DOUBLE, IN `IsMorning` TINYINT(1), IN `IsEvening` TINYINT(1), IN `IsNight` TINYINT(1), IN `Description` TEXT, IN `AllowTestScheduling` TINYINT(1), IN `BirthDateText` VARCHAR(255), IN `Gender` TINYINT(1), IN `EthnicityID` VARCHAR(50), IN `ReligionID` VARCHAR(50), IN `Party` INT, IN `OriginPlace` VARCHAR(255), IN `LiveAddress` VARCHAR(255), IN `DegreeTitleID` INT, IN `DegreeID` INT, IN `SpecialBranch` VARCHAR(255), IN `OtherSpecialBranch` VARCHAR(255), IN `TeachingLevel` VARCHAR(255), IN `ComputerLevel` VARCHAR(255), IN `ForeignLanguageLevel` VARCHAR(255), IN `ModifiedBy` VARCHAR(255))
BEGIN
  UPDATE `SIM_Teacher` a SET a.`TeacherFirstName` = `TeacherFirstName`, a.`TeacherLastName` = `TeacherLastName`, a.`TeacherShortName` = `TeacherShortName`, a.`SubjectGroupID` = `SubjectGroupID`, a.`LevelA` = `LevelA`, a.`LevelB` = `LevelB`, a.`Email` = `Email`, a.`Tel` = `Tel`, a.`TeacherTypeID` = `TeacherTypeID`, a.`Status` = `Status`, a.`AllowScheduling` = `AllowScheduling`, a.`MaxQuantityOfDay` = `MaxQuantityOfDay`, a.`MaxQuantityOfSession` = `MaxQuantityOfSession`, a.`MaxSessionOfDay` = `MaxSessionOfDay`, a.`MaxTheoryQuantityOfSemester` = `MaxTheoryQuantityOfSemester`, a.`MaxPracticeQuantityOfSemester` = `MaxPracticeQuantityOfSemester`, a.`MinTheoryQuantityOfYear` = `MinTheoryQuantityOfYear`, a.`MinPracticeQuantityOfYear` = `MinPracticeQuantityOfYear`, a.`RatioMinQuantityOfYear` = `RatioMinQuantityOfYear`, a.`IsMorning` = `IsMorning`, a.`IsEvening` = `IsEvening`, a.`IsNight` = `IsNight`, a.`Description` = `Description`, a.`AllowTestScheduling` = `AllowTestScheduling`, a.`BirthDateText` = `BirthDateText`, a.`Gender` = `Gender`, a.`EthnicityID` = `EthnicityID`, a.`ReligionID` = `ReligionID`, a.`Party` = `Party`, a.`OriginPlace` = `OriginPlace`, a.`LiveAddress` = `LiveAddress`, a.`DegreeTitleID` = `DegreeTitleID`, a.`DegreeID` = `DegreeID`, a.`SpecialBranch` = `SpecialBranch`, a.`OtherSpecialBranch` = `OtherSpecialBranch`, a.`TeachingLevel` = `TeachingLevel`, a.`ComputerLevel` = `ComputerLevel`, a.`ForeignLanguageLevel` = `ForeignLanguageLevel`, a.`UpdatedUser` = `ModifiedBy`, a.`UpdatedDate` = NOW()
  WHERE a.`TeacherID` = `TeacherID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Teacher_Delete`(IN `TeacherID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_Teacher` a WHERE a.`TeacherID` = `TeacherID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Teacher_Search`(IN `TeacherID` VARCHAR(50), IN `TeacherFirstName` VARCHAR(255), IN `TeacherLastName` VARCHAR(255), IN `TeacherShortName` VARCHAR(255), IN `SubjectGroupID` VARCHAR(50), IN `LevelA` VARCHAR(255), IN `LevelB` VARCHAR(255), IN `Email` VARCHAR(255), IN `Tel` VARCHAR(255), IN `TeacherTypeID` INT, IN `Status` INT, IN `AllowScheduling` TINYINT(1), IN `MaxQuantityOfDay` INT, IN `MaxQuantityOfSession` INT, IN `MaxSessionOfDay` INT, IN `MaxTheoryQuantityOfSemester` INT, IN `MaxPracticeQuantityOfSemester` INT, IN `MinTheoryQuantityOfYear` INT, IN `MinPracticeQuantityOfYear` INT, IN `RatioMinQuantityOfYear` DOUBLE, IN `IsMorning` TINYINT(1), IN `IsEvening` TINYINT(1), IN `IsNight` TINYINT(1), IN `Description` TEXT, IN `AllowTestScheduling` TINYINT(1), IN `BirthDateText` VARCHAR(255), IN `Gender` TINYINT(1), IN `EthnicityID` VARCHAR(50), IN `ReligionID` VARCHAR(50), IN `Party` INT, IN `OriginPlace` VARCHAR(255), IN `LiveAddress` VARCHAR(255), IN `DegreeTitleID` INT, IN `DegreeID` INT, IN `SpecialBranch` VARCHAR(255), IN `OtherSpecialBranch` VARCHAR(255), IN `TeachingLevel` VARCHAR(255), IN `ComputerLevel` VARCHAR(255), IN `ForeignLanguageLevel` VARCHAR(255), IN `PersonID` VARCHAR(50), IN `PersionIDDate` DATETIME, IN `PersionIDPlace` VARCHAR(255), IN `TaxCode` VARCHAR(255))
BEGIN
  SELECT a.*, a.`CreatedUser` AS `CreatedBy`, a.`CreatedDate` AS `CreatedAt`, a.`UpdatedUser` AS `ModifiedBy`, a.`UpdatedDate` AS `ModifiedAt`, CONCAT_WS(' ', a.`TeacherFirstName`, a.`TeacherLastName`) AS `FullName` FROM `SIM_Teacher` a
  WHERE (`TeacherID` IS NULL OR a.`TeacherID` = `TeacherID`)
    AND (`TeacherFirstName` IS NULL OR a.`TeacherFirstName` LIKE CONCAT('%', `TeacherFirstName`, '%'))
    AND (`TeacherLastName` IS NULL OR a.`TeacherLastName` LIKE CONCAT('%', `TeacherLastName`, '%'))
    AND (`TeacherShortName` IS NULL OR a.`TeacherShortName` LIKE CONCAT('%', `TeacherShortName`, '%'))
    AND (`SubjectGroupID` IS NULL OR a.`SubjectGroupID` = `SubjectGroupID`)
    AND (`LevelA` IS NULL OR a.`LevelA` LIKE CONCAT('%', `LevelA`, '%'))
    AND (`LevelB` IS NULL OR a.`LevelB` LIKE CONCAT('%', `LevelB`, '%'))
    AND (`Email` IS NULL OR a.`Email` LIKE CONCAT('%', `Email`, '%'))
    AND (`Tel` IS NULL OR a.`Tel` LIKE CONCAT('%', `Tel`, '%'))
    AND (`TeacherTypeID` IS NULL OR a.`TeacherTypeID` = `TeacherTypeID`)
    AND (`Status` IS NULL OR a.`Status` = `Status`)
    AND (`AllowScheduling` IS NULL OR a.`AllowScheduling` = `AllowScheduling`)
    AND (`MaxQuantityOfDay` IS NULL OR a.`MaxQuantityOfDay` = `MaxQuantityOfDay`)
    AND (`MaxQuantityOfSession` IS NULL OR a.`MaxQuantityOfSession` = `MaxQuantityOfSession`)
    AND (`MaxSessionOfDay` IS NULL OR a.`MaxSessionOfDay` = `MaxSessionOfDay`)
    AND (`MaxTheoryQuantityOfSemester` IS NULL OR a.`MaxTheoryQuantityOfSemester` = `MaxTheoryQuantityOfSemester`)
    AND (`MaxPracticeQuantityOfSemester` IS NULL OR a.`MaxPracticeQuantityOfSemester` = `MaxPracticeQuantityOfSemester`)
    AND (`MinTheoryQuantityOfYear` IS NULL OR a.`MinTheoryQuantityOfYear` = `MinTheoryQuantityOfYear`)
    AND (`MinPracticeQuantityOfYear` IS NULL OR a.`MinPracticeQuantityOfYear` = `MinPracticeQuantityOfYear`)
    AND (`RatioMinQuantityOfYear` IS NULL OR a.`RatioMinQuantityOfYear` = `RatioMinQuantityOfYear`)
    AND (`IsMorning` IS NULL OR a.`IsMorning` = `IsMorning`)
    AND (`IsEvening` IS NULL OR a.`IsEvening` = `IsEvening`)
    AND (`IsNight` IS NULL OR a.`IsNight` = `IsNight`)
    AND (`Description` IS NULL OR a.`Description` LIKE CONCAT('%', `Description`, '%'))
    AND (`AllowTestScheduling` IS NULL OR a.`AllowTestScheduling` = `AllowTestScheduling`)
    AND (`BirthDateText` IS NULL OR a.`BirthDateText` LIKE CONCAT('%', `BirthDateText`, '%'))
    AND (`Gender` IS NULL OR a.`Gender` = `Gender`)
    AND (`EthnicityID` IS NULL OR a.`EthnicityID` = `EthnicityID`)
    AND (`ReligionID` IS NULL OR a.`ReligionID` = `ReligionID`)
    AND (`Party` IS NULL OR a.`Party` = `Party`)
    AND (`OriginPlace` IS NULL OR a.`OriginPlace` LIKE CONCAT('%', `OriginPlace`, '%'))
    AND (`LiveAddress` IS NULL OR a.`LiveAddress` LIKE CONCAT('%', `LiveAddress`, '%'))
    AND (`DegreeTitleID` IS NULL OR a.`DegreeTitleID` = `DegreeTitleID`)
    AND (`DegreeID` IS NULL OR a.`DegreeID` = `DegreeID`)
    AND (`SpecialBranch` IS NULL OR a.`SpecialBranch` LIKE CONCAT('%', `SpecialBranch`, '%'))
    AND (`OtherSpecialBranch` IS NULL OR a.`OtherSpecialBranch` LIKE CONCAT('%', `OtherSpecialBranch`, '%'))
    AND (`TeachingLevel` IS NULL OR a.`TeachingLevel` LIKE CONCAT('%', `TeachingLevel`, '%'))
    AND (`ComputerLevel` IS NULL OR a.`ComputerLevel` LIKE CONCAT('%', `ComputerLevel`, '%'))
    AND (`ForeignLanguageLevel` IS NULL OR a.`ForeignLanguageLevel` LIKE CONCAT('%', `ForeignLanguageLevel`, '%'))
    AND (`PersonID` IS NULL OR a.`PersonID` = `PersonID`)
    AND (`PersionIDDate` IS NULL OR a.`PersionIDDate` = `PersionIDDate`)
    AND (`PersionIDPlace` IS NULL OR a.`PersionIDPlace` LIKE CONCAT('%', `PersionIDPlace`, '%'))
    AND (`TaxCode` IS NULL OR a.`TaxCode` LIKE CONCAT('%', `TaxCode`, '%'))
  ORDER BY a.`TeacherID`;
END$$

-- SIM_TeacherTimeStatus (SIM_TeacherTimeStatus, SIM_TeacherTimeStatusDAO)
CREATE OR REPLACE PROCEDURE `SIM_TeacherTimeStatus_Get`(IN `TeacherID` VARCHAR(50), IN `LessionTime` INT, IN `Day` INT)
BEGIN
  SELECT a.* FROM `SIM_TeacherTimeStatus` a WHERE a.`TeacherID` = `TeacherID` AND a.`LessionTime` = `LessionTime` AND a.`Day` = `Day`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_TeacherTimeStatus_GetAll`()
BEGIN
  SELECT a.* FROM `SIM_TeacherTimeStatus` a ORDER BY a.`TeacherID`, a.`LessionTime`, a.`Day`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_TeacherTimeStatus_Add`(IN `TeacherID` VARCHAR(50), IN `LessionTime` INT, IN `Day` INT, IN `Status` INT)
BEGIN
  INSERT INTO `SIM_TeacherTimeStatus` (`TeacherID`, `LessionTime`, `Day`, `Status`)
  VALUES (`TeacherID`, `LessionTime`, `Day`, `Status`);
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_TeacherTimeStatus_Update`(IN `TeacherID` VARCHAR(50), IN `LessionTime` INT, IN `Day` INT, IN `Status` INT)
BEGIN
  UPDATE `SIM_TeacherTimeStatus` a SET a.`Status` = `Status`
  WHERE a.`TeacherID` = `TeacherID` AND a.`LessionTime` = `LessionTime` AND a.`Day` = `Day`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_TeacherTimeStatus_Delete`(IN `TeacherID` VARCHAR(50), IN `LessionTime` INT, IN `Day` INT)
BEGIN
  DELETE a FROM `SIM_TeacherTimeStatus` a WHERE a.`TeacherID` = `TeacherID` AND a.`LessionTime` = `LessionTime` AND a.`Day` = `Day`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_TeacherTimeStatus_Search`(IN `TeacherID` VARCHAR(50), IN `LessionTime` INT, IN `Day` INT, IN `Status` INT)
BEGIN
  SELECT a.*, CONCAT_WS(' ', j3.`TeacherFirstName`, j3.`TeacherLastName`) AS `TeacherName` FROM `SIM_TeacherTimeStatus` a
  LEFT JOIN `SIM_Teacher` j3 ON j3.`TeacherID` = a.`TeacherID`
  WHERE (`TeacherID` IS NULL OR a.`TeacherID` = `TeacherID`)
    AND (`LessionTime` IS NULL OR a.`LessionTime` = `LessionTime`)
    AND (`Day` IS NULL OR a.`Day` = `Day`)
    AND (`Status` IS NULL OR a.`Status` = `Status`)
  ORDER BY a.`TeacherID`, a.`LessionTime`, a.`Day`;
END$$

-- SIM_TeacherType (SIM_TeacherType, SIM_TeacherTypeDAO)
CREATE OR REPLACE PROCEDURE `SIM_TeacherType_Get`(IN `TeacherTypeID` INT)
BEGIN
  SELECT a.* FROM `SIM_TeacherType` a WHERE a.`TeacherTypeID` = `TeacherTypeID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_TeacherType_GetAll`()
BEGIN
  SELECT a.* FROM `SIM_TeacherType` a ORDER BY a.`TeacherTypeID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_TeacherType_Add`(IN `CreatedBy` VARCHAR(255), IN `TeacherTypeName` VARCHAR(255))
BEGIN
  INSERT INTO `SIM_TeacherType` (`TeacherTypeName`, `CreatedBy`, `CreatedAt`)
  VALUES (`TeacherTypeName`, `CreatedBy`, NOW());
  SELECT LAST_INSERT_ID() AS `TeacherTypeID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_TeacherType_Update`(IN `TeacherTypeID` INT, IN `TeacherTypeName` VARCHAR(255), IN `ModifiedBy` VARCHAR(255))
BEGIN
  UPDATE `SIM_TeacherType` a SET a.`TeacherTypeName` = `TeacherTypeName`, a.`ModifiedBy` = `ModifiedBy`, a.`ModifiedAt` = NOW()
  WHERE a.`TeacherTypeID` = `TeacherTypeID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_TeacherType_Delete`(IN `TeacherTypeID` INT)
BEGIN
  DELETE a FROM `SIM_TeacherType` a WHERE a.`TeacherTypeID` = `TeacherTypeID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_TeacherType_Search`(IN `TeacherTypeID` INT, IN `TeacherTypeName` VARCHAR(255))
BEGIN
  SELECT a.* FROM `SIM_TeacherType` a
  WHERE (`TeacherTypeID` IS NULL OR a.`TeacherTypeID` = `TeacherTypeID`)
    AND (`TeacherTypeName` IS NULL OR a.`TeacherTypeName` LIKE CONCAT('%', `TeacherTypeName`, '%'))
  ORDER BY a.`TeacherTypeID`;
END$$

-- SIM_Teacher_Subject (SIM_Teacher_Subject, SIM_Teacher_SubjectDAO)
CREATE OR REPLACE PROCEDURE `SIM_Teacher_Subject_Get`(IN `TeacherSubjectID` INT)
BEGIN
  SELECT a.* FROM `SIM_Teacher_Subject` a WHERE a.`TeacherSubjectID` = `TeacherSubjectID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Teacher_Subject_GetAll`()
BEGIN
  SELECT a.* FROM `SIM_Teacher_Subject` a ORDER BY a.`TeacherSubjectID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Teacher_Subject_Add`(IN `TeacherID` VARCHAR(50), IN `SubjectID` VARCHAR(50), IN `IsActived` TINYINT(1))
BEGIN
  INSERT INTO `SIM_Teacher_Subject` (`TeacherID`, `SubjectID`, `IsActived`)
  VALUES (`TeacherID`, `SubjectID`, `IsActived`);
  SELECT LAST_INSERT_ID() AS `TeacherSubjectID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Teacher_Subject_Update`(IN `TeacherSubjectID` INT, IN `TeacherID` VARCHAR(50), IN `SubjectID` VARCHAR(50), IN `IsActived` TINYINT(1))
BEGIN
  UPDATE `SIM_Teacher_Subject` a SET a.`TeacherID` = `TeacherID`, a.`SubjectID` = `SubjectID`, a.`IsActived` = `IsActived`
  WHERE a.`TeacherSubjectID` = `TeacherSubjectID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Teacher_Subject_Delete`(IN `TeacherSubjectID` INT)
BEGIN
  DELETE a FROM `SIM_Teacher_Subject` a WHERE a.`TeacherSubjectID` = `TeacherSubjectID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Teacher_Subject_Search`(IN `TeacherSubjectID` INT, IN `TeacherID` VARCHAR(50), IN `SubjectID` VARCHAR(50), IN `IsActived` TINYINT(1))
BEGIN
  SELECT a.*, j1.`SubjectName` AS `SubjectName`, CONCAT_WS(' ', j3.`TeacherFirstName`, j3.`TeacherLastName`) AS `TeacherName`, j3.`TeacherShortName` AS `TeacherShortName` FROM `SIM_Teacher_Subject` a
  LEFT JOIN `SIM_Subject` j1 ON j1.`SubjectID` = a.`SubjectID`
  LEFT JOIN `SIM_Teacher` j3 ON j3.`TeacherID` = a.`TeacherID`
  WHERE (`TeacherSubjectID` IS NULL OR a.`TeacherSubjectID` = `TeacherSubjectID`)
    AND (`TeacherID` IS NULL OR a.`TeacherID` = `TeacherID`)
    AND (`SubjectID` IS NULL OR a.`SubjectID` = `SubjectID`)
    AND (`IsActived` IS NULL OR a.`IsActived` = `IsActived`)
  ORDER BY a.`TeacherSubjectID`;
END$$

-- SIM_TeachingPlan (SIM_TeachingPlan, SIM_TeachingPlanDAO)
CREATE OR REPLACE PROCEDURE `SIM_TeachingPlan_Get`(IN `YearID` INT, IN `TeacherID` VARCHAR(50))
BEGIN
  SELECT a.*, a.`CreatedUser` AS `CreatedBy`, a.`CreatedDate` AS `CreatedAt`, a.`UpdatedUser` AS `ModifiedBy`, a.`UpdatedDate` AS `ModifiedAt` FROM `SIM_TeachingPlan` a WHERE a.`YearID` = `YearID` AND a.`TeacherID` = `TeacherID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_TeachingPlan_GetAll`()
BEGIN
  SELECT a.*, a.`CreatedUser` AS `CreatedBy`, a.`CreatedDate` AS `CreatedAt`, a.`UpdatedUser` AS `ModifiedBy`, a.`UpdatedDate` AS `ModifiedAt` FROM `SIM_TeachingPlan` a ORDER BY a.`YearID`, a.`TeacherID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_TeachingPlan_Add`(IN `YearID` INT, IN `TeacherID` VARCHAR(50), IN `MinTheoryQuantityOfYear` INT, IN `MinPracticeQuantityOfYear` INT, IN `RatioMinQuantityOfYear` DOUBLE, IN `CreatedBy` VARCHAR(255), IN `Semester` INT, IN `RatioPositionListID` VARCHAR(50), IN `StandardQuantity` DOUBLE, IN `RealStandardQuantity` DOUBLE, IN `CreatedUser` VARCHAR(255))
BEGIN
  INSERT INTO `SIM_TeachingPlan` (`YearID`, `Semester`, `TeacherID`, `RatioPositionListID`, `StandardQuantity`, `RealStandardQuantity`, `CreatedUser`, `CreatedDate`, `MinTheoryQuantityOfYear`, `MinPracticeQuantityOfYear`, `RatioMinQuantityOfYear`)
  VALUES (`YearID`, `Semester`, `TeacherID`, `RatioPositionListID`, `StandardQuantity`, `RealStandardQuantity`, COALESCE(`CreatedBy`, `CreatedUser`), NOW(), `MinTheoryQuantityOfYear`, `MinPracticeQuantityOfYear`, `RatioMinQuantityOfYear`);
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_TeachingPlan_Update`(IN `YearID` INT, IN `TeacherID` VARCHAR(50), IN `MinTheoryQuantityOfYear` INT, IN `MinPracticeQuantityOfYear` INT, IN `RatioMinQuantityOfYear` DOUBLE, IN `ModifiedBy` VARCHAR(255))
BEGIN
  UPDATE `SIM_TeachingPlan` a SET a.`MinTheoryQuantityOfYear` = `MinTheoryQuantityOfYear`, a.`MinPracticeQuantityOfYear` = `MinPracticeQuantityOfYear`, a.`RatioMinQuantityOfYear` = `RatioMinQuantityOfYear`, a.`UpdatedUser` = `ModifiedBy`, a.`UpdatedDate` = NOW()
  WHERE a.`YearID` = `YearID` AND a.`TeacherID` = `TeacherID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_TeachingPlan_Delete`(IN `YearID` INT, IN `TeacherID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_TeachingPlan` a WHERE a.`YearID` = `YearID` AND a.`TeacherID` = `TeacherID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_TeachingPlan_Search`(IN `YearID` INT, IN `TeacherID` VARCHAR(50), IN `MinTheoryQuantityOfYear` INT, IN `MinPracticeQuantityOfYear` INT, IN `RatioMinQuantityOfYear` DOUBLE, IN `Semester` INT, IN `RatioPositionListID` VARCHAR(50), IN `StandardQuantity` DOUBLE, IN `RealStandardQuantity` DOUBLE)
BEGIN
  SELECT a.*, a.`CreatedUser` AS `CreatedBy`, a.`CreatedDate` AS `CreatedAt`, a.`UpdatedUser` AS `ModifiedBy`, a.`UpdatedDate` AS `ModifiedAt`, CONCAT_WS(' ', j3.`TeacherFirstName`, j3.`TeacherLastName`) AS `TeacherName` FROM `SIM_TeachingPlan` a
  LEFT JOIN `SIM_Teacher` j3 ON j3.`TeacherID` = a.`TeacherID`
  WHERE (`YearID` IS NULL OR a.`YearID` = `YearID`)
    AND (`TeacherID` IS NULL OR a.`TeacherID` = `TeacherID`)
    AND (`MinTheoryQuantityOfYear` IS NULL OR a.`MinTheoryQuantityOfYear` = `MinTheoryQuantityOfYear`)
    AND (`MinPracticeQuantityOfYear` IS NULL OR a.`MinPracticeQuantityOfYear` = `MinPracticeQuantityOfYear`)
    AND (`RatioMinQuantityOfYear` IS NULL OR a.`RatioMinQuantityOfYear` = `RatioMinQuantityOfYear`)
    AND (`Semester` IS NULL OR a.`Semester` = `Semester`)
    AND (`RatioPositionListID` IS NULL OR a.`RatioPositionListID` = `RatioPositionListID`)
    AND (`StandardQuantity` IS NULL OR a.`StandardQuantity` = `StandardQuantity`)
    AND (`RealStandardQuantity` IS NULL OR a.`RealStandardQuantity` = `RealStandardQuantity`)
  ORDER BY a.`YearID`, a.`TeacherID`;
END$$

-- SIM_TrainingLevel (SIM_TrainingLevel, SIM_TrainingLevelDAO)
CREATE OR REPLACE PROCEDURE `SIM_TrainingLevel_Get`(IN `TrainingLevelID` VARCHAR(50))
BEGIN
  SELECT a.* FROM `SIM_TrainingLevel` a WHERE a.`TrainingLevelID` = `TrainingLevelID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_TrainingLevel_GetAll`()
BEGIN
  SELECT a.* FROM `SIM_TrainingLevel` a ORDER BY a.`TrainingLevelID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_TrainingLevel_Add`(IN `TrainingLevelID` VARCHAR(50), IN `CreatedBy` VARCHAR(255), IN `LearningLevel` INT, IN `TrainingLevelName` VARCHAR(255), IN `Length` INT, IN `RegulationID` INT)
BEGIN
  INSERT INTO `SIM_TrainingLevel` (`TrainingLevelID`, `TrainingLevelName`, `Length`, `CreatedBy`, `CreatedAt`, `LearningLevel`, `RegulationID`)
  VALUES (`TrainingLevelID`, `TrainingLevelName`, `Length`, `CreatedBy`, NOW(), `LearningLevel`, `RegulationID`);
  SELECT `TrainingLevelID` AS `TrainingLevelID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_TrainingLevel_Update`(IN `TrainingLevelID` VARCHAR(50), IN `TrainingLevelName` VARCHAR(255), IN `Length` INT, IN `ModifiedBy` VARCHAR(255), IN `LearningLevel` INT)
BEGIN
  UPDATE `SIM_TrainingLevel` a SET a.`TrainingLevelName` = `TrainingLevelName`, a.`Length` = `Length`, a.`ModifiedBy` = `ModifiedBy`, a.`ModifiedAt` = NOW(), a.`LearningLevel` = `LearningLevel`
  WHERE a.`TrainingLevelID` = `TrainingLevelID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_TrainingLevel_Delete`(IN `TrainingLevelID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_TrainingLevel` a WHERE a.`TrainingLevelID` = `TrainingLevelID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_TrainingLevel_Search`(IN `TrainingLevelID` VARCHAR(50), IN `TrainingLevelName` VARCHAR(255), IN `Length` INT, IN `LearningLevel` INT, IN `RegulationID` INT)
BEGIN
  SELECT a.* FROM `SIM_TrainingLevel` a
  WHERE (`TrainingLevelID` IS NULL OR a.`TrainingLevelID` = `TrainingLevelID`)
    AND (`TrainingLevelName` IS NULL OR a.`TrainingLevelName` LIKE CONCAT('%', `TrainingLevelName`, '%'))
    AND (`Length` IS NULL OR a.`Length` = `Length`)
    AND (`LearningLevel` IS NULL OR a.`LearningLevel` = `LearningLevel`)
    AND (`RegulationID` IS NULL OR a.`RegulationID` = `RegulationID`)
  ORDER BY a.`TrainingLevelID`;
END$$

-- SIM_WeekDetailPlan (SIM_WeekDetailPlan, SIM_WeekDetailPlanDAO)
CREATE OR REPLACE PROCEDURE `SIM_WeekDetailPlan_Get`(IN `Week` INT, IN `ClassSubjectID` BIGINT, IN `IsPractice` TINYINT(1), IN `YearID` INT)
BEGIN
  SELECT a.* FROM `SIM_WeekDetailPlan` a WHERE a.`Week` = `Week` AND a.`ClassSubjectID` = `ClassSubjectID` AND a.`IsPractice` = `IsPractice` AND a.`YearID` = `YearID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_WeekDetailPlan_GetAll`()
BEGIN
  SELECT a.* FROM `SIM_WeekDetailPlan` a ORDER BY a.`Week`, a.`ClassSubjectID`, a.`IsPractice`, a.`YearID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_WeekDetailPlan_Add`(IN `Week` INT, IN `ClassSubjectID` BIGINT, IN `IsPractice` TINYINT(1), IN `YearID` INT, IN `CreatedBy` VARCHAR(255), IN `Quantity` INT)
BEGIN
  INSERT INTO `SIM_WeekDetailPlan` (`Week`, `ClassSubjectID`, `IsPractice`, `YearID`, `Quantity`, `CreatedBy`, `CreatedAt`)
  VALUES (`Week`, `ClassSubjectID`, `IsPractice`, `YearID`, `Quantity`, `CreatedBy`, NOW());
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_WeekDetailPlan_Update`(IN `Week` INT, IN `ClassSubjectID` BIGINT, IN `IsPractice` TINYINT(1), IN `YearID` INT, IN `Quantity` INT, IN `ModifiedBy` VARCHAR(255))
BEGIN
  UPDATE `SIM_WeekDetailPlan` a SET a.`Quantity` = `Quantity`, a.`ModifiedBy` = `ModifiedBy`, a.`ModifiedAt` = NOW()
  WHERE a.`Week` = `Week` AND a.`ClassSubjectID` = `ClassSubjectID` AND a.`IsPractice` = `IsPractice` AND a.`YearID` = `YearID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_WeekDetailPlan_Delete`(IN `Week` INT, IN `ClassSubjectID` BIGINT, IN `IsPractice` TINYINT(1), IN `YearID` INT)
BEGIN
  DELETE a FROM `SIM_WeekDetailPlan` a WHERE a.`Week` = `Week` AND a.`ClassSubjectID` = `ClassSubjectID` AND a.`IsPractice` = `IsPractice` AND a.`YearID` = `YearID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_WeekDetailPlan_Search`(IN `Week` INT, IN `ClassSubjectID` BIGINT, IN `IsPractice` TINYINT(1), IN `YearID` INT, IN `Quantity` INT)
BEGIN
  SELECT a.* FROM `SIM_WeekDetailPlan` a
  WHERE (`Week` IS NULL OR a.`Week` = `Week`)
    AND (`ClassSubjectID` IS NULL OR a.`ClassSubjectID` = `ClassSubjectID`)
    AND (`IsPractice` IS NULL OR a.`IsPractice` = `IsPractice`)
    AND (`YearID` IS NULL OR a.`YearID` = `YearID`)
    AND (`Quantity` IS NULL OR a.`Quantity` = `Quantity`)
  ORDER BY a.`Week`, a.`ClassSubjectID`, a.`IsPractice`, a.`YearID`;
END$$

-- SIM_Year (SIM_Year, SIM_YearDAO)
CREATE OR REPLACE PROCEDURE `SIM_Year_Get`(IN `YearID` INT)
BEGIN
  SELECT a.* FROM `SIM_Year` a WHERE a.`YearID` = `YearID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Year_GetAll`()
BEGIN
  SELECT a.* FROM `SIM_Year` a ORDER BY a.`YearID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Year_Add`(IN `YearID` INT, IN `YearName` VARCHAR(255), IN `StartWeekOfSemester2` INT, IN `CreatedBy` VARCHAR(255), IN `StartAt` DATETIME, IN `FinishAt` DATETIME)
BEGIN
  INSERT INTO `SIM_Year` (`YearID`, `YearName`, `StartAt`, `FinishAt`, `StartWeekOfSemester2`, `CreatedBy`, `CreatedAt`)
  VALUES (`YearID`, `YearName`, `StartAt`, `FinishAt`, `StartWeekOfSemester2`, `CreatedBy`, NOW());
  SELECT `YearID` AS `YearID`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Year_Update`(IN `YearID` INT, IN `YearName` VARCHAR(255), IN `StartAt` DATETIME, IN `FinishAt` DATETIME, IN `StartWeekOfSemester2` INT, IN `ModifiedBy` VARCHAR(255))
BEGIN
  UPDATE `SIM_Year` a SET a.`YearName` = `YearName`, a.`StartAt` = `StartAt`, a.`FinishAt` = `FinishAt`, a.`StartWeekOfSemester2` = `StartWeekOfSemester2`, a.`ModifiedBy` = `ModifiedBy`, a.`ModifiedAt` = NOW()
  WHERE a.`YearID` = `YearID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Year_Delete`(IN `YearID` INT)
BEGIN
  DELETE a FROM `SIM_Year` a WHERE a.`YearID` = `YearID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Year_Search`(IN `YearID` INT, IN `YearName` VARCHAR(255), IN `StartAt` DATETIME, IN `FinishAt` DATETIME, IN `StartWeekOfSemester2` INT)
BEGIN
  SELECT a.* FROM `SIM_Year` a
  WHERE (`YearID` IS NULL OR a.`YearID` = `YearID`)
    AND (`YearName` IS NULL OR a.`YearName` LIKE CONCAT('%', `YearName`, '%'))
    AND (`StartAt` IS NULL OR a.`StartAt` = `StartAt`)
    AND (`FinishAt` IS NULL OR a.`FinishAt` = `FinishAt`)
    AND (`StartWeekOfSemester2` IS NULL OR a.`StartWeekOfSemester2` = `StartWeekOfSemester2`)
  ORDER BY a.`YearID`;
END$$

-- SYS_ActionLog (SYS_ActionLog, SYS_ActionLogDAO)
CREATE OR REPLACE PROCEDURE `SYS_ActionLog_Update`(IN `ActionLogID` INT, IN `ActionLogTitle` VARCHAR(255), IN `ActionLogDetail` TEXT, IN `ActionLogType` INT, IN `WarningLevel` INT, IN `ActionBy` VARCHAR(255), IN `ActionAt` DATETIME)
BEGIN
  UPDATE `SYS_ActionLog` a SET a.`ActionLogTitle` = `ActionLogTitle`, a.`ActionLogDetail` = `ActionLogDetail`, a.`ActionLogType` = `ActionLogType`, a.`WarningLevel` = `WarningLevel`, a.`ActionBy` = `ActionBy`, a.`ActionAt` = `ActionAt`
  WHERE a.`ActionLogID` = `ActionLogID`;
  SELECT ROW_COUNT();
END$$

-- SYS_Department (SYS_Department, SYS_DepartmentDAO)
CREATE OR REPLACE PROCEDURE `SYS_Department_Update`(IN `DepartmentID` INT, IN `DepartmentCode` VARCHAR(255), IN `DepartmentName` VARCHAR(255), IN `ParentID` INT, IN `ListNode` TEXT, IN `Manager` VARCHAR(255), IN `Description` TEXT, IN `OrderIndex` INT, IN `ModifiedBy` VARCHAR(255))
BEGIN
  UPDATE `SYS_Department` a SET a.`DepartmentCode` = `DepartmentCode`, a.`DepartmentName` = `DepartmentName`, a.`ParentID` = `ParentID`, a.`ListNode` = `ListNode`, a.`Manager` = `Manager`, a.`Description` = `Description`, a.`OrderIndex` = `OrderIndex`, a.`UpdatedUser` = `ModifiedBy`, a.`UpdatedDate` = NOW()
  WHERE a.`DepartmentID` = `DepartmentID`;
  SELECT ROW_COUNT();
END$$

-- SYS_ErrorLog (SYS_ErrorLog, SYS_ErrorLogDAO)
CREATE OR REPLACE PROCEDURE `SYS_ErrorLog_Update`(IN `ErrorLogID` INT, IN `ErrorLogTitle` VARCHAR(255), IN `ErrorLogDetail` TEXT, IN `ActionType` INT, IN `WarningLevel` INT, IN `ActionBy` VARCHAR(255), IN `ActionAt` DATETIME)
BEGIN
  UPDATE `SYS_ErrorLog` a SET a.`ErrorLogTitle` = `ErrorLogTitle`, a.`ErrorLogDetail` = `ErrorLogDetail`, a.`ActionType` = `ActionType`, a.`WarningLevel` = `WarningLevel`, a.`ActionBy` = `ActionBy`, a.`ActionAt` = `ActionAt`
  WHERE a.`ErrorLogID` = `ErrorLogID`;
  SELECT ROW_COUNT();
END$$

-- SYS_GridColumn (SYS_GridColumn, SYS_GridColumnDAO)
CREATE OR REPLACE PROCEDURE `SYS_GridColumn_Update`(IN `QueryName` VARCHAR(255), IN `FieldName` VARCHAR(255), IN `Caption` VARCHAR(255), IN `Width` INT, IN `Editable` TINYINT(1), IN `Visible` TINYINT(1), IN `VisibleIndex` INT, IN `HAlignment` INT)
BEGIN
  UPDATE `SYS_GridColumn` a SET a.`Caption` = `Caption`, a.`Width` = `Width`, a.`Editable` = `Editable`, a.`Visible` = `Visible`, a.`VisibleIndex` = `VisibleIndex`, a.`HAlignment` = `HAlignment`
  WHERE a.`QueryName` = `QueryName` AND a.`FieldName` = `FieldName`;
  SELECT ROW_COUNT();
END$$

-- ---------------------------------------------------------------- procedures beyond the CRUD set
-- Lists of IDs arrive as one string, "1,2,3" or ",1,2,3,"; FIND_IN_SET reads both once the outer
-- commas are trimmed.

-- SIM_ClassDAO
CREATE OR REPLACE PROCEDURE `SIM_Class_DeleteList`(IN `ListID` TEXT)
BEGIN
  DELETE a FROM `SIM_Class` a WHERE FIND_IN_SET(a.`ClassID`, TRIM(BOTH ',' FROM `ListID`)) > 0;
  SELECT ROW_COUNT();
END$$

-- Deletes the class with the rows that hang on it: its subjects and their prerequisites, its
-- schedules, schedule templates, week plans and summary plans.
CREATE OR REPLACE PROCEDURE `SIM_Class_DeleteWithReference`(IN `ClassID` VARCHAR(50))
BEGIN
  DELETE w FROM `SIM_WeekDetailPlan` w JOIN `SIM_Class_Subject` cs ON cs.`ClassSubjectID` = w.`ClassSubjectID`
    WHERE cs.`ClassID` = `ClassID`;
  DELETE b FROM `SIM_Class_Subject_BeforeSubject` b JOIN `SIM_Class_Subject` cs ON cs.`ClassSubjectID` = b.`ClassSubjectID`
    WHERE cs.`ClassID` = `ClassID`;
  DELETE s FROM `SIM_Schedule` s WHERE s.`ClassID` = `ClassID`;
  DELETE t FROM `SIM_ScheduleTemplate` t WHERE t.`ClassID` = `ClassID`;
  DELETE p FROM `SIM_SummaryPlan` p WHERE p.`ClassID` = `ClassID`;
  DELETE cs FROM `SIM_Class_Subject` cs WHERE cs.`ClassID` = `ClassID`;
  DELETE a FROM `SIM_Class` a WHERE a.`ClassID` = `ClassID`;
  SELECT ROW_COUNT();
END$$

-- The small classes made for one class subject carry its ClassSubjectID.
CREATE OR REPLACE PROCEDURE `SIM_Class_DeleteForSmallClass`(IN `ClassSubjectID` BIGINT)
BEGIN
  DELETE a FROM `SIM_Class` a WHERE a.`ClassSubjectID` = `ClassSubjectID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Class_SearchChildrenClass`(IN `ClassSubjectID` BIGINT)
BEGIN
  SELECT a.* FROM `SIM_Class` a WHERE a.`ClassSubjectID` = `ClassSubjectID` ORDER BY a.`ClassID`;
END$$

-- The CheckFreeTime procedures return '' when nothing clashes, otherwise the message the screen
-- shows. Schedules listed in ListScheduleID (the ones being moved) do not count. Class, teacher
-- and room are also checked against the test schedules of the day whose session overlaps the
-- periods (as the class, invigilator 1 or 2, room 1 or 2), but those in ListTestScheduleID.
CREATE OR REPLACE PROCEDURE `SIM_Class_CheckFreeTime`(IN `ClassID` VARCHAR(50), IN `ClassName` VARCHAR(255),
  IN `Date` DATETIME, IN `FromLessionTime` INT, IN `ToLessionTime` INT, IN `ListScheduleID` TEXT, IN `ListTestScheduleID` TEXT)
BEGIN
  DECLARE v_msg TEXT DEFAULT NULL;
  SELECT CONCAT('Lớp ', IFNULL(`ClassName`, `ClassID`), ' đã có lịch học môn ', IFNULL(s.`SubjectID`, ''),
                ' vào tiết ', s.`LessionTime`, ' ngày ', DATE_FORMAT(s.`Date`, '%d/%m/%Y'), '!')
    INTO v_msg
    FROM `SIM_Schedule` s
   WHERE s.`ClassID` = `ClassID` AND DATE(s.`Date`) = DATE(`Date`)
     AND s.`LessionTime` BETWEEN `FromLessionTime` AND `ToLessionTime`
     AND (`ListScheduleID` IS NULL OR FIND_IN_SET(s.`ScheduleID`, TRIM(BOTH ',' FROM `ListScheduleID`)) = 0)
   ORDER BY s.`LessionTime` LIMIT 1;
  IF v_msg IS NULL THEN
    SELECT CONCAT('Lớp ', IFNULL(`ClassName`, `ClassID`), ' đã có lịch thi môn ', IFNULL(t.`SubjectID`, ''),
                  ' vào ', IFNULL(ts.`TestSessionName`, ''), ' ngày ', DATE_FORMAT(t.`Date`, '%d/%m/%Y'), '!')
      INTO v_msg
      FROM `SIM_TestSchedule` t JOIN `SIM_TestSession` ts ON ts.`TestSessionID` = t.`TestSessionID`
     WHERE t.`ClassID` = `ClassID` AND DATE(t.`Date`) = DATE(`Date`)
       AND ts.`StartLession` <= `ToLessionTime` AND ts.`FinishLession` >= `FromLessionTime`
       AND (`ListTestScheduleID` IS NULL OR FIND_IN_SET(t.`ScheduleID`, TRIM(BOTH ',' FROM `ListTestScheduleID`)) = 0)
     LIMIT 1;
  END IF;
  SELECT IFNULL(v_msg, '') AS `Message`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Teacher_CheckFreeTime`(IN `TeacherID` VARCHAR(50), IN `TeacherName` VARCHAR(255),
  IN `Date` DATETIME, IN `FromLessionTime` INT, IN `ToLessionTime` INT, IN `ListScheduleID` TEXT, IN `ListTestScheduleID` TEXT)
BEGIN
  DECLARE v_msg TEXT DEFAULT NULL;
  SELECT CONCAT('Giảng viên ', IFNULL(`TeacherName`, `TeacherID`), ' đã có lịch dạy lớp ', IFNULL(s.`ClassID`, ''),
                ' vào tiết ', s.`LessionTime`, ' ngày ', DATE_FORMAT(s.`Date`, '%d/%m/%Y'), '!')
    INTO v_msg
    FROM `SIM_Schedule` s
   WHERE s.`TeacherID` = `TeacherID` AND DATE(s.`Date`) = DATE(`Date`)
     AND s.`LessionTime` BETWEEN `FromLessionTime` AND `ToLessionTime`
     AND (`ListScheduleID` IS NULL OR FIND_IN_SET(s.`ScheduleID`, TRIM(BOTH ',' FROM `ListScheduleID`)) = 0)
   ORDER BY s.`LessionTime` LIMIT 1;
  IF v_msg IS NULL THEN
    SELECT CONCAT('Giảng viên ', IFNULL(`TeacherName`, `TeacherID`), ' đã coi thi lớp ', IFNULL(t.`ClassID`, ''),
                  ' vào ', IFNULL(ts.`TestSessionName`, ''), ' ngày ', DATE_FORMAT(t.`Date`, '%d/%m/%Y'), '!')
      INTO v_msg
      FROM `SIM_TestSchedule` t JOIN `SIM_TestSession` ts ON ts.`TestSessionID` = t.`TestSessionID`
     WHERE (t.`TeacherID1` = `TeacherID` OR t.`TeacherID2` = `TeacherID`) AND DATE(t.`Date`) = DATE(`Date`)
       AND ts.`StartLession` <= `ToLessionTime` AND ts.`FinishLession` >= `FromLessionTime`
       AND (`ListTestScheduleID` IS NULL OR FIND_IN_SET(t.`ScheduleID`, TRIM(BOTH ',' FROM `ListTestScheduleID`)) = 0)
     LIMIT 1;
  END IF;
  SELECT IFNULL(v_msg, '') AS `Message`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Room_CheckFreeTime`(IN `RoomID` VARCHAR(50), IN `RoomName` VARCHAR(255),
  IN `Date` DATETIME, IN `FromLessionTime` INT, IN `ToLessionTime` INT, IN `ListScheduleID` TEXT, IN `ListTestScheduleID` TEXT)
BEGIN
  DECLARE v_msg TEXT DEFAULT NULL;
  SELECT CONCAT('Phòng ', IFNULL(`RoomName`, `RoomID`), ' đã có lịch học lớp ', IFNULL(s.`ClassID`, ''),
                ' vào tiết ', s.`LessionTime`, ' ngày ', DATE_FORMAT(s.`Date`, '%d/%m/%Y'), '!')
    INTO v_msg
    FROM `SIM_Schedule` s
   WHERE s.`RoomID` = `RoomID` AND DATE(s.`Date`) = DATE(`Date`)
     AND s.`LessionTime` BETWEEN `FromLessionTime` AND `ToLessionTime`
     AND (`ListScheduleID` IS NULL OR FIND_IN_SET(s.`ScheduleID`, TRIM(BOTH ',' FROM `ListScheduleID`)) = 0)
   ORDER BY s.`LessionTime` LIMIT 1;
  IF v_msg IS NULL THEN
    SELECT CONCAT('Phòng ', IFNULL(`RoomName`, `RoomID`), ' đã có lịch thi lớp ', IFNULL(t.`ClassID`, ''),
                  ' vào ', IFNULL(ts.`TestSessionName`, ''), ' ngày ', DATE_FORMAT(t.`Date`, '%d/%m/%Y'), '!')
      INTO v_msg
      FROM `SIM_TestSchedule` t JOIN `SIM_TestSession` ts ON ts.`TestSessionID` = t.`TestSessionID`
     WHERE (t.`RoomID` = `RoomID` OR t.`RoomID2` = `RoomID`) AND DATE(t.`Date`) = DATE(`Date`)
       AND ts.`StartLession` <= `ToLessionTime` AND ts.`FinishLession` >= `FromLessionTime`
       AND (`ListTestScheduleID` IS NULL OR FIND_IN_SET(t.`ScheduleID`, TRIM(BOTH ',' FROM `ListTestScheduleID`)) = 0)
     LIMIT 1;
  END IF;
  SELECT IFNULL(v_msg, '') AS `Message`;
END$$

-- The reason the school is off that day, or '' on a normal school day. A free date holds for every
-- year (frmSchoolFreeDate stores it in the year 2000): day and month are compared.
CREATE OR REPLACE PROCEDURE `SIM_SchoolFreeDate_CheckFreeTime`(IN `Date` DATETIME)
BEGIN
  DECLARE v_msg TEXT DEFAULT NULL;
  SELECT CONCAT('Ngày ', DATE_FORMAT(`Date`, '%d/%m/%Y'), ' trường nghỉ', IF(IFNULL(a.`Description`, '') = '', '', CONCAT(': ', a.`Description`)), '!')
    INTO v_msg
    FROM `SIM_SchoolFreeDate` a WHERE MONTH(a.`Date`) = MONTH(`Date`) AND DAY(a.`Date`) = DAY(`Date`) LIMIT 1;
  SELECT IFNULL(v_msg, '') AS `Message`;
END$$

-- SIM_ScheduleDAO
-- A listed schedule whose lesson has been checked (Done) may no longer be moved or deleted.
CREATE OR REPLACE PROCEDURE `SIM_Schedule_CheckFreeTime`(IN `ListScheduleID` TEXT)
BEGIN
  DECLARE v_msg TEXT DEFAULT NULL;
  SELECT CONCAT('Lịch lớp ', IFNULL(s.`ClassID`, ''), ' tiết ', s.`LessionTime`, ' ngày ', DATE_FORMAT(s.`Date`, '%d/%m/%Y'),
                ' đã được chấm giờ, không thể thay đổi!')
    INTO v_msg
    FROM `SIM_Schedule` s
   WHERE FIND_IN_SET(s.`ScheduleID`, TRIM(BOTH ',' FROM `ListScheduleID`)) > 0 AND IFNULL(s.`Done`, 0) = 1
   LIMIT 1;
  SELECT IFNULL(v_msg, '') AS `Message`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Schedule_DeleteList`(IN `ListID` TEXT)
BEGIN
  DELETE s FROM `SIM_Schedule` s WHERE FIND_IN_SET(s.`ScheduleID`, TRIM(BOTH ',' FROM `ListID`)) > 0;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Schedule_MoreDelete`(IN `YearID` INT, IN `Semester` INT, IN `ScienceID` VARCHAR(50),
  IN `CourseID` VARCHAR(50), IN `SpecialBranchID` VARCHAR(50), IN `TrainingLevelID` VARCHAR(50), IN `TrainingType` VARCHAR(50),
  IN `ClassID` VARCHAR(50))
BEGIN
  DELETE s FROM `SIM_Schedule` s JOIN `SIM_Class` c ON c.`ClassID` = s.`ClassID`
   WHERE (`YearID` IS NULL OR s.`YearID` = `YearID`)
     AND (`Semester` IS NULL OR s.`Semester` = `Semester`)
     AND (`ScienceID` IS NULL OR c.`ScienceID` = `ScienceID`)
     AND (`CourseID` IS NULL OR c.`CourseID` = `CourseID`)
     AND (`SpecialBranchID` IS NULL OR c.`SpecialBranchID` = `SpecialBranchID`)
     AND (`TrainingLevelID` IS NULL OR c.`TrainingLevelID` = `TrainingLevelID`)
     AND (`TrainingType` IS NULL OR c.`TrainingType` = `TrainingType`)
     AND (`ClassID` IS NULL OR s.`ClassID` = `ClassID`);
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Schedule_SearchForLessionChecking`(IN `ClassID` VARCHAR(50), IN `FromDate` DATETIME, IN `ToDate` DATETIME)
BEGIN
  SELECT s.*, sb.`SubjectName`, CONCAT_WS(' ', t.`TeacherFirstName`, t.`TeacherLastName`) AS `TeacherName`
    FROM `SIM_Schedule` s
    LEFT JOIN `SIM_Subject` sb ON sb.`SubjectID` = s.`SubjectID`
    LEFT JOIN `SIM_Teacher` t ON t.`TeacherID` = s.`TeacherID`
   WHERE s.`ClassID` = `ClassID`
     AND (`FromDate` IS NULL OR s.`Date` >= DATE(`FromDate`))
     AND (`ToDate` IS NULL OR s.`Date` < DATE(`ToDate`) + INTERVAL 1 DAY)
   ORDER BY s.`Date`, s.`LessionTime`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_Schedule_UpdateChecking`(IN `ScheduleID` BIGINT, IN `Done` TINYINT(1), IN `Description` TEXT)
BEGIN
  UPDATE `SIM_Schedule` s SET s.`Done` = `Done`, s.`Description` = `Description` WHERE s.`ScheduleID` = `ScheduleID`;
  SELECT ROW_COUNT();
END$$

-- SIM_Class_SubjectDAO
CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_DeleteForBigClass`(IN `BigClassID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_Class_Subject` a WHERE a.`BigClassID` = `BigClassID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_DeleteOfClass`(IN `ClassID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_Class_Subject` a WHERE a.`ClassID` = `ClassID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_DeleteList`(IN `ListID` TEXT)
BEGIN
  DELETE a FROM `SIM_Class_Subject` a WHERE FIND_IN_SET(a.`ClassSubjectID`, TRIM(BOTH ',' FROM `ListID`)) > 0;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_MoreDelete`(IN `YearID` INT, IN `Semester` INT)
BEGIN
  DELETE a FROM `SIM_Class_Subject` a WHERE a.`YearID` = `YearID` AND a.`Semester` = `Semester`;
  SELECT ROW_COUNT();
END$$

-- IsPractice says which half of the record the plan is for: the theory columns or the
-- ...OfPractice / ...Practice ones.
CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_UpdatePlan`(IN `ClassSubjectID` BIGINT, IN `TeachingBy` VARCHAR(50),
  IN `TeachingAtRoom` VARCHAR(50), IN `Days` VARCHAR(255), IN `ClassSubjectSession` INT, IN `MethodTestID` INT,
  IN `IsContractTeaching` TINYINT(1), IN `ReplaceTeacherID` VARCHAR(50), IN `TeachingPrice` BIGINT, IN `IsPractice` TINYINT(1),
  IN `ModifiedBy` VARCHAR(255))
BEGIN
  IF IFNULL(`IsPractice`, 0) = 1 THEN
    UPDATE `SIM_Class_Subject` a
       SET a.`TeachingBy` = `TeachingBy`, a.`TeachingAtRoomPractice` = `TeachingAtRoom`, a.`DaysOfPractice` = `Days`,
           a.`ClassSubjectSessionOfPractice` = `ClassSubjectSession`, a.`MethodTestID` = `MethodTestID`,
           a.`IsContractTeachingOfPractice` = `IsContractTeaching`, a.`ReplaceTeacherIDOfPractice` = `ReplaceTeacherID`,
           a.`TeachingPriceForPractice` = `TeachingPrice`, a.`ModifiedBy` = `ModifiedBy`, a.`ModifiedAt` = NOW()
     WHERE a.`ClassSubjectID` = `ClassSubjectID`;
  ELSE
    UPDATE `SIM_Class_Subject` a
       SET a.`TeachingBy` = `TeachingBy`, a.`TeachingAtRoom` = `TeachingAtRoom`, a.`Days` = `Days`,
           a.`ClassSubjectSession` = `ClassSubjectSession`, a.`MethodTestID` = `MethodTestID`,
           a.`IsContractTeaching` = `IsContractTeaching`, a.`ReplaceTeacherID` = `ReplaceTeacherID`,
           a.`TeachingPrice` = `TeachingPrice`, a.`ModifiedBy` = `ModifiedBy`, a.`ModifiedAt` = NOW()
     WHERE a.`ClassSubjectID` = `ClassSubjectID`;
  END IF;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_UpdateTestPlan`(IN `ClassSubjectID` BIGINT, IN `StartTestWeek` INT,
  IN `FinishTestWeek` INT, IN `TestTeacher1` VARCHAR(50), IN `TestTeacher2` VARCHAR(50), IN `TestAtRoom` VARCHAR(50),
  IN `TestAtRoom2` VARCHAR(50), IN `ModifiedBy` VARCHAR(255))
BEGIN
  UPDATE `SIM_Class_Subject` a
     SET a.`StartTestWeek` = `StartTestWeek`, a.`FinishTestWeek` = `FinishTestWeek`, a.`TestTeacher1` = `TestTeacher1`,
         a.`TestTeacher2` = `TestTeacher2`, a.`TestAtRoom` = `TestAtRoom`, a.`TestAtRoom2` = `TestAtRoom2`,
         a.`ModifiedBy` = `ModifiedBy`, a.`ModifiedAt` = NOW()
   WHERE a.`ClassSubjectID` = `ClassSubjectID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_UpdateTeachingBy`(IN `ClassSubjectID` BIGINT, IN `TeachingBy` VARCHAR(50), IN `ModifiedBy` VARCHAR(255))
BEGIN
  UPDATE `SIM_Class_Subject` a SET a.`TeachingBy` = `TeachingBy`, a.`ModifiedBy` = `ModifiedBy`, a.`ModifiedAt` = NOW()
   WHERE a.`ClassSubjectID` = `ClassSubjectID`;
  SELECT ROW_COUNT();
END$$

-- Insert with the key the web side chose, or update that row when it exists.
CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_AddForWeb`(IN `ClassSubjectID` BIGINT, IN `Semester` INT, IN `YearID` INT,
  IN `ClassID` VARCHAR(50), IN `SubjectID` VARCHAR(50), IN `TheoryQuantity` INT, IN `PracticeQuantity` INT,
  IN `ClassSubjectStatus` INT, IN `ClassSubjectStatusType` INT, IN `ClassSubjectSession` INT, IN `ClassSubjectSessionOfPractice` INT,
  IN `CreatedBy` VARCHAR(255), IN `UnitText` INT, IN `TeachingBy` VARCHAR(50), IN `TeachingAtRoom` VARCHAR(50),
  IN `TeachingAtRoomPractice` VARCHAR(50), IN `BigClassID` VARCHAR(50), IN `StartTestWeek` INT, IN `FinishTestWeek` INT,
  IN `TestTeacher1` VARCHAR(50), IN `TestTeacher2` VARCHAR(50), IN `TestAtRoom` VARCHAR(50), IN `TestAtRoom2` VARCHAR(50),
  IN `Days` VARCHAR(255), IN `DaysOfPractice` VARCHAR(255))
BEGIN
  INSERT INTO `SIM_Class_Subject` (`ClassSubjectID`, `Semester`, `YearID`, `ClassID`, `SubjectID`, `TheoryQuantity`,
    `PracticeQuantity`, `ClassSubjectStatus`, `ClassSubjectStatusType`, `ClassSubjectSession`, `ClassSubjectSessionOfPractice`,
    `CreatedBy`, `CreatedAt`, `UnitText`, `TeachingBy`, `TeachingAtRoom`, `TeachingAtRoomPractice`, `BigClassID`,
    `StartTestWeek`, `FinishTestWeek`, `TestTeacher1`, `TestTeacher2`, `TestAtRoom`, `TestAtRoom2`, `Days`, `DaysOfPractice`)
  VALUES (`ClassSubjectID`, `Semester`, `YearID`, `ClassID`, `SubjectID`, `TheoryQuantity`, `PracticeQuantity`,
    `ClassSubjectStatus`, `ClassSubjectStatusType`, `ClassSubjectSession`, `ClassSubjectSessionOfPractice`, `CreatedBy`, NOW(),
    `UnitText`, `TeachingBy`, `TeachingAtRoom`, `TeachingAtRoomPractice`, `BigClassID`, `StartTestWeek`, `FinishTestWeek`,
    `TestTeacher1`, `TestTeacher2`, `TestAtRoom`, `TestAtRoom2`, `Days`, `DaysOfPractice`)
  ON DUPLICATE KEY UPDATE `Semester` = VALUES(`Semester`), `YearID` = VALUES(`YearID`), `ClassID` = VALUES(`ClassID`),
    `SubjectID` = VALUES(`SubjectID`), `TheoryQuantity` = VALUES(`TheoryQuantity`), `PracticeQuantity` = VALUES(`PracticeQuantity`),
    `ClassSubjectStatus` = VALUES(`ClassSubjectStatus`), `ClassSubjectStatusType` = VALUES(`ClassSubjectStatusType`),
    `ClassSubjectSession` = VALUES(`ClassSubjectSession`), `ClassSubjectSessionOfPractice` = VALUES(`ClassSubjectSessionOfPractice`),
    `UnitText` = VALUES(`UnitText`), `TeachingBy` = VALUES(`TeachingBy`), `TeachingAtRoom` = VALUES(`TeachingAtRoom`),
    `TeachingAtRoomPractice` = VALUES(`TeachingAtRoomPractice`), `BigClassID` = VALUES(`BigClassID`),
    `StartTestWeek` = VALUES(`StartTestWeek`), `FinishTestWeek` = VALUES(`FinishTestWeek`), `TestTeacher1` = VALUES(`TestTeacher1`),
    `TestTeacher2` = VALUES(`TestTeacher2`), `TestAtRoom` = VALUES(`TestAtRoom`), `TestAtRoom2` = VALUES(`TestAtRoom2`),
    `Days` = VALUES(`Days`), `DaysOfPractice` = VALUES(`DaysOfPractice`), `ModifiedBy` = VALUES(`CreatedBy`), `ModifiedAt` = NOW();
  SELECT IFNULL(`ClassSubjectID`, LAST_INSERT_ID()) AS `ClassSubjectID`;
END$$

-- SIM_Class_Subject_BeforeSubjectDAO
CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_BeforeSubject_DeleteOfClassSubject`(IN `ClassID` VARCHAR(50), IN `YearID` INT, IN `Semester` INT)
BEGIN
  DELETE b FROM `SIM_Class_Subject_BeforeSubject` b JOIN `SIM_Class_Subject` cs ON cs.`ClassSubjectID` = b.`ClassSubjectID`
   WHERE cs.`ClassID` = `ClassID` AND (`YearID` IS NULL OR cs.`YearID` = `YearID`) AND (`Semester` IS NULL OR cs.`Semester` = `Semester`);
  SELECT ROW_COUNT();
END$$

-- SIM_SchoolTimeStatusDAO: one procedure whether or not the setting exists yet.
CREATE OR REPLACE PROCEDURE `SIM_SchoolTimeStatus_InsertUpdate`(IN `LessionTime` INT, IN `Day` INT, IN `Status` INT)
BEGIN
  INSERT INTO `SIM_SchoolTimeStatus` (`LessionTime`, `Day`, `Status`) VALUES (`LessionTime`, `Day`, `Status`)
  ON DUPLICATE KEY UPDATE `Status` = VALUES(`Status`);
  SELECT ROW_COUNT();
END$$

-- SIM_SpecialBranch_SubjectDAO
-- SimsObject.SIM_SpecialBranch_Subject also sends CourseID.
CREATE OR REPLACE PROCEDURE `SIM_SpecialBranch_Subject_DeleteOfSpecialBranch`(IN `SpecialBranchID` VARCHAR(50),
  IN `TrainingLevelID` VARCHAR(50), IN `TrainingType` VARCHAR(50), IN `Year` INT, IN `Semester` INT, IN `CourseID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_SpecialBranch_Subject` a
   WHERE a.`SpecialBranchID` = `SpecialBranchID`
     AND (`CourseID` IS NULL OR a.`CourseID` = `CourseID`)
     AND (`TrainingLevelID` IS NULL OR a.`TrainingLevelID` = `TrainingLevelID`)
     AND (`TrainingType` IS NULL OR a.`TrainingType` = `TrainingType`)
     AND (`Year` IS NULL OR a.`Year` = `Year`)
     AND (`Semester` IS NULL OR a.`Semester` = `Semester`);
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_SpecialBranch_Subject_GetExamWeek`()
BEGIN
  SELECT DISTINCT a.`ExamWeek` FROM `SIM_SpecialBranch_Subject` a WHERE a.`ExamWeek` IS NOT NULL ORDER BY a.`ExamWeek`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_SpecialBranch_Subject_BeforeSubject_DeleteOfSpecialBranch`(IN `CourseID` VARCHAR(50),
  IN `SpecialBranchID` VARCHAR(50), IN `TrainingLevelID` VARCHAR(50), IN `TrainingType` VARCHAR(50), IN `Year` INT, IN `Semester` INT)
BEGIN
  DELETE b FROM `SIM_SpecialBranch_Subject_BeforeSubject` b
    JOIN `SIM_SpecialBranch_Subject` s ON s.`SpecialBranchSubjectID` = b.`SpecialBranchSubjectID`
   WHERE s.`SpecialBranchID` = `SpecialBranchID`
     AND (`CourseID` IS NULL OR s.`CourseID` = `CourseID`)
     AND (`TrainingLevelID` IS NULL OR s.`TrainingLevelID` = `TrainingLevelID`)
     AND (`TrainingType` IS NULL OR s.`TrainingType` = `TrainingType`)
     AND (`Year` IS NULL OR s.`Year` = `Year`)
     AND (`Semester` IS NULL OR s.`Semester` = `Semester`);
  SELECT ROW_COUNT();
END$$

-- SIM_Subject_RoomDAO
CREATE OR REPLACE PROCEDURE `SIM_Subject_Room_DeleteOfSubject`(IN `SubjectID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_Subject_Room` a WHERE a.`SubjectID` = `SubjectID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Subject_Room_DeleteOfRoom`(IN `RoomID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_Subject_Room` a WHERE a.`RoomID` = `RoomID`;
  SELECT ROW_COUNT();
END$$

-- SIM_SummaryPlanDAO
CREATE OR REPLACE PROCEDURE `SIM_SummaryPlan_DeleteOfClassInYear`(IN `ClassID` VARCHAR(50), IN `YearID` INT)
BEGIN
  DELETE a FROM `SIM_SummaryPlan` a WHERE a.`ClassID` = `ClassID` AND a.`YearID` = `YearID`;
  SELECT ROW_COUNT();
END$$

-- SIM_TeacherTimeStatusDAO
CREATE OR REPLACE PROCEDURE `SIM_TeacherTimeStatus_DeleteOfTeacher`(IN `TeacherID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_TeacherTimeStatus` a WHERE a.`TeacherID` = `TeacherID`;
  SELECT ROW_COUNT();
END$$

-- SIM_TeachingPlanDAO
-- SimsObject.SIM_TeachingPlan also sends Semester.
CREATE OR REPLACE PROCEDURE `SIM_TeachingPlan_DeleteList`(IN `ListTeacherID` TEXT, IN `YearID` INT, IN `Semester` INT)
BEGIN
  DELETE a FROM `SIM_TeachingPlan` a
   WHERE a.`YearID` = `YearID` AND (`Semester` IS NULL OR a.`Semester` = `Semester`) AND FIND_IN_SET(a.`TeacherID`, TRIM(BOTH ',' FROM `ListTeacherID`)) > 0;
  SELECT ROW_COUNT();
END$$

-- SIM_WeekDetailPlanDAO
-- The weeks of a year's semester that have planned lessons (for the listed classes, or all),
-- with a title that gives the week's dates counted from the year's StartAt. Weeks are kept from
-- 0 and shown from 1, as the schedules date and print them (week 0 starts on StartAt). The title
-- names the file that frmScheduleOfClass prints the week to, so its dates are written with '-', not '/'.
CREATE OR REPLACE PROCEDURE `SIM_WeekDetailPlan_GetListWeek`(IN `Semester` INT, IN `YearID` INT, IN `ListClassID` TEXT)
BEGIN
  SELECT w.`Week`,
         CASE WHEN y.`StartAt` IS NULL THEN CONCAT('Tuần ', w.`Week` + 1)
              ELSE CONCAT('Tuần ', w.`Week` + 1, ' (', DATE_FORMAT(y.`StartAt` + INTERVAL w.`Week` * 7 DAY, '%d-%m-%Y'),
                          ' - ', DATE_FORMAT(y.`StartAt` + INTERVAL w.`Week` * 7 + 6 DAY, '%d-%m-%Y'), ')') END AS `WeekTitle`
    FROM (SELECT DISTINCT p.`Week`, p.`YearID`
            FROM `SIM_WeekDetailPlan` p
            JOIN `SIM_Class_Subject` cs ON cs.`ClassSubjectID` = p.`ClassSubjectID`
           WHERE p.`YearID` = `YearID`
             AND (`Semester` IS NULL OR cs.`Semester` = `Semester`)
             AND (`ListClassID` IS NULL OR FIND_IN_SET(cs.`ClassID`, TRIM(BOTH ',' FROM `ListClassID`)) > 0)) w
    LEFT JOIN `SIM_Year` y ON y.`YearID` = w.`YearID`
   ORDER BY w.`Week`;
END$$

CREATE OR REPLACE PROCEDURE `SIM_WeekDetailPlan_ReferenceOfClassYear`(IN `YearID` INT, IN `Semester` INT, IN `ClassID` VARCHAR(50))
BEGIN
  SELECT p.*, cs.`ClassID`, cs.`SubjectID`, cs.`Semester`
    FROM `SIM_WeekDetailPlan` p
    JOIN `SIM_Class_Subject` cs ON cs.`ClassSubjectID` = p.`ClassSubjectID`
   WHERE p.`YearID` = `YearID` AND cs.`ClassID` = `ClassID` AND (`Semester` IS NULL OR cs.`Semester` = `Semester`)
   ORDER BY p.`Week`, p.`ClassSubjectID`, p.`IsPractice`;
END$$

-- Removes the class's plans for the year in weeks that are not in ListWeek.
CREATE OR REPLACE PROCEDURE `SIM_WeekDetailPlan_DeleteNotExists`(IN `ClassID` VARCHAR(50), IN `YearID` INT, IN `ListWeek` TEXT)
BEGIN
  DELETE p FROM `SIM_WeekDetailPlan` p
    JOIN `SIM_Class_Subject` cs ON cs.`ClassSubjectID` = p.`ClassSubjectID`
   WHERE cs.`ClassID` = `ClassID` AND p.`YearID` = `YearID`
     AND FIND_IN_SET(p.`Week`, TRIM(BOTH ',' FROM IFNULL(`ListWeek`, ''))) = 0;
  SELECT ROW_COUNT();
END$$

-- frmAutoTeacherDivision (TrainingPlan): the class subjects of a year's semester with their subject's
-- group and sessions and their load (Quantity), read back through SIM_Class_Subject.Parse.
CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_SearchForAutoDivision`(IN `Semester` INT, IN `YearID` INT)
BEGIN
  SELECT a.*, s.`SubjectName`, s.`SubjectGroupID`, IFNULL(s.`IsMorning`, 0) AS `IsMorning`,
         IFNULL(s.`IsEvening`, 0) AS `IsEvening`, IFNULL(s.`IsNight`, 0) AS `IsNight`,
         IFNULL(a.`TheoryQuantity`, 0) + IFNULL(a.`PracticeQuantity`, 0) AS `Quantity`
    FROM `SIM_Class_Subject` a
    LEFT JOIN `SIM_Subject` s ON s.`SubjectID` = a.`SubjectID`
   WHERE a.`YearID` = `YearID` AND a.`Semester` = `Semester`
   ORDER BY a.`ClassID`, a.`SubjectID`;
END$$

-- The teachers with the load already given to them in that semester (Quantity) and their limit
-- (MaxQuantity, NULL when none is set).
CREATE OR REPLACE PROCEDURE `SIM_Teacher_SearchForAutoDivision`(IN `Semester` INT, IN `YearID` INT)
BEGIN
  SELECT t.`TeacherID`, t.`TeacherShortName`, t.`SubjectGroupID`, t.`MaxSessionOfDay`,
         IFNULL(t.`IsMorning`, 0) AS `IsMorning`, IFNULL(t.`IsEvening`, 0) AS `IsEvening`, IFNULL(t.`IsNight`, 0) AS `IsNight`,
         CASE WHEN t.`MaxTheoryQuantityOfSemester` IS NULL AND t.`MaxPracticeQuantityOfSemester` IS NULL THEN NULL
              ELSE IFNULL(t.`MaxTheoryQuantityOfSemester`, 0) + IFNULL(t.`MaxPracticeQuantityOfSemester`, 0) END AS `MaxQuantity`,
         (SELECT IFNULL(SUM(IFNULL(cs.`TheoryQuantity`, 0) + IFNULL(cs.`PracticeQuantity`, 0)), 0)
            FROM `SIM_Class_Subject` cs
           WHERE cs.`TeachingBy` = t.`TeacherID` AND cs.`YearID` = `YearID` AND cs.`Semester` = `Semester`) AS `Quantity`
    FROM `SIM_Teacher` t
   ORDER BY t.`TeacherID`;
END$$

-- frmQuickChangeSchedule (ScheduleManager) and frmPublishData (SimsSystem): schedules by year, semester, weeks,
-- the class filters and the lesson's class subject, teacher and room.
CREATE OR REPLACE PROCEDURE `SIM_Schedule_MoreSearch`(IN `YearID` INT, IN `Semester` INT, IN `FromWeek` INT, IN `ToWeek` INT,
  IN `ScienceID` VARCHAR(50), IN `CourseID` VARCHAR(50), IN `TrainingType` VARCHAR(50), IN `TrainingLevelID` VARCHAR(50),
  IN `SpecialBranchID` VARCHAR(50), IN `ClassID` VARCHAR(50), IN `ClassSubjectID` BIGINT, IN `TeacherID` VARCHAR(50),
  IN `RoomID` VARCHAR(50), IN `IsTemplate` TINYINT(1), IN `Done` TINYINT(1))
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY s.`Date`, s.`LessionTime`, s.`ScheduleID`) AS `Order`, s.*,
         IF(s.`Day` = 6, 'CN', CAST(s.`Day` + 2 AS CHAR)) AS `DayText`, s.`LessionTime` + 1 AS `LessionTimeText`,
         c.`ClassName`, sb.`SubjectName`, t.`TeacherShortName`,
         CONCAT_WS(' ', t.`TeacherFirstName`, t.`TeacherLastName`) AS `TeacherName`, r.`RoomName`
    FROM `SIM_Schedule` s
    LEFT JOIN `SIM_Class` c ON c.`ClassID` = s.`ClassID`
    LEFT JOIN `SIM_Subject` sb ON sb.`SubjectID` = s.`SubjectID`
    LEFT JOIN `SIM_Teacher` t ON t.`TeacherID` = s.`TeacherID`
    LEFT JOIN `SIM_Room` r ON r.`RoomID` = s.`RoomID`
   WHERE (`YearID` IS NULL OR s.`YearID` = `YearID`)
     AND (`Semester` IS NULL OR s.`Semester` = `Semester`)
     AND (`FromWeek` IS NULL OR s.`Week` >= `FromWeek`)
     AND (`ToWeek` IS NULL OR s.`Week` <= `ToWeek`)
     AND (`ScienceID` IS NULL OR c.`ScienceID` = `ScienceID`)
     AND (`CourseID` IS NULL OR c.`CourseID` = `CourseID`)
     AND (`TrainingType` IS NULL OR c.`TrainingType` = `TrainingType`)
     AND (`TrainingLevelID` IS NULL OR c.`TrainingLevelID` = `TrainingLevelID`)
     AND (`SpecialBranchID` IS NULL OR c.`SpecialBranchID` = `SpecialBranchID`)
     AND (`ClassID` IS NULL OR s.`ClassID` = `ClassID`)
     AND (`ClassSubjectID` IS NULL OR s.`ClassSubjectID` = `ClassSubjectID`)
     AND (`TeacherID` IS NULL OR s.`TeacherID` = `TeacherID`)
     AND (`RoomID` IS NULL OR s.`RoomID` = `RoomID`)
     AND (`IsTemplate` IS NULL OR IFNULL(s.`IsTemplate`, 0) = `IsTemplate`)
     AND (`Done` IS NULL OR IFNULL(s.`Done`, 0) = `Done`)
   ORDER BY s.`Date`, s.`LessionTime`, s.`ScheduleID`;
END$$

DELIMITER ;

-- ScheduleManager test schedules and teaching time
-- Lập lịch thi tự động (frmAutoTestSchedule) lays each teacher, class and room out as 18 rows
-- (periods 0..17) of seven day columns; the lists below start with those columns Day0..Day6 (free:
-- ''), which the screen reads by position and by name.
DELIMITER $$
-- The invigilators: teachers allowed in test scheduling, with the science of their subject group.
CREATE OR REPLACE PROCEDURE `SIM_Teacher_SearchForAutoTestScheduling`()
BEGIN
  SELECT CAST('' AS CHAR(100)) AS `Day0`, CAST('' AS CHAR(100)) AS `Day1`, CAST('' AS CHAR(100)) AS `Day2`,
    CAST('' AS CHAR(100)) AS `Day3`, CAST('' AS CHAR(100)) AS `Day4`, CAST('' AS CHAR(100)) AS `Day5`, CAST('' AS CHAR(100)) AS `Day6`,
    t.`TeacherID`, 0 AS `Session`, IFNULL(t.`MaxQuantityOfDay`, 0) AS `MaxQuantityOfDay`,
    IFNULL(t.`MaxQuantityOfSession`, 0) AS `MaxQuantityOfSession`, IFNULL(t.`MaxSessionOfDay`, 0) AS `MaxSessionOfDay`,
    IFNULL(t.`IsMorning`, 1) AS `IsMorning`, IFNULL(t.`IsEvening`, 1) AS `IsEvening`, IFNULL(t.`IsNight`, 0) AS `IsNight`,
    sg.`ScienceID`
  FROM `SIM_Teacher` t
  LEFT JOIN `SIM_SubjectGroup` sg ON sg.`SubjectGroupID` = t.`SubjectGroupID`
  WHERE IFNULL(t.`AllowTestScheduling`, 0) = 1
  ORDER BY t.`TeacherID`;
END$$

-- The exam rooms: rooms allowed in test scheduling, smallest first, so that a class gets the
-- smallest free room it fits in. RoomIndex is the screen's to fill.
CREATE OR REPLACE PROCEDURE `SIM_Room_SearchForAutoTestScheduling`()
BEGIN
  SELECT CAST('' AS CHAR(100)) AS `Day0`, CAST('' AS CHAR(100)) AS `Day1`, CAST('' AS CHAR(100)) AS `Day2`,
    CAST('' AS CHAR(100)) AS `Day3`, CAST('' AS CHAR(100)) AS `Day4`, CAST('' AS CHAR(100)) AS `Day5`, CAST('' AS CHAR(100)) AS `Day6`,
    r.`RoomID`, IFNULL(r.`SizeForTesting`, 0) AS `SizeForTesting`, IFNULL(r.`IsPracticeRoom`, 0) AS `IsPracticeRoom`, 0 AS `RoomIndex`
  FROM `SIM_Room` r
  WHERE IFNULL(r.`AllowTestScheduling`, 0) = 1 AND IFNULL(r.`IsActived`, 1) = 1
  ORDER BY IFNULL(r.`SizeForTesting`, 0), r.`RoomID`;
END$$

-- The class subjects to test in the year and semester (those with a test period
-- StartTestWeek..FinishTestWeek, weeks from 0) of the classes that SIM_Class_SearchForAutoScheduling
-- lists (active, scheduling allowed), under the screen's class filters, with what the
-- scheduling reads: size, room type of the exam (the subject's practice room type for a practice
-- subject, else its theory room type; 0 = no room), preset invigilators and rooms (RoomIndex -1
-- until the screen finds a preset room in its list), the class's science, and IsScheduled for a
-- class subject that already has a test schedule.
CREATE OR REPLACE PROCEDURE `SIM_Class_Subject_SearchForAutoTestScheduling`(IN `YearID` INT, IN `Semester` INT, IN `ScienceID` VARCHAR(50),
  IN `CourseID` VARCHAR(50), IN `TrainingLevelID` VARCHAR(50), IN `TrainingType` VARCHAR(50), IN `BranchID` VARCHAR(50),
  IN `SpecialBranchID` VARCHAR(50))
BEGIN
  SELECT cs.`ClassSubjectID`, cs.`ClassID`, IFNULL(c.`ClassSize`, 0) AS `ClassSize`, cs.`SubjectID`,
    IFNULL(cs.`TestQuantity`, 0) AS `Quantity`, IFNULL(s.`IsPractice`, 0) AS `IsPractice`,
    IF(IFNULL(s.`IsPractice`, 0) = 1, IFNULL(s.`PracticeRoomType`, 0), IFNULL(s.`TheoryRoomType`, 0)) AS `RoomType`,
    CAST(NULL AS SIGNED) AS `ClassIndex`, -1 AS `RoomIndex`, -1 AS `RoomIndex2`, IFNULL(c.`ClassType`, 1) AS `ClassType`,
    IFNULL(cs.`TestTeacher1`, '') AS `TestTeacher1`, IFNULL(cs.`TestTeacher2`, '') AS `TestTeacher2`,
    IFNULL(cs.`TestAtRoom`, '') AS `TestAtRoom`, IFNULL(cs.`TestAtRoom2`, '') AS `TestAtRoom2`, c.`ScienceID`,
    cs.`StartTestWeek`, cs.`FinishTestWeek`,
    IF(EXISTS (SELECT 1 FROM `SIM_TestSchedule` t WHERE t.`ClassSubjectID` = cs.`ClassSubjectID`), 1, 0) AS `IsScheduled`
  FROM `SIM_Class_Subject` cs
  JOIN `SIM_Class` c ON c.`ClassID` = cs.`ClassID`
  LEFT JOIN `SIM_Subject` s ON s.`SubjectID` = cs.`SubjectID`
  WHERE cs.`YearID` = `YearID` AND (`Semester` IS NULL OR cs.`Semester` = `Semester`)
    AND cs.`StartTestWeek` IS NOT NULL AND cs.`FinishTestWeek` IS NOT NULL AND IFNULL(s.`AllowTestScheduling`, 1) = 1
    AND IFNULL(c.`AllowScheduling`, 1) = 1 AND IFNULL(c.`IsActived`, 1) = 1
    AND (IFNULL(`ScienceID`, '') = '' OR c.`ScienceID` = `ScienceID`)
    AND (IFNULL(`CourseID`, '') = '' OR c.`CourseID` = `CourseID`)
    AND (IFNULL(`TrainingLevelID`, '') = '' OR c.`TrainingLevelID` = `TrainingLevelID`)
    AND (IFNULL(`TrainingType`, '') = '' OR c.`TrainingType` = `TrainingType`)
    AND (IFNULL(`BranchID`, '') = '' OR c.`BranchID` = `BranchID`)
    AND (IFNULL(`SpecialBranchID`, '') = '' OR c.`SpecialBranchID` = `SpecialBranchID`)
  ORDER BY cs.`StartTestWeek`, cs.`ClassID`, cs.`SubjectID`;
END$$
DELIMITER ;
