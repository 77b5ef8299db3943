-- Tables of the SimsObject classes (028_SimsObject/src/SIM_*.cs): one block per table, its columns
-- the class's C_ constants. Where 004_BO has a class of the same name, the columns that only BO
-- reads are added too (noted in the block). The BO procedures on these tables are in
-- 009_DataAccess.sql; MariaDB procedure names ignore case, so <Table>_GET/_GETALL/_ADD/_DELETE/_SEARCH
-- are the same procedures as BO's _Get/_GetAll/_Add/_Delete/_Search, written there to serve both callers.

-- SIM_Area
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

-- SIM_Branch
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

-- SIM_Class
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

-- SIM_Class_Subject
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

-- SIM_Class_Subject_BeforeSubject
-- SIM_Class_Subject_BeforeSubject_Get/_GetAll/_Add/_Delete/_Search (= SimsObject's _GET/_GETALL/_ADD/_DELETE/_SEARCH): 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_Class_Subject_BeforeSubject`;
CREATE TABLE `SIM_Class_Subject_BeforeSubject` (
  `ClassSubjectID` BIGINT NOT NULL,
  `SubjectID` VARCHAR(50) NOT NULL,
  PRIMARY KEY (`ClassSubjectID`, `SubjectID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- SIM_Course
-- BO.SIM_Course also reads: StartYear, FinishYear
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

-- SIM_Office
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

-- SIM_PlanStatus
-- Only in 004_BO (BO.SIM_PlanStatus); its procedures are in 009_DataAccess.sql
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

-- SIM_Room
-- BO.SIM_Room also reads: SizeForLearning, SizeForTesting, IsPracticeRoom, AllowScheduling, AllowTestScheduling, AllowDuplicateScheduling, DepartmentID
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

-- SIM_Room_Subject
-- Only in 004_BO (BO.SIM_Room_Subject); its procedures are in 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_Room_Subject`;
CREATE TABLE `SIM_Room_Subject` (
  `RoomSubjectID` INT NOT NULL AUTO_INCREMENT,
  `RoomID` VARCHAR(50) NULL,
  `SubjectID` VARCHAR(50) NULL,
  PRIMARY KEY (`RoomSubjectID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- SIM_Schedule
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

-- SIM_ScheduleTemplate
-- Only in 004_BO (BO.SIM_ScheduleTemplate); its procedures are in 009_DataAccess.sql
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
-- Only in 004_BO (BO.SIM_SchoolFreeDate); its procedures are in 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_SchoolFreeDate`;
CREATE TABLE `SIM_SchoolFreeDate` (
  `Date` DATETIME NOT NULL,
  `Description` TEXT NULL,
  PRIMARY KEY (`Date`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- SIM_SchoolTimeStatus
-- Only in 004_BO (BO.SIM_SchoolTimeStatus); its procedures are in 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_SchoolTimeStatus`;
CREATE TABLE `SIM_SchoolTimeStatus` (
  `LessionTime` INT NOT NULL,
  `Day` INT NOT NULL,
  `Status` INT NULL,
  PRIMARY KEY (`LessionTime`, `Day`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- SIM_Science
-- Only in 004_BO (BO.SIM_Science); its procedures are in 009_DataAccess.sql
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

-- SIM_SpecialBranch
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
  PRIMARY KEY (`SpecialBranchID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- SIM_SpecialBranch_Subject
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

-- SIM_SpecialBranch_Subject_BeforeSubject
-- SIM_SpecialBranch_Subject_BeforeSubject_Get/_GetAll/_Add/_Delete/_Search (= SimsObject's _GET/_GETALL/_ADD/_DELETE/_SEARCH): 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_SpecialBranch_Subject_BeforeSubject`;
CREATE TABLE `SIM_SpecialBranch_Subject_BeforeSubject` (
  `SpecialBranchSubjectID` INT NOT NULL,
  `SubjectID` VARCHAR(50) NOT NULL,
  PRIMARY KEY (`SpecialBranchSubjectID`, `SubjectID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- SIM_Subject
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

-- SIM_SubjectGroup
-- Only in 004_BO (BO.SIM_SubjectGroup); its procedures are in 009_DataAccess.sql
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
-- Only in 004_BO (BO.SIM_Subject_Room); its procedures are in 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_Subject_Room`;
CREATE TABLE `SIM_Subject_Room` (
  `SubjectRoomID` INT NOT NULL AUTO_INCREMENT,
  `SubjectID` VARCHAR(50) NULL,
  `RoomID` VARCHAR(50) NULL,
  `IsPractice` TINYINT(1) NULL,
  PRIMARY KEY (`SubjectRoomID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- SIM_SummaryPlan
-- Only in 004_BO (BO.SIM_SummaryPlan); its procedures are in 009_DataAccess.sql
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

-- SIM_Teacher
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

-- SIM_TeacherTimeStatus
-- Only in 004_BO (BO.SIM_TeacherTimeStatus); its procedures are in 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_TeacherTimeStatus`;
CREATE TABLE `SIM_TeacherTimeStatus` (
  `TeacherID` VARCHAR(50) NOT NULL,
  `LessionTime` INT NOT NULL,
  `Day` INT NOT NULL,
  `Status` INT NULL,
  PRIMARY KEY (`TeacherID`, `LessionTime`, `Day`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- SIM_TeacherType
-- Only in 004_BO (BO.SIM_TeacherType); its procedures are in 009_DataAccess.sql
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
-- Only in 004_BO (BO.SIM_Teacher_Subject); its procedures are in 009_DataAccess.sql
DROP TABLE IF EXISTS `SIM_Teacher_Subject`;
CREATE TABLE `SIM_Teacher_Subject` (
  `TeacherSubjectID` INT NOT NULL AUTO_INCREMENT,
  `TeacherID` VARCHAR(50) NULL,
  `SubjectID` VARCHAR(50) NULL,
  `IsActived` TINYINT(1) NULL,
  PRIMARY KEY (`TeacherSubjectID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- SIM_TeachingPlan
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

-- SIM_TrainingLevel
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

-- SIM_WeekDetailPlan
-- Only in 004_BO (BO.SIM_WeekDetailPlan); its procedures are in 009_DataAccess.sql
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
-- Only in 004_BO (BO.SIM_Year); its procedures are in 009_DataAccess.sql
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
