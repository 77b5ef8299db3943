-- Tables and CRUD procedures for the object classes of ExamObject.
-- Generated from the classes (C_ columns, member field types, procedure calls).

-- EXM_Answer (ExamObject/src/EXM_Answer.cs)
DROP TABLE IF EXISTS `EXM_Answer`;
CREATE TABLE `EXM_Answer` (
  `AnswerID` BIGINT NOT NULL AUTO_INCREMENT,
  `AnswerCode` VARCHAR(255) NULL,
  `AnswerContent` LONGTEXT NULL,
  `AnswerContentHtml` LONGTEXT NULL,
  `QuestionID` BIGINT NULL,
  `IsCorrect` TINYINT(1) NOT NULL DEFAULT 0,
  `IsFixed` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` INT NULL,
  PRIMARY KEY (`AnswerID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_Answer_ADD`(
  IN `AnswerCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AnswerContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AnswerContentHtml` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionID` BIGINT,
  IN `IsCorrect` TINYINT(1),
  IN `IsFixed` TINYINT(1),
  IN `OrderIndex` INT
)
BEGIN
  INSERT INTO `EXM_Answer` (`AnswerCode`, `AnswerContent`, `AnswerContentHtml`, `QuestionID`, `IsCorrect`, `IsFixed`, `OrderIndex`)
  VALUES (`AnswerCode`, `AnswerContent`, `AnswerContentHtml`, `QuestionID`, IFNULL(`IsCorrect`, 0), IFNULL(`IsFixed`, 0), `OrderIndex`);
  SELECT LAST_INSERT_ID() AS `AnswerID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_Answer_EDIT`(
  IN `AnswerID` BIGINT,
  IN `AnswerCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AnswerContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AnswerContentHtml` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionID` BIGINT,
  IN `IsCorrect` TINYINT(1),
  IN `IsFixed` TINYINT(1),
  IN `OrderIndex` INT
)
BEGIN
  UPDATE `EXM_Answer` t SET
    t.`AnswerCode` = `AnswerCode`,
    t.`AnswerContent` = `AnswerContent`,
    t.`AnswerContentHtml` = `AnswerContentHtml`,
    t.`QuestionID` = `QuestionID`,
    t.`IsCorrect` = IFNULL(`IsCorrect`, t.`IsCorrect`),
    t.`IsFixed` = IFNULL(`IsFixed`, t.`IsFixed`),
    t.`OrderIndex` = `OrderIndex`
  WHERE t.`AnswerID` = `AnswerID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_Answer_DELETE`(
  IN `AnswerID` BIGINT
)
BEGIN
  DELETE t FROM `EXM_Answer` t
  WHERE t.`AnswerID` = `AnswerID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_Answer_GET`(
  IN `AnswerID` BIGINT
)
BEGIN
  SELECT t.* FROM `EXM_Answer` t
  WHERE t.`AnswerID` = `AnswerID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_Answer_GETALL`()
BEGIN
  SELECT t.* FROM `EXM_Answer` t
  ORDER BY t.`AnswerID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_Answer_SEARCH`(
  IN `AnswerID` BIGINT,
  IN `AnswerCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AnswerContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AnswerContentHtml` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionID` BIGINT,
  IN `IsCorrect` TINYINT(1),
  IN `IsFixed` TINYINT(1),
  IN `OrderIndex` INT
)
BEGIN
  SELECT t.* FROM `EXM_Answer` t
  WHERE (`AnswerID` IS NULL OR t.`AnswerID` = `AnswerID`)
    AND (`AnswerCode` IS NULL OR `AnswerCode` = '' OR t.`AnswerCode` = `AnswerCode`)
    AND (`AnswerContent` IS NULL OR `AnswerContent` = '' OR t.`AnswerContent` = `AnswerContent`)
    AND (`AnswerContentHtml` IS NULL OR `AnswerContentHtml` = '' OR t.`AnswerContentHtml` = `AnswerContentHtml`)
    AND (`QuestionID` IS NULL OR t.`QuestionID` = `QuestionID`)
    AND (`IsCorrect` IS NULL OR t.`IsCorrect` = `IsCorrect`)
    AND (`IsFixed` IS NULL OR t.`IsFixed` = `IsFixed`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
  ORDER BY t.`AnswerID`;
END$$
DELIMITER ;

-- EXM_DoneExam (ExamObject/src/EXM_DoneExam.cs)
DROP TABLE IF EXISTS `EXM_DoneExam`;
CREATE TABLE `EXM_DoneExam` (
  `DoneExamID` BIGINT NOT NULL AUTO_INCREMENT,
  `ExamScheduleID` BIGINT NULL,
  `SubjectMarkID` BIGINT NULL,
  `StudentID` BIGINT NULL,
  `SameExamID` BIGINT NULL,
  `Password` TEXT NULL,
  `ComputerNo` VARCHAR(255) NULL,
  `QuestionCount` INT NULL,
  `TimeLen` INT NULL,
  `LoginDate` DATETIME NULL,
  `StartDate` DATETIME NULL,
  `CommitDate` DATETIME NULL,
  `IsCommit` TINYINT(1) NOT NULL DEFAULT 0,
  `LastestSignalDate` DATETIME NULL,
  `Status` INT NULL,
  `TrueAnswerCount` INT NULL,
  `TheoryMark` DOUBLE NULL,
  `PracticeMark` DOUBLE NULL,
  `Mark` DOUBLE NULL,
  `Passed` TINYINT(1) NOT NULL DEFAULT 0,
  `ClientMachineID` VARCHAR(255) NULL,
  `ClientComputerName` TEXT NULL,
  `ClientIP` TEXT NULL,
  `ClientConfirmKey` TEXT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `DeletedDate` DATETIME NULL,
  `DeletedUser` VARCHAR(255) NULL,
  `AddTime` INT NULL,
  PRIMARY KEY (`DoneExamID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_DoneExam_ADD`(
  IN `ExamScheduleID` BIGINT,
  IN `SubjectMarkID` BIGINT,
  IN `StudentID` BIGINT,
  IN `SameExamID` BIGINT,
  IN `Password` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ComputerNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionCount` INT,
  IN `TimeLen` INT,
  IN `LoginDate` DATETIME,
  IN `StartDate` DATETIME,
  IN `CommitDate` DATETIME,
  IN `IsCommit` TINYINT(1),
  IN `LastestSignalDate` DATETIME,
  IN `Status` INT,
  IN `TrueAnswerCount` INT,
  IN `TheoryMark` DOUBLE,
  IN `PracticeMark` DOUBLE,
  IN `Mark` DOUBLE,
  IN `Passed` TINYINT(1),
  IN `ClientMachineID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClientComputerName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClientIP` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClientConfirmKey` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AddTime` INT
)
BEGIN
  INSERT INTO `EXM_DoneExam` (`ExamScheduleID`, `SubjectMarkID`, `StudentID`, `SameExamID`, `Password`, `ComputerNo`, `QuestionCount`, `TimeLen`, `LoginDate`, `StartDate`, `CommitDate`, `IsCommit`, `LastestSignalDate`, `Status`, `TrueAnswerCount`, `TheoryMark`, `PracticeMark`, `Mark`, `Passed`, `ClientMachineID`, `ClientComputerName`, `ClientIP`, `ClientConfirmKey`, `CreatedUser`, `AddTime`, `CreatedDate`)
  VALUES (`ExamScheduleID`, `SubjectMarkID`, `StudentID`, `SameExamID`, `Password`, `ComputerNo`, `QuestionCount`, `TimeLen`, `LoginDate`, `StartDate`, `CommitDate`, IFNULL(`IsCommit`, 0), `LastestSignalDate`, `Status`, `TrueAnswerCount`, `TheoryMark`, `PracticeMark`, `Mark`, IFNULL(`Passed`, 0), `ClientMachineID`, `ClientComputerName`, `ClientIP`, `ClientConfirmKey`, `CreatedUser`, `AddTime`, NOW());
  SELECT LAST_INSERT_ID() AS `DoneExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_DoneExam_EDIT`(
  IN `DoneExamID` BIGINT,
  IN `ExamScheduleID` BIGINT,
  IN `SubjectMarkID` BIGINT,
  IN `StudentID` BIGINT,
  IN `SameExamID` BIGINT,
  IN `Password` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ComputerNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionCount` INT,
  IN `TimeLen` INT,
  IN `LoginDate` DATETIME,
  IN `StartDate` DATETIME,
  IN `CommitDate` DATETIME,
  IN `IsCommit` TINYINT(1),
  IN `LastestSignalDate` DATETIME,
  IN `Status` INT,
  IN `TrueAnswerCount` INT,
  IN `TheoryMark` DOUBLE,
  IN `PracticeMark` DOUBLE,
  IN `Mark` DOUBLE,
  IN `Passed` TINYINT(1),
  IN `ClientMachineID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClientComputerName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClientIP` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClientConfirmKey` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AddTime` INT
)
BEGIN
  UPDATE `EXM_DoneExam` t SET
    t.`ExamScheduleID` = `ExamScheduleID`,
    t.`SubjectMarkID` = `SubjectMarkID`,
    t.`StudentID` = `StudentID`,
    t.`SameExamID` = `SameExamID`,
    t.`Password` = `Password`,
    t.`ComputerNo` = `ComputerNo`,
    t.`QuestionCount` = `QuestionCount`,
    t.`TimeLen` = `TimeLen`,
    t.`LoginDate` = `LoginDate`,
    t.`StartDate` = `StartDate`,
    t.`CommitDate` = `CommitDate`,
    t.`IsCommit` = IFNULL(`IsCommit`, t.`IsCommit`),
    t.`LastestSignalDate` = `LastestSignalDate`,
    t.`Status` = `Status`,
    t.`TrueAnswerCount` = `TrueAnswerCount`,
    t.`TheoryMark` = `TheoryMark`,
    t.`PracticeMark` = `PracticeMark`,
    t.`Mark` = `Mark`,
    t.`Passed` = IFNULL(`Passed`, t.`Passed`),
    t.`ClientMachineID` = `ClientMachineID`,
    t.`ClientComputerName` = `ClientComputerName`,
    t.`ClientIP` = `ClientIP`,
    t.`ClientConfirmKey` = `ClientConfirmKey`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`AddTime` = `AddTime`,
    t.`UpdatedDate` = NOW()
  WHERE t.`DoneExamID` = `DoneExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_DoneExam_DELETE`(
  IN `DoneExamID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `EXM_DoneExam` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`DoneExamID` = `DoneExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_DoneExam_GET`(
  IN `DoneExamID` BIGINT
)
BEGIN
  SELECT t.* FROM `EXM_DoneExam` t
  WHERE t.`DoneExamID` = `DoneExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_DoneExam_GETALL`()
BEGIN
  SELECT t.* FROM `EXM_DoneExam` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`DoneExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_DoneExam_SEARCH`(
  IN `DoneExamID` BIGINT,
  IN `ExamScheduleID` BIGINT,
  IN `SubjectMarkID` BIGINT,
  IN `StudentID` BIGINT,
  IN `SameExamID` BIGINT,
  IN `Password` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ComputerNo` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionCount` INT,
  IN `TimeLen` INT,
  IN `LoginDate` DATETIME,
  IN `StartDate` DATETIME,
  IN `CommitDate` DATETIME,
  IN `IsCommit` TINYINT(1),
  IN `LastestSignalDate` DATETIME,
  IN `Status` INT,
  IN `TrueAnswerCount` INT,
  IN `TheoryMark` DOUBLE,
  IN `PracticeMark` DOUBLE,
  IN `Mark` DOUBLE,
  IN `Passed` TINYINT(1),
  IN `ClientMachineID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClientComputerName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClientIP` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ClientConfirmKey` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDeleted` TINYINT(1),
  IN `DeletedDate` DATETIME,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AddTime` INT
)
BEGIN
  SELECT t.* FROM `EXM_DoneExam` t
  WHERE (`DoneExamID` IS NULL OR t.`DoneExamID` = `DoneExamID`)
    AND (`ExamScheduleID` IS NULL OR t.`ExamScheduleID` = `ExamScheduleID`)
    AND (`SubjectMarkID` IS NULL OR t.`SubjectMarkID` = `SubjectMarkID`)
    AND (`StudentID` IS NULL OR t.`StudentID` = `StudentID`)
    AND (`SameExamID` IS NULL OR t.`SameExamID` = `SameExamID`)
    AND (`Password` IS NULL OR `Password` = '' OR t.`Password` = `Password`)
    AND (`ComputerNo` IS NULL OR `ComputerNo` = '' OR t.`ComputerNo` = `ComputerNo`)
    AND (`QuestionCount` IS NULL OR t.`QuestionCount` = `QuestionCount`)
    AND (`TimeLen` IS NULL OR t.`TimeLen` = `TimeLen`)
    AND (`LoginDate` IS NULL OR t.`LoginDate` = `LoginDate`)
    AND (`StartDate` IS NULL OR t.`StartDate` = `StartDate`)
    AND (`CommitDate` IS NULL OR t.`CommitDate` = `CommitDate`)
    AND (`IsCommit` IS NULL OR t.`IsCommit` = `IsCommit`)
    AND (`LastestSignalDate` IS NULL OR t.`LastestSignalDate` = `LastestSignalDate`)
    AND (`Status` IS NULL OR t.`Status` = `Status`)
    AND (`TrueAnswerCount` IS NULL OR t.`TrueAnswerCount` = `TrueAnswerCount`)
    AND (`TheoryMark` IS NULL OR t.`TheoryMark` = `TheoryMark`)
    AND (`PracticeMark` IS NULL OR t.`PracticeMark` = `PracticeMark`)
    AND (`Mark` IS NULL OR t.`Mark` = `Mark`)
    AND (`Passed` IS NULL OR t.`Passed` = `Passed`)
    AND (`ClientMachineID` IS NULL OR `ClientMachineID` = '' OR t.`ClientMachineID` = `ClientMachineID`)
    AND (`ClientComputerName` IS NULL OR `ClientComputerName` = '' OR t.`ClientComputerName` = `ClientComputerName`)
    AND (`ClientIP` IS NULL OR `ClientIP` = '' OR t.`ClientIP` = `ClientIP`)
    AND (`ClientConfirmKey` IS NULL OR `ClientConfirmKey` = '' OR t.`ClientConfirmKey` = `ClientConfirmKey`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
    AND (`AddTime` IS NULL OR t.`AddTime` = `AddTime`)
  ORDER BY t.`DoneExamID`;
END$$
DELIMITER ;

-- EXM_DoneExamDetail (ExamObject/src/EXM_DoneExamDetail.cs)
DROP TABLE IF EXISTS `EXM_DoneExamDetail`;
CREATE TABLE `EXM_DoneExamDetail` (
  `DoneExamDetailID` BIGINT NOT NULL AUTO_INCREMENT,
  `DoneExamID` BIGINT NULL,
  `QuestionID` BIGINT NULL,
  `OrderIndex` INT NULL,
  `DoAnswerIDList` TEXT NULL,
  `DoAnswerLabelList` TEXT NULL,
  `TrueAnswerIDList` TEXT NULL,
  `TrueAnswerLabelList` TEXT NULL,
  `IsTrueSelected` TINYINT(1) NOT NULL DEFAULT 0,
  `Mark` DECIMAL(18,4) NULL,
  `DoMark` DECIMAL(18,4) NULL,
  PRIMARY KEY (`DoneExamDetailID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_DoneExamDetail_ADD`(
  IN `DoneExamID` BIGINT,
  IN `QuestionID` BIGINT,
  IN `OrderIndex` INT,
  IN `DoAnswerIDList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DoAnswerLabelList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrueAnswerIDList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrueAnswerLabelList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsTrueSelected` TINYINT(1),
  IN `Mark` DECIMAL(18,4),
  IN `DoMark` DECIMAL(18,4)
)
BEGIN
  INSERT INTO `EXM_DoneExamDetail` (`DoneExamID`, `QuestionID`, `OrderIndex`, `DoAnswerIDList`, `DoAnswerLabelList`, `TrueAnswerIDList`, `TrueAnswerLabelList`, `IsTrueSelected`, `Mark`, `DoMark`)
  VALUES (`DoneExamID`, `QuestionID`, `OrderIndex`, `DoAnswerIDList`, `DoAnswerLabelList`, `TrueAnswerIDList`, `TrueAnswerLabelList`, IFNULL(`IsTrueSelected`, 0), `Mark`, `DoMark`);
  SELECT LAST_INSERT_ID() AS `DoneExamDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_DoneExamDetail_EDIT`(
  IN `DoneExamDetailID` BIGINT,
  IN `DoneExamID` BIGINT,
  IN `QuestionID` BIGINT,
  IN `OrderIndex` INT,
  IN `DoAnswerIDList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DoAnswerLabelList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrueAnswerIDList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrueAnswerLabelList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsTrueSelected` TINYINT(1),
  IN `Mark` DECIMAL(18,4),
  IN `DoMark` DECIMAL(18,4)
)
BEGIN
  UPDATE `EXM_DoneExamDetail` t SET
    t.`DoneExamID` = `DoneExamID`,
    t.`QuestionID` = `QuestionID`,
    t.`OrderIndex` = `OrderIndex`,
    t.`DoAnswerIDList` = `DoAnswerIDList`,
    t.`DoAnswerLabelList` = `DoAnswerLabelList`,
    t.`TrueAnswerIDList` = `TrueAnswerIDList`,
    t.`TrueAnswerLabelList` = `TrueAnswerLabelList`,
    t.`IsTrueSelected` = IFNULL(`IsTrueSelected`, t.`IsTrueSelected`),
    t.`Mark` = `Mark`,
    t.`DoMark` = `DoMark`
  WHERE t.`DoneExamDetailID` = `DoneExamDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_DoneExamDetail_DELETE`(
  IN `DoneExamDetailID` BIGINT
)
BEGIN
  DELETE t FROM `EXM_DoneExamDetail` t
  WHERE t.`DoneExamDetailID` = `DoneExamDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_DoneExamDetail_GET`(
  IN `DoneExamDetailID` BIGINT
)
BEGIN
  SELECT t.* FROM `EXM_DoneExamDetail` t
  WHERE t.`DoneExamDetailID` = `DoneExamDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_DoneExamDetail_GETALL`()
BEGIN
  SELECT t.* FROM `EXM_DoneExamDetail` t
  ORDER BY t.`DoneExamDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_DoneExamDetail_SEARCH`(
  IN `DoneExamDetailID` BIGINT,
  IN `DoneExamID` BIGINT,
  IN `QuestionID` BIGINT,
  IN `OrderIndex` INT,
  IN `DoAnswerIDList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DoAnswerLabelList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrueAnswerIDList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrueAnswerLabelList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsTrueSelected` TINYINT(1),
  IN `Mark` DECIMAL(18,4),
  IN `DoMark` DECIMAL(18,4)
)
BEGIN
  SELECT t.* FROM `EXM_DoneExamDetail` t
  WHERE (`DoneExamDetailID` IS NULL OR t.`DoneExamDetailID` = `DoneExamDetailID`)
    AND (`DoneExamID` IS NULL OR t.`DoneExamID` = `DoneExamID`)
    AND (`QuestionID` IS NULL OR t.`QuestionID` = `QuestionID`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`DoAnswerIDList` IS NULL OR `DoAnswerIDList` = '' OR t.`DoAnswerIDList` = `DoAnswerIDList`)
    AND (`DoAnswerLabelList` IS NULL OR `DoAnswerLabelList` = '' OR t.`DoAnswerLabelList` = `DoAnswerLabelList`)
    AND (`TrueAnswerIDList` IS NULL OR `TrueAnswerIDList` = '' OR t.`TrueAnswerIDList` = `TrueAnswerIDList`)
    AND (`TrueAnswerLabelList` IS NULL OR `TrueAnswerLabelList` = '' OR t.`TrueAnswerLabelList` = `TrueAnswerLabelList`)
    AND (`IsTrueSelected` IS NULL OR t.`IsTrueSelected` = `IsTrueSelected`)
    AND (`Mark` IS NULL OR t.`Mark` = `Mark`)
    AND (`DoMark` IS NULL OR t.`DoMark` = `DoMark`)
  ORDER BY t.`DoneExamDetailID`;
END$$
DELIMITER ;

-- EXM_Exam (ExamObject/src/EXM_Exam.cs)
DROP TABLE IF EXISTS `EXM_Exam`;
CREATE TABLE `EXM_Exam` (
  `ExamID` BIGINT NOT NULL AUTO_INCREMENT,
  `ExamCode` VARCHAR(255) NULL,
  `ExamName` TEXT NULL,
  `ExamSchemaID` BIGINT NULL,
  `Description` TEXT NULL,
  `IsOnline` TINYINT(1) NOT NULL DEFAULT 0,
  `IsLimitTime` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReviewed` TINYINT(1) NOT NULL DEFAULT 0,
  `ReviewComment` TEXT NULL,
  `ReviewUser` VARCHAR(255) NULL,
  `ReviewDate` DATETIME NULL,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` INT NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `DeletedDate` DATETIME NULL,
  `DeletedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`ExamID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_Exam_ADD`(
  IN `ExamCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExamName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExamSchemaID` BIGINT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsOnline` TINYINT(1),
  IN `IsLimitTime` TINYINT(1),
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewDate` DATETIME,
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `EXM_Exam` (`ExamCode`, `ExamName`, `ExamSchemaID`, `Description`, `IsOnline`, `IsLimitTime`, `IsReviewed`, `ReviewComment`, `ReviewUser`, `ReviewDate`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`ExamCode`, `ExamName`, `ExamSchemaID`, `Description`, IFNULL(`IsOnline`, 0), IFNULL(`IsLimitTime`, 0), IFNULL(`IsReviewed`, 0), `ReviewComment`, `ReviewUser`, `ReviewDate`, IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `ExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_Exam_EDIT`(
  IN `ExamID` BIGINT,
  IN `ExamCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExamName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExamSchemaID` BIGINT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsOnline` TINYINT(1),
  IN `IsLimitTime` TINYINT(1),
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewDate` DATETIME,
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `EXM_Exam` t SET
    t.`ExamCode` = `ExamCode`,
    t.`ExamName` = `ExamName`,
    t.`ExamSchemaID` = `ExamSchemaID`,
    t.`Description` = `Description`,
    t.`IsOnline` = IFNULL(`IsOnline`, t.`IsOnline`),
    t.`IsLimitTime` = IFNULL(`IsLimitTime`, t.`IsLimitTime`),
    t.`IsReviewed` = IFNULL(`IsReviewed`, t.`IsReviewed`),
    t.`ReviewComment` = `ReviewComment`,
    t.`ReviewUser` = `ReviewUser`,
    t.`ReviewDate` = `ReviewDate`,
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ExamID` = `ExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_Exam_DELETE`(
  IN `ExamID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `EXM_Exam` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`ExamID` = `ExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_Exam_GET`(
  IN `ExamID` BIGINT
)
BEGIN
  SELECT t.* FROM `EXM_Exam` t
  WHERE t.`ExamID` = `ExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_Exam_GETALL`()
BEGIN
  SELECT t.* FROM `EXM_Exam` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`ExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_Exam_SEARCH`(
  IN `ExamIDList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExamID` BIGINT,
  IN `ExamCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExamName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExamSchemaID` BIGINT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsOnline` TINYINT(1),
  IN `IsLimitTime` TINYINT(1),
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewDate` DATETIME,
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `IsDeleted` TINYINT(1),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeletedDate` DATETIME,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  -- IsSelected: frmSameExam ticks the listed exams to make equivalents of (read as bool).
  SELECT f.`b` AS `IsSelected`, t.* FROM `EXM_Exam` t
  JOIN JSON_TABLE('[1]', '$[*]' COLUMNS (`b` TINYINT(1) PATH '$')) f
  WHERE (`ExamIDList` IS NULL OR `ExamIDList` = '' OR LOCATE(CONCAT(',', t.`ExamID`, ','), CONCAT(',', `ExamIDList`, ',')) > 0)
    AND (`ExamID` IS NULL OR t.`ExamID` = `ExamID`)
    AND (`ExamCode` IS NULL OR `ExamCode` = '' OR t.`ExamCode` = `ExamCode`)
    AND (`ExamName` IS NULL OR `ExamName` = '' OR t.`ExamName` = `ExamName`)
    AND (`ExamSchemaID` IS NULL OR t.`ExamSchemaID` = `ExamSchemaID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsOnline` IS NULL OR t.`IsOnline` = `IsOnline`)
    AND (`IsLimitTime` IS NULL OR t.`IsLimitTime` = `IsLimitTime`)
    AND (`IsReviewed` IS NULL OR t.`IsReviewed` = `IsReviewed`)
    AND (`ReviewComment` IS NULL OR `ReviewComment` = '' OR t.`ReviewComment` = `ReviewComment`)
    AND (`ReviewUser` IS NULL OR `ReviewUser` = '' OR t.`ReviewUser` = `ReviewUser`)
    AND (`ReviewDate` IS NULL OR t.`ReviewDate` = `ReviewDate`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
  ORDER BY t.`ExamID`;
END$$
DELIMITER ;

-- EXM_ExamDetail (ExamObject/src/EXM_ExamDetail.cs)
DROP TABLE IF EXISTS `EXM_ExamDetail`;
CREATE TABLE `EXM_ExamDetail` (
  `ExamDetailID` BIGINT NOT NULL AUTO_INCREMENT,
  `ExamID` BIGINT NULL,
  `QuestionID` BIGINT NULL,
  `ExamSchemaDetailID` BIGINT NULL,
  `OrderIndex` INT NULL,
  `Mark` DECIMAL(18,4) NULL,
  PRIMARY KEY (`ExamDetailID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_ExamDetail_ADD`(
  IN `ExamID` BIGINT,
  IN `QuestionID` BIGINT,
  IN `ExamSchemaDetailID` BIGINT,
  IN `OrderIndex` INT,
  IN `Mark` DECIMAL(18,4)
)
BEGIN
  INSERT INTO `EXM_ExamDetail` (`ExamID`, `QuestionID`, `ExamSchemaDetailID`, `OrderIndex`, `Mark`)
  VALUES (`ExamID`, `QuestionID`, `ExamSchemaDetailID`, `OrderIndex`, `Mark`);
  SELECT LAST_INSERT_ID() AS `ExamDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_ExamDetail_EDIT`(
  IN `ExamDetailID` BIGINT,
  IN `ExamID` BIGINT,
  IN `QuestionID` BIGINT,
  IN `ExamSchemaDetailID` BIGINT,
  IN `OrderIndex` INT,
  IN `Mark` DECIMAL(18,4)
)
BEGIN
  UPDATE `EXM_ExamDetail` t SET
    t.`ExamID` = `ExamID`,
    t.`QuestionID` = `QuestionID`,
    t.`ExamSchemaDetailID` = `ExamSchemaDetailID`,
    t.`OrderIndex` = `OrderIndex`,
    t.`Mark` = `Mark`
  WHERE t.`ExamDetailID` = `ExamDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_ExamDetail_DELETE`(
  IN `ExamDetailID` BIGINT
)
BEGIN
  DELETE t FROM `EXM_ExamDetail` t
  WHERE t.`ExamDetailID` = `ExamDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_ExamDetail_GET`(
  IN `ExamDetailID` BIGINT
)
BEGIN
  SELECT t.* FROM `EXM_ExamDetail` t
  WHERE t.`ExamDetailID` = `ExamDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_ExamDetail_GETALL`()
BEGIN
  SELECT t.* FROM `EXM_ExamDetail` t
  ORDER BY t.`ExamDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_ExamDetail_SEARCH`(
  IN `ExamID` BIGINT,
  IN `ExamDetailID` BIGINT,
  IN `QuestionID` BIGINT,
  IN `ExamSchemaDetailID` BIGINT,
  IN `OrderIndex` INT,
  IN `Mark` DECIMAL(18,4)
)
BEGIN
  -- With the question's code, name, type, group and level, and the IsDeleted flag that
  -- frmExamDetail marks removed rows with.
  SELECT t.*, q.`QuestionCode`, q.`QuestionName`, q.`QuestionTypeID`, qt.`QuestionTypeName`,
    qg.`QuestionGroupName`, ql.`QuestionLevelName`, 0 AS `IsDeleted`
  FROM `EXM_ExamDetail` t
  LEFT JOIN `EXM_Question` q ON q.`QuestionID` = t.`QuestionID`
  LEFT JOIN `EXM_QuestionType` qt ON qt.`QuestionTypeID` = q.`QuestionTypeID`
  LEFT JOIN `EXM_QuestionGroup` qg ON qg.`QuestionGroupID` = q.`QuestionGroupID`
  LEFT JOIN `EXM_QuestionLevel` ql ON ql.`QuestionLevelID` = q.`QuestionLevelID`
  WHERE (`ExamID` IS NULL OR t.`ExamID` = `ExamID`)
    AND (`ExamDetailID` IS NULL OR t.`ExamDetailID` = `ExamDetailID`)
    AND (`QuestionID` IS NULL OR t.`QuestionID` = `QuestionID`)
    AND (`ExamSchemaDetailID` IS NULL OR t.`ExamSchemaDetailID` = `ExamSchemaDetailID`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`Mark` IS NULL OR t.`Mark` = `Mark`)
  ORDER BY t.`OrderIndex`, t.`ExamDetailID`;
END$$
DELIMITER ;

-- EXM_ExamSchema (ExamObject/src/EXM_ExamSchema.cs)
DROP TABLE IF EXISTS `EXM_ExamSchema`;
CREATE TABLE `EXM_ExamSchema` (
  `ExamSchemaID` BIGINT NOT NULL AUTO_INCREMENT,
  `ExamSchemaCode` VARCHAR(255) NULL,
  `ExamSchemaName` TEXT NULL,
  `SubjectID` VARCHAR(255) NULL,
  `RatingMarkID` INT NULL,
  `YearID` INT NULL,
  `Semester` INT NULL,
  `QuestionCount` INT NULL,
  `TimeLen` INT NULL,
  `RequestTrueQuestionCount` INT NULL,
  `RequestMark` DECIMAL(18,4) NULL,
  `IsChangePositionOfSingleDetail` TINYINT(1) NOT NULL DEFAULT 0,
  `Description` TEXT NULL,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` INT NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `DeletedDate` DATETIME NULL,
  `DeletedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`ExamSchemaID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_ExamSchema_ADD`(
  IN `ExamSchemaCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExamSchemaName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RatingMarkID` INT,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `QuestionCount` INT,
  IN `TimeLen` INT,
  IN `RequestTrueQuestionCount` INT,
  IN `RequestMark` DECIMAL(18,4),
  IN `IsChangePositionOfSingleDetail` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `EXM_ExamSchema` (`ExamSchemaCode`, `ExamSchemaName`, `SubjectID`, `RatingMarkID`, `YearID`, `Semester`, `QuestionCount`, `TimeLen`, `RequestTrueQuestionCount`, `RequestMark`, `IsChangePositionOfSingleDetail`, `Description`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`ExamSchemaCode`, `ExamSchemaName`, `SubjectID`, `RatingMarkID`, `YearID`, `Semester`, `QuestionCount`, `TimeLen`, `RequestTrueQuestionCount`, `RequestMark`, IFNULL(`IsChangePositionOfSingleDetail`, 0), `Description`, IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `ExamSchemaID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_ExamSchema_EDIT`(
  IN `ExamSchemaID` BIGINT,
  IN `ExamSchemaCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExamSchemaName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RatingMarkID` INT,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `QuestionCount` INT,
  IN `TimeLen` INT,
  IN `RequestTrueQuestionCount` INT,
  IN `RequestMark` DECIMAL(18,4),
  IN `IsChangePositionOfSingleDetail` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `EXM_ExamSchema` t SET
    t.`ExamSchemaCode` = `ExamSchemaCode`,
    t.`ExamSchemaName` = `ExamSchemaName`,
    t.`SubjectID` = `SubjectID`,
    t.`RatingMarkID` = `RatingMarkID`,
    t.`YearID` = `YearID`,
    t.`Semester` = `Semester`,
    t.`QuestionCount` = `QuestionCount`,
    t.`TimeLen` = `TimeLen`,
    t.`RequestTrueQuestionCount` = `RequestTrueQuestionCount`,
    t.`RequestMark` = `RequestMark`,
    t.`IsChangePositionOfSingleDetail` = IFNULL(`IsChangePositionOfSingleDetail`, t.`IsChangePositionOfSingleDetail`),
    t.`Description` = `Description`,
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ExamSchemaID` = `ExamSchemaID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_ExamSchema_DELETE`(
  IN `ExamSchemaID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `EXM_ExamSchema` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`ExamSchemaID` = `ExamSchemaID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_ExamSchema_GET`(
  IN `ExamSchemaID` BIGINT
)
BEGIN
  SELECT t.* FROM `EXM_ExamSchema` t
  WHERE t.`ExamSchemaID` = `ExamSchemaID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_ExamSchema_GETALL`()
BEGIN
  SELECT t.* FROM `EXM_ExamSchema` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`ExamSchemaID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_ExamSchema_SEARCH`(
  IN `ExamSchemaID` BIGINT,
  IN `ExamSchemaCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExamSchemaName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RatingMarkID` INT,
  IN `YearID` INT,
  IN `Semester` INT,
  IN `QuestionCount` INT,
  IN `TimeLen` INT,
  IN `RequestTrueQuestionCount` INT,
  IN `RequestMark` DECIMAL(18,4),
  IN `IsChangePositionOfSingleDetail` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `IsDeleted` TINYINT(1),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeletedDate` DATETIME,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `EXM_ExamSchema` t
  WHERE (`ExamSchemaID` IS NULL OR t.`ExamSchemaID` = `ExamSchemaID`)
    AND (`ExamSchemaCode` IS NULL OR `ExamSchemaCode` = '' OR t.`ExamSchemaCode` = `ExamSchemaCode`)
    AND (`ExamSchemaName` IS NULL OR `ExamSchemaName` = '' OR t.`ExamSchemaName` = `ExamSchemaName`)
    AND (`SubjectID` IS NULL OR `SubjectID` = '' OR t.`SubjectID` = `SubjectID`)
    AND (`RatingMarkID` IS NULL OR t.`RatingMarkID` = `RatingMarkID`)
    AND (`YearID` IS NULL OR t.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR t.`Semester` = `Semester`)
    AND (`QuestionCount` IS NULL OR t.`QuestionCount` = `QuestionCount`)
    AND (`TimeLen` IS NULL OR t.`TimeLen` = `TimeLen`)
    AND (`RequestTrueQuestionCount` IS NULL OR t.`RequestTrueQuestionCount` = `RequestTrueQuestionCount`)
    AND (`RequestMark` IS NULL OR t.`RequestMark` = `RequestMark`)
    AND (`IsChangePositionOfSingleDetail` IS NULL OR t.`IsChangePositionOfSingleDetail` = `IsChangePositionOfSingleDetail`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
  ORDER BY t.`ExamSchemaID`;
END$$
DELIMITER ;

-- EXM_ExamSchemaDetail (ExamObject/src/EXM_ExamSchemaDetail.cs)
DROP TABLE IF EXISTS `EXM_ExamSchemaDetail`;
CREATE TABLE `EXM_ExamSchemaDetail` (
  `ExamSchemaDetailID` BIGINT NOT NULL AUTO_INCREMENT,
  `ExamSchemaDetailName` TEXT NULL,
  `ExamSchemaID` BIGINT NULL,
  `QuestionBankID` BIGINT NULL,
  `RatingMarkID` INT NULL,
  `QuestionCount` INT NULL,
  `QuestionCount0` INT NULL,
  `QuestionCount1` INT NULL,
  `QuestionCount2` INT NULL,
  `QuestionCount3` INT NULL,
  `QuestionCount4` INT NULL,
  `QuestionCount5` INT NULL,
  `QuestionCountMark0` INT NULL,
  `QuestionCountMark1` INT NULL,
  `QuestionCountMark2` INT NULL,
  `QuestionCountMark3` INT NULL,
  `QuestionCountMark4` INT NULL,
  `QuestionCountMark5` INT NULL,
  `IsChangePositionQuestion` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` INT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`ExamSchemaDetailID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_ExamSchemaDetail_ADD`(
  IN `ExamSchemaDetailName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExamSchemaID` BIGINT,
  IN `QuestionBankID` BIGINT,
  IN `RatingMarkID` INT,
  IN `QuestionCount` INT,
  IN `QuestionCount0` INT,
  IN `QuestionCount1` INT,
  IN `QuestionCount2` INT,
  IN `QuestionCount3` INT,
  IN `QuestionCount4` INT,
  IN `QuestionCount5` INT,
  IN `QuestionCountMark0` INT,
  IN `QuestionCountMark1` INT,
  IN `QuestionCountMark2` INT,
  IN `QuestionCountMark3` INT,
  IN `QuestionCountMark4` INT,
  IN `QuestionCountMark5` INT,
  IN `IsChangePositionQuestion` TINYINT(1),
  IN `OrderIndex` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `EXM_ExamSchemaDetail` (`ExamSchemaDetailName`, `ExamSchemaID`, `QuestionBankID`, `RatingMarkID`, `QuestionCount`, `QuestionCount0`, `QuestionCount1`, `QuestionCount2`, `QuestionCount3`, `QuestionCount4`, `QuestionCount5`, `QuestionCountMark0`, `QuestionCountMark1`, `QuestionCountMark2`, `QuestionCountMark3`, `QuestionCountMark4`, `QuestionCountMark5`, `IsChangePositionQuestion`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`ExamSchemaDetailName`, `ExamSchemaID`, `QuestionBankID`, `RatingMarkID`, `QuestionCount`, `QuestionCount0`, `QuestionCount1`, `QuestionCount2`, `QuestionCount3`, `QuestionCount4`, `QuestionCount5`, `QuestionCountMark0`, `QuestionCountMark1`, `QuestionCountMark2`, `QuestionCountMark3`, `QuestionCountMark4`, `QuestionCountMark5`, IFNULL(`IsChangePositionQuestion`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `ExamSchemaDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_ExamSchemaDetail_EDIT`(
  IN `ExamSchemaDetailID` BIGINT,
  IN `ExamSchemaDetailName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExamSchemaID` BIGINT,
  IN `QuestionBankID` BIGINT,
  IN `RatingMarkID` INT,
  IN `QuestionCount` INT,
  IN `QuestionCount0` INT,
  IN `QuestionCount1` INT,
  IN `QuestionCount2` INT,
  IN `QuestionCount3` INT,
  IN `QuestionCount4` INT,
  IN `QuestionCount5` INT,
  IN `QuestionCountMark0` INT,
  IN `QuestionCountMark1` INT,
  IN `QuestionCountMark2` INT,
  IN `QuestionCountMark3` INT,
  IN `QuestionCountMark4` INT,
  IN `QuestionCountMark5` INT,
  IN `IsChangePositionQuestion` TINYINT(1),
  IN `OrderIndex` INT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `EXM_ExamSchemaDetail` t SET
    t.`ExamSchemaDetailName` = `ExamSchemaDetailName`,
    t.`ExamSchemaID` = `ExamSchemaID`,
    t.`QuestionBankID` = `QuestionBankID`,
    t.`RatingMarkID` = `RatingMarkID`,
    t.`QuestionCount` = `QuestionCount`,
    t.`QuestionCount0` = `QuestionCount0`,
    t.`QuestionCount1` = `QuestionCount1`,
    t.`QuestionCount2` = `QuestionCount2`,
    t.`QuestionCount3` = `QuestionCount3`,
    t.`QuestionCount4` = `QuestionCount4`,
    t.`QuestionCount5` = `QuestionCount5`,
    t.`QuestionCountMark0` = `QuestionCountMark0`,
    t.`QuestionCountMark1` = `QuestionCountMark1`,
    t.`QuestionCountMark2` = `QuestionCountMark2`,
    t.`QuestionCountMark3` = `QuestionCountMark3`,
    t.`QuestionCountMark4` = `QuestionCountMark4`,
    t.`QuestionCountMark5` = `QuestionCountMark5`,
    t.`IsChangePositionQuestion` = IFNULL(`IsChangePositionQuestion`, t.`IsChangePositionQuestion`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`ExamSchemaDetailID` = `ExamSchemaDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_ExamSchemaDetail_DELETE`(
  IN `ExamSchemaDetailID` BIGINT
)
BEGIN
  DELETE t FROM `EXM_ExamSchemaDetail` t
  WHERE t.`ExamSchemaDetailID` = `ExamSchemaDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_ExamSchemaDetail_GET`(
  IN `ExamSchemaDetailID` BIGINT
)
BEGIN
  SELECT t.* FROM `EXM_ExamSchemaDetail` t
  WHERE t.`ExamSchemaDetailID` = `ExamSchemaDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_ExamSchemaDetail_GETALL`()
BEGIN
  SELECT t.* FROM `EXM_ExamSchemaDetail` t
  ORDER BY t.`ExamSchemaDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_ExamSchemaDetail_SEARCH`(
  IN `ExamSchemaID` BIGINT,
  IN `ExamSchemaDetailID` BIGINT,
  IN `ExamSchemaDetailName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionBankID` BIGINT,
  IN `RatingMarkID` INT,
  IN `QuestionCount` INT,
  IN `QuestionCount0` INT,
  IN `QuestionCount1` INT,
  IN `QuestionCount2` INT,
  IN `QuestionCount3` INT,
  IN `QuestionCount4` INT,
  IN `QuestionCount5` INT,
  IN `QuestionCountMark0` INT,
  IN `QuestionCountMark1` INT,
  IN `QuestionCountMark2` INT,
  IN `QuestionCountMark3` INT,
  IN `QuestionCountMark4` INT,
  IN `QuestionCountMark5` INT,
  IN `IsChangePositionQuestion` TINYINT(1),
  IN `OrderIndex` INT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  -- frmExamSchemaDetail links lore matrix rows to a part through ExamSchemaDetailTempID (the
  -- stored ID, or a random one for a new part) and marks removed parts with IsDeleted.
  SELECT t.*, t.`ExamSchemaDetailID` AS `ExamSchemaDetailTempID`, 0 AS `IsDeleted` FROM `EXM_ExamSchemaDetail` t
  WHERE (`ExamSchemaID` IS NULL OR t.`ExamSchemaID` = `ExamSchemaID`)
    AND (`ExamSchemaDetailID` IS NULL OR t.`ExamSchemaDetailID` = `ExamSchemaDetailID`)
    AND (`ExamSchemaDetailName` IS NULL OR `ExamSchemaDetailName` = '' OR t.`ExamSchemaDetailName` = `ExamSchemaDetailName`)
    AND (`QuestionBankID` IS NULL OR t.`QuestionBankID` = `QuestionBankID`)
    AND (`RatingMarkID` IS NULL OR t.`RatingMarkID` = `RatingMarkID`)
    AND (`QuestionCount` IS NULL OR t.`QuestionCount` = `QuestionCount`)
    AND (`QuestionCount0` IS NULL OR t.`QuestionCount0` = `QuestionCount0`)
    AND (`QuestionCount1` IS NULL OR t.`QuestionCount1` = `QuestionCount1`)
    AND (`QuestionCount2` IS NULL OR t.`QuestionCount2` = `QuestionCount2`)
    AND (`QuestionCount3` IS NULL OR t.`QuestionCount3` = `QuestionCount3`)
    AND (`QuestionCount4` IS NULL OR t.`QuestionCount4` = `QuestionCount4`)
    AND (`QuestionCount5` IS NULL OR t.`QuestionCount5` = `QuestionCount5`)
    AND (`QuestionCountMark0` IS NULL OR t.`QuestionCountMark0` = `QuestionCountMark0`)
    AND (`QuestionCountMark1` IS NULL OR t.`QuestionCountMark1` = `QuestionCountMark1`)
    AND (`QuestionCountMark2` IS NULL OR t.`QuestionCountMark2` = `QuestionCountMark2`)
    AND (`QuestionCountMark3` IS NULL OR t.`QuestionCountMark3` = `QuestionCountMark3`)
    AND (`QuestionCountMark4` IS NULL OR t.`QuestionCountMark4` = `QuestionCountMark4`)
    AND (`QuestionCountMark5` IS NULL OR t.`QuestionCountMark5` = `QuestionCountMark5`)
    AND (`IsChangePositionQuestion` IS NULL OR t.`IsChangePositionQuestion` = `IsChangePositionQuestion`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`ExamSchemaDetailID`;
END$$
DELIMITER ;

-- EXM_ExamSchemaDetail_LoreMatrix (ExamObject/src/EXM_ExamSchemaDetail_LoreMatrix.cs)
DROP TABLE IF EXISTS `EXM_ExamSchemaDetail_LoreMatrix`;
CREATE TABLE `EXM_ExamSchemaDetail_LoreMatrix` (
  `ExamSchemaDetail_LoreMatrixID` BIGINT NOT NULL AUTO_INCREMENT,
  `ExamSchemaDetailID` BIGINT NULL,
  `LoreMatrixID` BIGINT NULL,
  PRIMARY KEY (`ExamSchemaDetail_LoreMatrixID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_ExamSchemaDetail_LoreMatrix_ADD`(
  IN `ExamSchemaDetailID` BIGINT,
  IN `LoreMatrixID` BIGINT
)
BEGIN
  INSERT INTO `EXM_ExamSchemaDetail_LoreMatrix` (`ExamSchemaDetailID`, `LoreMatrixID`)
  VALUES (`ExamSchemaDetailID`, `LoreMatrixID`);
  SELECT LAST_INSERT_ID() AS `ExamSchemaDetail_LoreMatrixID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_ExamSchemaDetail_LoreMatrix_EDIT`(
  IN `ExamSchemaDetail_LoreMatrixID` BIGINT,
  IN `ExamSchemaDetailID` BIGINT,
  IN `LoreMatrixID` BIGINT
)
BEGIN
  UPDATE `EXM_ExamSchemaDetail_LoreMatrix` t SET
    t.`ExamSchemaDetailID` = `ExamSchemaDetailID`,
    t.`LoreMatrixID` = `LoreMatrixID`
  WHERE t.`ExamSchemaDetail_LoreMatrixID` = `ExamSchemaDetail_LoreMatrixID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_ExamSchemaDetail_LoreMatrix_DELETE`(
  IN `ExamSchemaDetail_LoreMatrixID` BIGINT
)
BEGIN
  DELETE t FROM `EXM_ExamSchemaDetail_LoreMatrix` t
  WHERE t.`ExamSchemaDetail_LoreMatrixID` = `ExamSchemaDetail_LoreMatrixID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_ExamSchemaDetail_LoreMatrix_GET`(
  IN `ExamSchemaDetail_LoreMatrixID` BIGINT
)
BEGIN
  SELECT t.* FROM `EXM_ExamSchemaDetail_LoreMatrix` t
  WHERE t.`ExamSchemaDetail_LoreMatrixID` = `ExamSchemaDetail_LoreMatrixID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_ExamSchemaDetail_LoreMatrix_GETALL`()
BEGIN
  SELECT t.* FROM `EXM_ExamSchemaDetail_LoreMatrix` t
  ORDER BY t.`ExamSchemaDetail_LoreMatrixID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_ExamSchemaDetail_LoreMatrix_SEARCH`(
  IN `ExamSchemaID` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ExamSchemaDetail_LoreMatrixID` BIGINT,
  IN `ExamSchemaDetailID` BIGINT,
  IN `LoreMatrixID` BIGINT
)
BEGIN
  -- The entries of one schema's parts, named by question bank, lesson and level.
  SELECT t.*, CONCAT_WS(' - ', qb.`QuestionBankName`, l.`LessonName`, ll.`LoreLevelName`) AS `LoreMatrixName`, 0 AS `IsDeleted`
  FROM `EXM_ExamSchemaDetail_LoreMatrix` t
  JOIN `EXM_ExamSchemaDetail` d ON d.`ExamSchemaDetailID` = t.`ExamSchemaDetailID`
  LEFT JOIN `EXM_LoreMatrix` lm ON lm.`LoreMatrixID` = t.`LoreMatrixID`
  LEFT JOIN `EXM_QuestionBank` qb ON qb.`QuestionBankID` = lm.`QuestionBankID`
  LEFT JOIN `EXM_Lesson` l ON l.`LessonID` = lm.`LessonID`
  LEFT JOIN `EXM_LoreLevel` ll ON ll.`LoreLevelID` = lm.`LoreLevelID`
  WHERE (`ExamSchemaID` IS NULL OR d.`ExamSchemaID` = `ExamSchemaID`)
    AND (`ExamSchemaDetail_LoreMatrixID` IS NULL OR t.`ExamSchemaDetail_LoreMatrixID` = `ExamSchemaDetail_LoreMatrixID`)
    AND (`ExamSchemaDetailID` IS NULL OR t.`ExamSchemaDetailID` = `ExamSchemaDetailID`)
    AND (`LoreMatrixID` IS NULL OR t.`LoreMatrixID` = `LoreMatrixID`)
  ORDER BY t.`ExamSchemaDetail_LoreMatrixID`;
END$$
DELIMITER ;

-- EXM_Lesson (ExamObject/src/EXM_Lesson.cs)
DROP TABLE IF EXISTS `EXM_Lesson`;
CREATE TABLE `EXM_Lesson` (
  `LessonID` BIGINT NOT NULL AUTO_INCREMENT,
  `LessonCode` VARCHAR(255) NULL,
  `LessonName` TEXT NULL,
  `LessonNameEn` TEXT NULL,
  `SubjectID` VARCHAR(255) NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` INT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`LessonID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_Lesson_ADD`(
  IN `LessonCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LessonName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LessonNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `EXM_Lesson` (`LessonCode`, `LessonName`, `LessonNameEn`, `SubjectID`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`LessonCode`, `LessonName`, `LessonNameEn`, `SubjectID`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `LessonID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_Lesson_EDIT`(
  IN `LessonID` BIGINT,
  IN `LessonCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LessonName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LessonNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `EXM_Lesson` t SET
    t.`LessonCode` = `LessonCode`,
    t.`LessonName` = `LessonName`,
    t.`LessonNameEn` = `LessonNameEn`,
    t.`SubjectID` = `SubjectID`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`LessonID` = `LessonID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_Lesson_DELETE`(
  IN `LessonID` BIGINT
)
BEGIN
  DELETE t FROM `EXM_Lesson` t
  WHERE t.`LessonID` = `LessonID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_Lesson_GET`(
  IN `LessonID` BIGINT
)
BEGIN
  SELECT t.* FROM `EXM_Lesson` t
  WHERE t.`LessonID` = `LessonID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_Lesson_GETALL`()
BEGIN
  SELECT t.* FROM `EXM_Lesson` t
  ORDER BY t.`LessonID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_Lesson_SEARCH`(
  IN `LessonID` BIGINT,
  IN `LessonCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LessonName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LessonNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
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
  SELECT t.* FROM `EXM_Lesson` t
  WHERE (`LessonID` IS NULL OR t.`LessonID` = `LessonID`)
    AND (`LessonCode` IS NULL OR `LessonCode` = '' OR t.`LessonCode` = `LessonCode`)
    AND (`LessonName` IS NULL OR `LessonName` = '' OR t.`LessonName` = `LessonName`)
    AND (`LessonNameEn` IS NULL OR `LessonNameEn` = '' OR t.`LessonNameEn` = `LessonNameEn`)
    AND (`SubjectID` IS NULL OR `SubjectID` = '' OR t.`SubjectID` = `SubjectID`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`LessonID`;
END$$
DELIMITER ;

-- EXM_LoreLevel (ExamObject/src/EXM_LoreLevel.cs)
DROP TABLE IF EXISTS `EXM_LoreLevel`;
CREATE TABLE `EXM_LoreLevel` (
  `LoreLevelID` INT NOT NULL AUTO_INCREMENT,
  `LoreLevelCode` VARCHAR(255) NULL,
  `LoreLevelName` TEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` INT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`LoreLevelID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_LoreLevel_ADD`(
  IN `LoreLevelCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LoreLevelName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `EXM_LoreLevel` (`LoreLevelCode`, `LoreLevelName`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`LoreLevelCode`, `LoreLevelName`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `LoreLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_LoreLevel_EDIT`(
  IN `LoreLevelID` INT,
  IN `LoreLevelCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LoreLevelName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `EXM_LoreLevel` t SET
    t.`LoreLevelCode` = `LoreLevelCode`,
    t.`LoreLevelName` = `LoreLevelName`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`LoreLevelID` = `LoreLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_LoreLevel_DELETE`(
  IN `LoreLevelID` INT
)
BEGIN
  DELETE t FROM `EXM_LoreLevel` t
  WHERE t.`LoreLevelID` = `LoreLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_LoreLevel_GET`(
  IN `LoreLevelID` INT
)
BEGIN
  SELECT t.* FROM `EXM_LoreLevel` t
  WHERE t.`LoreLevelID` = `LoreLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_LoreLevel_GETALL`()
BEGIN
  SELECT t.* FROM `EXM_LoreLevel` t
  ORDER BY t.`LoreLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_LoreLevel_SEARCH`(
  IN `LoreLevelID` INT,
  IN `LoreLevelCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `LoreLevelName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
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
  SELECT t.* FROM `EXM_LoreLevel` t
  WHERE (`LoreLevelID` IS NULL OR t.`LoreLevelID` = `LoreLevelID`)
    AND (`LoreLevelCode` IS NULL OR `LoreLevelCode` = '' OR t.`LoreLevelCode` = `LoreLevelCode`)
    AND (`LoreLevelName` IS NULL OR `LoreLevelName` = '' OR t.`LoreLevelName` = `LoreLevelName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`LoreLevelID`;
END$$
DELIMITER ;

-- EXM_LoreMatrix (ExamObject/src/EXM_LoreMatrix.cs)
DROP TABLE IF EXISTS `EXM_LoreMatrix`;
CREATE TABLE `EXM_LoreMatrix` (
  `LoreMatrixID` BIGINT NOT NULL AUTO_INCREMENT,
  `QuestionBankID` BIGINT NULL,
  `LessonID` BIGINT NULL,
  `LoreLevelID` INT NULL,
  `RequestQuestionCount` INT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`LoreMatrixID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_LoreMatrix_ADD`(
  IN `QuestionBankID` BIGINT,
  IN `LessonID` BIGINT,
  IN `LoreLevelID` INT,
  IN `RequestQuestionCount` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `EXM_LoreMatrix` (`QuestionBankID`, `LessonID`, `LoreLevelID`, `RequestQuestionCount`, `CreatedUser`, `CreatedDate`)
  VALUES (`QuestionBankID`, `LessonID`, `LoreLevelID`, `RequestQuestionCount`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `LoreMatrixID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_LoreMatrix_EDIT`(
  IN `LoreMatrixID` BIGINT,
  IN `QuestionBankID` BIGINT,
  IN `LessonID` BIGINT,
  IN `LoreLevelID` INT,
  IN `RequestQuestionCount` INT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `EXM_LoreMatrix` t SET
    t.`QuestionBankID` = `QuestionBankID`,
    t.`LessonID` = `LessonID`,
    t.`LoreLevelID` = `LoreLevelID`,
    t.`RequestQuestionCount` = `RequestQuestionCount`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`LoreMatrixID` = `LoreMatrixID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_LoreMatrix_DELETE`(
  IN `LoreMatrixID` BIGINT
)
BEGIN
  DELETE t FROM `EXM_LoreMatrix` t
  WHERE t.`LoreMatrixID` = `LoreMatrixID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_LoreMatrix_GET`(
  IN `LoreMatrixID` BIGINT
)
BEGIN
  SELECT t.* FROM `EXM_LoreMatrix` t
  WHERE t.`LoreMatrixID` = `LoreMatrixID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_LoreMatrix_GETALL`()
BEGIN
  SELECT t.* FROM `EXM_LoreMatrix` t
  ORDER BY t.`LoreMatrixID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_LoreMatrix_SEARCH`(
  IN `LoreMatrixID` BIGINT,
  IN `QuestionBankID` BIGINT,
  IN `LessonID` BIGINT,
  IN `LoreLevelID` INT,
  IN `RequestQuestionCount` INT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `EXM_LoreMatrix` t
  WHERE (`LoreMatrixID` IS NULL OR t.`LoreMatrixID` = `LoreMatrixID`)
    AND (`QuestionBankID` IS NULL OR t.`QuestionBankID` = `QuestionBankID`)
    AND (`LessonID` IS NULL OR t.`LessonID` = `LessonID`)
    AND (`LoreLevelID` IS NULL OR t.`LoreLevelID` = `LoreLevelID`)
    AND (`RequestQuestionCount` IS NULL OR t.`RequestQuestionCount` = `RequestQuestionCount`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`LoreMatrixID`;
END$$
DELIMITER ;

-- EXM_PrintSameExam (ExamObject/src/EXM_PrintSameExam.cs)
DROP TABLE IF EXISTS `EXM_PrintSameExam`;
CREATE TABLE `EXM_PrintSameExam` (
  `PrintSameExamID` BIGINT NOT NULL AUTO_INCREMENT,
  `ExamSchemaID` BIGINT NULL,
  `PrintUser` VARCHAR(255) NULL,
  `PrintDate` DATETIME NULL,
  `PrintCount` INT NULL,
  `FromExamNo` BIGINT NULL,
  `ToExamNo` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`PrintSameExamID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_PrintSameExam_ADD`(
  IN `ExamSchemaID` BIGINT,
  IN `PrintUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PrintDate` DATETIME,
  IN `PrintCount` INT,
  IN `FromExamNo` BIGINT,
  IN `ToExamNo` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `EXM_PrintSameExam` (`ExamSchemaID`, `PrintUser`, `PrintDate`, `PrintCount`, `FromExamNo`, `ToExamNo`, `CreatedUser`, `CreatedDate`)
  VALUES (`ExamSchemaID`, `PrintUser`, `PrintDate`, `PrintCount`, `FromExamNo`, `ToExamNo`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `PrintSameExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_PrintSameExam_EDIT`(
  IN `PrintSameExamID` BIGINT,
  IN `ExamSchemaID` BIGINT,
  IN `PrintUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PrintDate` DATETIME,
  IN `PrintCount` INT,
  IN `FromExamNo` BIGINT,
  IN `ToExamNo` BIGINT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `EXM_PrintSameExam` t SET
    t.`ExamSchemaID` = `ExamSchemaID`,
    t.`PrintUser` = `PrintUser`,
    t.`PrintDate` = `PrintDate`,
    t.`PrintCount` = `PrintCount`,
    t.`FromExamNo` = `FromExamNo`,
    t.`ToExamNo` = `ToExamNo`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`PrintSameExamID` = `PrintSameExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_PrintSameExam_DELETE`(
  IN `PrintSameExamID` BIGINT
)
BEGIN
  DELETE t FROM `EXM_PrintSameExam` t
  WHERE t.`PrintSameExamID` = `PrintSameExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_PrintSameExam_GET`(
  IN `PrintSameExamID` BIGINT
)
BEGIN
  SELECT t.* FROM `EXM_PrintSameExam` t
  WHERE t.`PrintSameExamID` = `PrintSameExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_PrintSameExam_GETALL`()
BEGIN
  SELECT t.* FROM `EXM_PrintSameExam` t
  ORDER BY t.`PrintSameExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_PrintSameExam_SEARCH`(
  IN `PrintSameExamID` BIGINT,
  IN `ExamSchemaID` BIGINT,
  IN `PrintUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `PrintDate` DATETIME,
  IN `PrintCount` INT,
  IN `FromExamNo` BIGINT,
  IN `ToExamNo` BIGINT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `EXM_PrintSameExam` t
  WHERE (`PrintSameExamID` IS NULL OR t.`PrintSameExamID` = `PrintSameExamID`)
    AND (`ExamSchemaID` IS NULL OR t.`ExamSchemaID` = `ExamSchemaID`)
    AND (`PrintUser` IS NULL OR `PrintUser` = '' OR t.`PrintUser` = `PrintUser`)
    AND (`PrintDate` IS NULL OR t.`PrintDate` = `PrintDate`)
    AND (`PrintCount` IS NULL OR t.`PrintCount` = `PrintCount`)
    AND (`FromExamNo` IS NULL OR t.`FromExamNo` = `FromExamNo`)
    AND (`ToExamNo` IS NULL OR t.`ToExamNo` = `ToExamNo`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`PrintSameExamID`;
END$$
DELIMITER ;

-- EXM_Question (ExamObject/src/EXM_Question.cs)
DROP TABLE IF EXISTS `EXM_Question`;
CREATE TABLE `EXM_Question` (
  `QuestionID` BIGINT NOT NULL AUTO_INCREMENT,
  `QuestionCode` VARCHAR(255) NULL,
  `QuestionName` TEXT NULL,
  `QuestionContent` LONGTEXT NULL,
  `QuestionContentHtml` LONGTEXT NULL,
  `AnswerContent` LONGTEXT NULL,
  `AnswerContentHtml` LONGTEXT NULL,
  `IsQuiz` TINYINT(1) NOT NULL DEFAULT 0,
  `QuestionTypeID` INT NULL,
  `QuestionGroupID` INT NULL,
  `LoreMatrixID` BIGINT NULL,
  `AllowChangePositionOfAnswer` TINYINT(1) NOT NULL DEFAULT 0,
  `IsReviewed` TINYINT(1) NOT NULL DEFAULT 0,
  `ReviewComment` TEXT NULL,
  `ReviewUser` VARCHAR(255) NULL,
  `ReviewDate` DATETIME NULL,
  `QuestionLevelID` INT NULL,
  `Mark` DECIMAL(18,4) NULL,
  `Description` TEXT NULL,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` INT NULL,
  `IsDeleted` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  `DeletedDate` DATETIME NULL,
  `DeletedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`QuestionID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_Question_ADD`(
  IN `QuestionCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionContentHtml` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AnswerContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AnswerContentHtml` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsQuiz` TINYINT(1),
  IN `QuestionTypeID` INT,
  IN `QuestionGroupID` INT,
  IN `LoreMatrixID` BIGINT,
  IN `AllowChangePositionOfAnswer` TINYINT(1),
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewDate` DATETIME,
  IN `QuestionLevelID` INT,
  IN `Mark` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `EXM_Question` (`QuestionCode`, `QuestionName`, `QuestionContent`, `QuestionContentHtml`, `AnswerContent`, `AnswerContentHtml`, `IsQuiz`, `QuestionTypeID`, `QuestionGroupID`, `LoreMatrixID`, `AllowChangePositionOfAnswer`, `IsReviewed`, `ReviewComment`, `ReviewUser`, `ReviewDate`, `QuestionLevelID`, `Mark`, `Description`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`QuestionCode`, `QuestionName`, `QuestionContent`, `QuestionContentHtml`, `AnswerContent`, `AnswerContentHtml`, IFNULL(`IsQuiz`, 0), `QuestionTypeID`, `QuestionGroupID`, `LoreMatrixID`, IFNULL(`AllowChangePositionOfAnswer`, 0), IFNULL(`IsReviewed`, 0), `ReviewComment`, `ReviewUser`, `ReviewDate`, `QuestionLevelID`, `Mark`, `Description`, IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `QuestionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_Question_EDIT`(
  IN `QuestionID` BIGINT,
  IN `QuestionCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionContentHtml` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AnswerContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AnswerContentHtml` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsQuiz` TINYINT(1),
  IN `QuestionTypeID` INT,
  IN `QuestionGroupID` INT,
  IN `LoreMatrixID` BIGINT,
  IN `AllowChangePositionOfAnswer` TINYINT(1),
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewDate` DATETIME,
  IN `QuestionLevelID` INT,
  IN `Mark` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `EXM_Question` t SET
    t.`QuestionCode` = `QuestionCode`,
    t.`QuestionName` = `QuestionName`,
    t.`QuestionContent` = `QuestionContent`,
    t.`QuestionContentHtml` = `QuestionContentHtml`,
    t.`AnswerContent` = `AnswerContent`,
    t.`AnswerContentHtml` = `AnswerContentHtml`,
    t.`IsQuiz` = IFNULL(`IsQuiz`, t.`IsQuiz`),
    t.`QuestionTypeID` = `QuestionTypeID`,
    t.`QuestionGroupID` = `QuestionGroupID`,
    t.`LoreMatrixID` = `LoreMatrixID`,
    t.`AllowChangePositionOfAnswer` = IFNULL(`AllowChangePositionOfAnswer`, t.`AllowChangePositionOfAnswer`),
    t.`IsReviewed` = IFNULL(`IsReviewed`, t.`IsReviewed`),
    t.`ReviewComment` = `ReviewComment`,
    t.`ReviewUser` = `ReviewUser`,
    t.`ReviewDate` = `ReviewDate`,
    t.`QuestionLevelID` = `QuestionLevelID`,
    t.`Mark` = `Mark`,
    t.`Description` = `Description`,
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`QuestionID` = `QuestionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_Question_DELETE`(
  IN `QuestionID` BIGINT,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `EXM_Question` t SET t.`IsDeleted` = 1, t.`DeletedUser` = `DeletedUser`, t.`DeletedDate` = NOW()
  WHERE t.`QuestionID` = `QuestionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_Question_GET`(
  IN `QuestionID` BIGINT
)
BEGIN
  SELECT t.* FROM `EXM_Question` t
  WHERE t.`QuestionID` = `QuestionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_Question_GETALL`()
BEGIN
  SELECT t.* FROM `EXM_Question` t
  WHERE IFNULL(t.`IsDeleted`, 0) = 0
  ORDER BY t.`QuestionID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_Question_SEARCH`(
  IN `QuestionID` BIGINT,
  IN `QuestionCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionContentHtml` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AnswerContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `AnswerContentHtml` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsQuiz` TINYINT(1),
  IN `QuestionTypeID` INT,
  IN `QuestionGroupID` INT,
  IN `LoreMatrixID` BIGINT,
  IN `AllowChangePositionOfAnswer` TINYINT(1),
  IN `IsReviewed` TINYINT(1),
  IN `ReviewComment` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `ReviewDate` DATETIME,
  IN `QuestionLevelID` INT,
  IN `Mark` DECIMAL(18,4),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `IsDeleted` TINYINT(1),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `DeletedDate` DATETIME,
  IN `DeletedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `EXM_Question` t
  WHERE (`QuestionID` IS NULL OR t.`QuestionID` = `QuestionID`)
    AND (`QuestionCode` IS NULL OR `QuestionCode` = '' OR t.`QuestionCode` = `QuestionCode`)
    AND (`QuestionName` IS NULL OR `QuestionName` = '' OR t.`QuestionName` = `QuestionName`)
    AND (`QuestionContent` IS NULL OR `QuestionContent` = '' OR t.`QuestionContent` = `QuestionContent`)
    AND (`QuestionContentHtml` IS NULL OR `QuestionContentHtml` = '' OR t.`QuestionContentHtml` = `QuestionContentHtml`)
    AND (`AnswerContent` IS NULL OR `AnswerContent` = '' OR t.`AnswerContent` = `AnswerContent`)
    AND (`AnswerContentHtml` IS NULL OR `AnswerContentHtml` = '' OR t.`AnswerContentHtml` = `AnswerContentHtml`)
    AND (`IsQuiz` IS NULL OR t.`IsQuiz` = `IsQuiz`)
    AND (`QuestionTypeID` IS NULL OR t.`QuestionTypeID` = `QuestionTypeID`)
    AND (`QuestionGroupID` IS NULL OR t.`QuestionGroupID` = `QuestionGroupID`)
    AND (`LoreMatrixID` IS NULL OR t.`LoreMatrixID` = `LoreMatrixID`)
    AND (`AllowChangePositionOfAnswer` IS NULL OR t.`AllowChangePositionOfAnswer` = `AllowChangePositionOfAnswer`)
    AND (`IsReviewed` IS NULL OR t.`IsReviewed` = `IsReviewed`)
    AND (`ReviewComment` IS NULL OR `ReviewComment` = '' OR t.`ReviewComment` = `ReviewComment`)
    AND (`ReviewUser` IS NULL OR `ReviewUser` = '' OR t.`ReviewUser` = `ReviewUser`)
    AND (`ReviewDate` IS NULL OR t.`ReviewDate` = `ReviewDate`)
    AND (`QuestionLevelID` IS NULL OR t.`QuestionLevelID` = `QuestionLevelID`)
    AND (`Mark` IS NULL OR t.`Mark` = `Mark`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND IFNULL(t.`IsDeleted`, 0) = IFNULL(`IsDeleted`, 0)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
    AND (`DeletedDate` IS NULL OR t.`DeletedDate` = `DeletedDate`)
    AND (`DeletedUser` IS NULL OR `DeletedUser` = '' OR t.`DeletedUser` = `DeletedUser`)
  ORDER BY t.`QuestionID`;
END$$
DELIMITER ;

-- EXM_QuestionBank (ExamObject/src/EXM_QuestionBank.cs)
DROP TABLE IF EXISTS `EXM_QuestionBank`;
CREATE TABLE `EXM_QuestionBank` (
  `QuestionBankID` BIGINT NOT NULL AUTO_INCREMENT,
  `QuestionBankCode` VARCHAR(255) NULL,
  `QuestionBankName` TEXT NULL,
  `QuestionBankNameEn` TEXT NULL,
  `SubjectID` VARCHAR(255) NULL,
  `RequestQuestionCount` INT NULL,
  `StartAt` DATETIME NULL,
  `FinishAt` DATETIME NULL,
  `IsQuiz` TINYINT(1) NOT NULL DEFAULT 0,
  `IsEnglish` TINYINT(1) NOT NULL DEFAULT 0,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` INT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`QuestionBankID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_QuestionBank_ADD`(
  IN `QuestionBankCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionBankName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionBankNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RequestQuestionCount` INT,
  IN `StartAt` DATETIME,
  IN `FinishAt` DATETIME,
  IN `IsQuiz` TINYINT(1),
  IN `IsEnglish` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `EXM_QuestionBank` (`QuestionBankCode`, `QuestionBankName`, `QuestionBankNameEn`, `SubjectID`, `RequestQuestionCount`, `StartAt`, `FinishAt`, `IsQuiz`, `IsEnglish`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`QuestionBankCode`, `QuestionBankName`, `QuestionBankNameEn`, `SubjectID`, `RequestQuestionCount`, `StartAt`, `FinishAt`, IFNULL(`IsQuiz`, 0), IFNULL(`IsEnglish`, 0), `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `QuestionBankID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_QuestionBank_EDIT`(
  IN `QuestionBankID` BIGINT,
  IN `QuestionBankCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionBankName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionBankNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RequestQuestionCount` INT,
  IN `StartAt` DATETIME,
  IN `FinishAt` DATETIME,
  IN `IsQuiz` TINYINT(1),
  IN `IsEnglish` TINYINT(1),
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `EXM_QuestionBank` t SET
    t.`QuestionBankCode` = `QuestionBankCode`,
    t.`QuestionBankName` = `QuestionBankName`,
    t.`QuestionBankNameEn` = `QuestionBankNameEn`,
    t.`SubjectID` = `SubjectID`,
    t.`RequestQuestionCount` = `RequestQuestionCount`,
    t.`StartAt` = `StartAt`,
    t.`FinishAt` = `FinishAt`,
    t.`IsQuiz` = IFNULL(`IsQuiz`, t.`IsQuiz`),
    t.`IsEnglish` = IFNULL(`IsEnglish`, t.`IsEnglish`),
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`QuestionBankID` = `QuestionBankID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_QuestionBank_DELETE`(
  IN `QuestionBankID` BIGINT
)
BEGIN
  DELETE t FROM `EXM_QuestionBank` t
  WHERE t.`QuestionBankID` = `QuestionBankID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_QuestionBank_GET`(
  IN `QuestionBankID` BIGINT
)
BEGIN
  SELECT t.* FROM `EXM_QuestionBank` t
  WHERE t.`QuestionBankID` = `QuestionBankID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_QuestionBank_GETALL`()
BEGIN
  SELECT t.* FROM `EXM_QuestionBank` t
  ORDER BY t.`QuestionBankID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_QuestionBank_SEARCH`(
  IN `QuestionBankID` BIGINT,
  IN `QuestionBankCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionBankName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionBankNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `SubjectID` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RequestQuestionCount` INT,
  IN `StartAt` DATETIME,
  IN `FinishAt` DATETIME,
  IN `IsQuiz` TINYINT(1),
  IN `IsEnglish` TINYINT(1),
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
  SELECT t.* FROM `EXM_QuestionBank` t
  WHERE (`QuestionBankID` IS NULL OR t.`QuestionBankID` = `QuestionBankID`)
    AND (`QuestionBankCode` IS NULL OR `QuestionBankCode` = '' OR t.`QuestionBankCode` = `QuestionBankCode`)
    AND (`QuestionBankName` IS NULL OR `QuestionBankName` = '' OR t.`QuestionBankName` = `QuestionBankName`)
    AND (`QuestionBankNameEn` IS NULL OR `QuestionBankNameEn` = '' OR t.`QuestionBankNameEn` = `QuestionBankNameEn`)
    AND (`SubjectID` IS NULL OR `SubjectID` = '' OR t.`SubjectID` = `SubjectID`)
    AND (`RequestQuestionCount` IS NULL OR t.`RequestQuestionCount` = `RequestQuestionCount`)
    AND (`StartAt` IS NULL OR t.`StartAt` = `StartAt`)
    AND (`FinishAt` IS NULL OR t.`FinishAt` = `FinishAt`)
    AND (`IsQuiz` IS NULL OR t.`IsQuiz` = `IsQuiz`)
    AND (`IsEnglish` IS NULL OR t.`IsEnglish` = `IsEnglish`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`QuestionBankID`;
END$$
DELIMITER ;

-- EXM_QuestionGroup (ExamObject/src/EXM_QuestionGroup.cs)
DROP TABLE IF EXISTS `EXM_QuestionGroup`;
CREATE TABLE `EXM_QuestionGroup` (
  `QuestionGroupID` INT NOT NULL AUTO_INCREMENT,
  `QuestionGroupCode` VARCHAR(255) NULL,
  `QuestionGroupName` TEXT NULL,
  `QuestionGroupNameEn` TEXT NULL,
  `QuestionBankID` BIGINT NULL,
  `QuestionGroupContentHtml` LONGTEXT NULL,
  `QuestionGroupContent` LONGTEXT NULL,
  `Description` TEXT NULL,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` INT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`QuestionGroupID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_QuestionGroup_ADD`(
  IN `QuestionGroupCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionGroupName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionGroupNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionBankID` BIGINT,
  IN `QuestionGroupContentHtml` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionGroupContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `EXM_QuestionGroup` (`QuestionGroupCode`, `QuestionGroupName`, `QuestionGroupNameEn`, `QuestionBankID`, `QuestionGroupContentHtml`, `QuestionGroupContent`, `Description`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`QuestionGroupCode`, `QuestionGroupName`, `QuestionGroupNameEn`, `QuestionBankID`, `QuestionGroupContentHtml`, `QuestionGroupContent`, `Description`, IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `QuestionGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_QuestionGroup_EDIT`(
  IN `QuestionGroupID` INT,
  IN `QuestionGroupCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionGroupName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionGroupNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionBankID` BIGINT,
  IN `QuestionGroupContentHtml` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionGroupContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `EXM_QuestionGroup` t SET
    t.`QuestionGroupCode` = `QuestionGroupCode`,
    t.`QuestionGroupName` = `QuestionGroupName`,
    t.`QuestionGroupNameEn` = `QuestionGroupNameEn`,
    t.`QuestionBankID` = `QuestionBankID`,
    t.`QuestionGroupContentHtml` = `QuestionGroupContentHtml`,
    t.`QuestionGroupContent` = `QuestionGroupContent`,
    t.`Description` = `Description`,
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`QuestionGroupID` = `QuestionGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_QuestionGroup_DELETE`(
  IN `QuestionGroupID` INT
)
BEGIN
  DELETE t FROM `EXM_QuestionGroup` t
  WHERE t.`QuestionGroupID` = `QuestionGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_QuestionGroup_GET`(
  IN `QuestionGroupID` INT
)
BEGIN
  SELECT t.* FROM `EXM_QuestionGroup` t
  WHERE t.`QuestionGroupID` = `QuestionGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_QuestionGroup_GETALL`()
BEGIN
  SELECT t.* FROM `EXM_QuestionGroup` t
  ORDER BY t.`QuestionGroupID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_QuestionGroup_SEARCH`(
  IN `QuestionGroupID` INT,
  IN `QuestionGroupCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionGroupName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionGroupNameEn` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionBankID` BIGINT,
  IN `QuestionGroupContentHtml` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionGroupContent` LONGTEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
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
  SELECT t.* FROM `EXM_QuestionGroup` t
  WHERE (`QuestionGroupID` IS NULL OR t.`QuestionGroupID` = `QuestionGroupID`)
    AND (`QuestionGroupCode` IS NULL OR `QuestionGroupCode` = '' OR t.`QuestionGroupCode` = `QuestionGroupCode`)
    AND (`QuestionGroupName` IS NULL OR `QuestionGroupName` = '' OR t.`QuestionGroupName` = `QuestionGroupName`)
    AND (`QuestionGroupNameEn` IS NULL OR `QuestionGroupNameEn` = '' OR t.`QuestionGroupNameEn` = `QuestionGroupNameEn`)
    AND (`QuestionBankID` IS NULL OR t.`QuestionBankID` = `QuestionBankID`)
    AND (`QuestionGroupContentHtml` IS NULL OR `QuestionGroupContentHtml` = '' OR t.`QuestionGroupContentHtml` = `QuestionGroupContentHtml`)
    AND (`QuestionGroupContent` IS NULL OR `QuestionGroupContent` = '' OR t.`QuestionGroupContent` = `QuestionGroupContent`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`QuestionGroupID`;
END$$
DELIMITER ;

-- EXM_QuestionLevel (ExamObject/src/EXM_QuestionLevel.cs)
DROP TABLE IF EXISTS `EXM_QuestionLevel`;
CREATE TABLE `EXM_QuestionLevel` (
  `QuestionLevelID` INT NOT NULL AUTO_INCREMENT,
  `QuestionLevelCode` VARCHAR(255) NULL,
  `QuestionLevelName` TEXT NULL,
  `Description` TEXT NULL,
  `IsSystem` TINYINT(1) NOT NULL DEFAULT 0,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` INT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`QuestionLevelID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_QuestionLevel_ADD`(
  IN `QuestionLevelCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionLevelName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsSystem` TINYINT(1),
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `EXM_QuestionLevel` (`QuestionLevelCode`, `QuestionLevelName`, `Description`, `IsSystem`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`QuestionLevelCode`, `QuestionLevelName`, `Description`, IFNULL(`IsSystem`, 0), IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `QuestionLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_QuestionLevel_EDIT`(
  IN `QuestionLevelID` INT,
  IN `QuestionLevelCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionLevelName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsSystem` TINYINT(1),
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `EXM_QuestionLevel` t SET
    t.`QuestionLevelCode` = `QuestionLevelCode`,
    t.`QuestionLevelName` = `QuestionLevelName`,
    t.`Description` = `Description`,
    t.`IsSystem` = IFNULL(`IsSystem`, t.`IsSystem`),
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`QuestionLevelID` = `QuestionLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_QuestionLevel_DELETE`(
  IN `QuestionLevelID` INT
)
BEGIN
  DELETE t FROM `EXM_QuestionLevel` t
  WHERE t.`QuestionLevelID` = `QuestionLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_QuestionLevel_GET`(
  IN `QuestionLevelID` INT
)
BEGIN
  SELECT t.* FROM `EXM_QuestionLevel` t
  WHERE t.`QuestionLevelID` = `QuestionLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_QuestionLevel_GETALL`()
BEGIN
  SELECT t.* FROM `EXM_QuestionLevel` t
  ORDER BY t.`QuestionLevelID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_QuestionLevel_SEARCH`(
  IN `QuestionLevelID` INT,
  IN `QuestionLevelCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionLevelName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsSystem` TINYINT(1),
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `EXM_QuestionLevel` t
  WHERE (`QuestionLevelID` IS NULL OR t.`QuestionLevelID` = `QuestionLevelID`)
    AND (`QuestionLevelCode` IS NULL OR `QuestionLevelCode` = '' OR t.`QuestionLevelCode` = `QuestionLevelCode`)
    AND (`QuestionLevelName` IS NULL OR `QuestionLevelName` = '' OR t.`QuestionLevelName` = `QuestionLevelName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsSystem` IS NULL OR t.`IsSystem` = `IsSystem`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`QuestionLevelID`;
END$$
DELIMITER ;

-- EXM_QuestionType (ExamObject/src/EXM_QuestionType.cs)
DROP TABLE IF EXISTS `EXM_QuestionType`;
CREATE TABLE `EXM_QuestionType` (
  `QuestionTypeID` INT NOT NULL AUTO_INCREMENT,
  `QuestionTypeCode` VARCHAR(255) NULL,
  `QuestionTypeName` TEXT NULL,
  `Description` TEXT NULL,
  `IsSystem` TINYINT(1) NOT NULL DEFAULT 0,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` INT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`QuestionTypeID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_QuestionType_ADD`(
  IN `QuestionTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsSystem` TINYINT(1),
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `EXM_QuestionType` (`QuestionTypeCode`, `QuestionTypeName`, `Description`, `IsSystem`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`QuestionTypeCode`, `QuestionTypeName`, `Description`, IFNULL(`IsSystem`, 0), IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `QuestionTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_QuestionType_EDIT`(
  IN `QuestionTypeID` INT,
  IN `QuestionTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsSystem` TINYINT(1),
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `EXM_QuestionType` t SET
    t.`QuestionTypeCode` = `QuestionTypeCode`,
    t.`QuestionTypeName` = `QuestionTypeName`,
    t.`Description` = `Description`,
    t.`IsSystem` = IFNULL(`IsSystem`, t.`IsSystem`),
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`QuestionTypeID` = `QuestionTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_QuestionType_DELETE`(
  IN `QuestionTypeID` INT
)
BEGIN
  DELETE t FROM `EXM_QuestionType` t
  WHERE t.`QuestionTypeID` = `QuestionTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_QuestionType_GET`(
  IN `QuestionTypeID` INT
)
BEGIN
  SELECT t.* FROM `EXM_QuestionType` t
  WHERE t.`QuestionTypeID` = `QuestionTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_QuestionType_GETALL`()
BEGIN
  SELECT t.* FROM `EXM_QuestionType` t
  ORDER BY t.`QuestionTypeID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_QuestionType_SEARCH`(
  IN `QuestionTypeID` INT,
  IN `QuestionTypeCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `QuestionTypeName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsSystem` TINYINT(1),
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `EXM_QuestionType` t
  WHERE (`QuestionTypeID` IS NULL OR t.`QuestionTypeID` = `QuestionTypeID`)
    AND (`QuestionTypeCode` IS NULL OR `QuestionTypeCode` = '' OR t.`QuestionTypeCode` = `QuestionTypeCode`)
    AND (`QuestionTypeName` IS NULL OR `QuestionTypeName` = '' OR t.`QuestionTypeName` = `QuestionTypeName`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsSystem` IS NULL OR t.`IsSystem` = `IsSystem`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`QuestionTypeID`;
END$$
DELIMITER ;

-- EXM_RatingMark (ExamObject/src/EXM_RatingMark.cs)
DROP TABLE IF EXISTS `EXM_RatingMark`;
CREATE TABLE `EXM_RatingMark` (
  `RatingMarkID` INT NOT NULL AUTO_INCREMENT,
  `RatingMarkCode` VARCHAR(255) NULL,
  `RatingMarkName` TEXT NULL,
  `MinMark` INT NULL,
  `MaxMark` INT NULL,
  `Description` TEXT NULL,
  `IsSystem` TINYINT(1) NOT NULL DEFAULT 0,
  `IsDefault` TINYINT(1) NOT NULL DEFAULT 0,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `OrderIndex` INT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`RatingMarkID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_RatingMark_ADD`(
  IN `RatingMarkCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RatingMarkName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MinMark` INT,
  IN `MaxMark` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsSystem` TINYINT(1),
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `EXM_RatingMark` (`RatingMarkCode`, `RatingMarkName`, `MinMark`, `MaxMark`, `Description`, `IsSystem`, `IsDefault`, `IsActived`, `OrderIndex`, `CreatedUser`, `CreatedDate`)
  VALUES (`RatingMarkCode`, `RatingMarkName`, `MinMark`, `MaxMark`, `Description`, IFNULL(`IsSystem`, 0), IFNULL(`IsDefault`, 0), IFNULL(`IsActived`, 0), `OrderIndex`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `RatingMarkID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_RatingMark_EDIT`(
  IN `RatingMarkID` INT,
  IN `RatingMarkCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RatingMarkName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MinMark` INT,
  IN `MaxMark` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsSystem` TINYINT(1),
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `EXM_RatingMark` t SET
    t.`RatingMarkCode` = `RatingMarkCode`,
    t.`RatingMarkName` = `RatingMarkName`,
    t.`MinMark` = `MinMark`,
    t.`MaxMark` = `MaxMark`,
    t.`Description` = `Description`,
    t.`IsSystem` = IFNULL(`IsSystem`, t.`IsSystem`),
    t.`IsDefault` = IFNULL(`IsDefault`, t.`IsDefault`),
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`OrderIndex` = `OrderIndex`,
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`RatingMarkID` = `RatingMarkID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_RatingMark_DELETE`(
  IN `RatingMarkID` INT
)
BEGIN
  DELETE t FROM `EXM_RatingMark` t
  WHERE t.`RatingMarkID` = `RatingMarkID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_RatingMark_GET`(
  IN `RatingMarkID` INT
)
BEGIN
  SELECT t.* FROM `EXM_RatingMark` t
  WHERE t.`RatingMarkID` = `RatingMarkID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_RatingMark_GETALL`()
BEGIN
  SELECT t.* FROM `EXM_RatingMark` t
  ORDER BY t.`RatingMarkID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_RatingMark_SEARCH`(
  IN `RatingMarkID` INT,
  IN `RatingMarkCode` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `RatingMarkName` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `MinMark` INT,
  IN `MaxMark` INT,
  IN `Description` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `IsSystem` TINYINT(1),
  IN `IsDefault` TINYINT(1),
  IN `IsActived` TINYINT(1),
  IN `OrderIndex` INT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `EXM_RatingMark` t
  WHERE (`RatingMarkID` IS NULL OR t.`RatingMarkID` = `RatingMarkID`)
    AND (`RatingMarkCode` IS NULL OR `RatingMarkCode` = '' OR t.`RatingMarkCode` = `RatingMarkCode`)
    AND (`RatingMarkName` IS NULL OR `RatingMarkName` = '' OR t.`RatingMarkName` = `RatingMarkName`)
    AND (`MinMark` IS NULL OR t.`MinMark` = `MinMark`)
    AND (`MaxMark` IS NULL OR t.`MaxMark` = `MaxMark`)
    AND (`Description` IS NULL OR `Description` = '' OR t.`Description` = `Description`)
    AND (`IsSystem` IS NULL OR t.`IsSystem` = `IsSystem`)
    AND (`IsDefault` IS NULL OR t.`IsDefault` = `IsDefault`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`RatingMarkID`;
END$$
DELIMITER ;

-- EXM_SameExam (ExamObject/src/EXM_SameExam.cs)
DROP TABLE IF EXISTS `EXM_SameExam`;
CREATE TABLE `EXM_SameExam` (
  `Quantity` INT NULL,
  `SameExamID` BIGINT NOT NULL AUTO_INCREMENT,
  `SameExamCode` INT NULL,
  `ExamID` BIGINT NULL,
  `IsActived` TINYINT(1) NOT NULL DEFAULT 0,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  `UpdatedDate` DATETIME NULL,
  `UpdatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`SameExamID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_SameExam_ADD`(
  IN `SameExamCode` INT,
  IN `ExamID` BIGINT,
  IN `IsActived` TINYINT(1),
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `EXM_SameExam` (`SameExamCode`, `ExamID`, `IsActived`, `CreatedUser`, `CreatedDate`)
  VALUES (`SameExamCode`, `ExamID`, IFNULL(`IsActived`, 0), `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `SameExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_SameExam_EDIT`(
  IN `SameExamID` BIGINT,
  IN `SameExamCode` INT,
  IN `ExamID` BIGINT,
  IN `IsActived` TINYINT(1),
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  UPDATE `EXM_SameExam` t SET
    t.`SameExamCode` = `SameExamCode`,
    t.`ExamID` = `ExamID`,
    t.`IsActived` = IFNULL(`IsActived`, t.`IsActived`),
    t.`UpdatedUser` = `UpdatedUser`,
    t.`UpdatedDate` = NOW()
  WHERE t.`SameExamID` = `SameExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_SameExam_DELETE`(
  IN `SameExamID` BIGINT
)
BEGIN
  DELETE t FROM `EXM_SameExam` t
  WHERE t.`SameExamID` = `SameExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_SameExam_GET`(
  IN `SameExamID` BIGINT
)
BEGIN
  SELECT t.* FROM `EXM_SameExam` t
  WHERE t.`SameExamID` = `SameExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_SameExam_GETALL`()
BEGIN
  SELECT t.* FROM `EXM_SameExam` t
  ORDER BY t.`SameExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_SameExam_SEARCH`(
  IN `Quantity` INT,
  IN `SameExamID` BIGINT,
  IN `SameExamCode` INT,
  IN `ExamID` BIGINT,
  IN `IsActived` TINYINT(1),
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `UpdatedDate` DATETIME,
  IN `UpdatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `EXM_SameExam` t
  WHERE (`Quantity` IS NULL OR t.`Quantity` = `Quantity`)
    AND (`SameExamID` IS NULL OR t.`SameExamID` = `SameExamID`)
    AND (`SameExamCode` IS NULL OR t.`SameExamCode` = `SameExamCode`)
    AND (`ExamID` IS NULL OR t.`ExamID` = `ExamID`)
    AND (`IsActived` IS NULL OR t.`IsActived` = `IsActived`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
    AND (`UpdatedDate` IS NULL OR t.`UpdatedDate` = `UpdatedDate`)
    AND (`UpdatedUser` IS NULL OR `UpdatedUser` = '' OR t.`UpdatedUser` = `UpdatedUser`)
  ORDER BY t.`SameExamID`;
END$$
DELIMITER ;

-- EXM_SameExamDetail (ExamObject/src/EXM_SameExamDetail.cs)
DROP TABLE IF EXISTS `EXM_SameExamDetail`;
CREATE TABLE `EXM_SameExamDetail` (
  `SameExamDetailID` BIGINT NOT NULL AUTO_INCREMENT,
  `SameExamID` BIGINT NULL,
  `QuestionID` BIGINT NULL,
  `OrderIndex` INT NULL,
  `AnswerIDList` TEXT NULL,
  `TrueAnswerIDList` TEXT NULL,
  `TrueAnswerLabelList` TEXT NULL,
  `Mark` DECIMAL(18,4) NULL,
  PRIMARY KEY (`SameExamDetailID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_SameExamDetail_ADD`(
  IN `SameExamID` BIGINT,
  IN `QuestionID` BIGINT,
  IN `OrderIndex` INT,
  IN `AnswerIDList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrueAnswerIDList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrueAnswerLabelList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Mark` DECIMAL(18,4)
)
BEGIN
  INSERT INTO `EXM_SameExamDetail` (`SameExamID`, `QuestionID`, `OrderIndex`, `AnswerIDList`, `TrueAnswerIDList`, `TrueAnswerLabelList`, `Mark`)
  VALUES (`SameExamID`, `QuestionID`, `OrderIndex`, `AnswerIDList`, `TrueAnswerIDList`, `TrueAnswerLabelList`, `Mark`);
  SELECT LAST_INSERT_ID() AS `SameExamDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_SameExamDetail_EDIT`(
  IN `SameExamDetailID` BIGINT,
  IN `SameExamID` BIGINT,
  IN `QuestionID` BIGINT,
  IN `OrderIndex` INT,
  IN `AnswerIDList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrueAnswerIDList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrueAnswerLabelList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Mark` DECIMAL(18,4)
)
BEGIN
  UPDATE `EXM_SameExamDetail` t SET
    t.`SameExamID` = `SameExamID`,
    t.`QuestionID` = `QuestionID`,
    t.`OrderIndex` = `OrderIndex`,
    t.`AnswerIDList` = `AnswerIDList`,
    t.`TrueAnswerIDList` = `TrueAnswerIDList`,
    t.`TrueAnswerLabelList` = `TrueAnswerLabelList`,
    t.`Mark` = `Mark`
  WHERE t.`SameExamDetailID` = `SameExamDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_SameExamDetail_DELETE`(
  IN `SameExamDetailID` BIGINT
)
BEGIN
  DELETE t FROM `EXM_SameExamDetail` t
  WHERE t.`SameExamDetailID` = `SameExamDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_SameExamDetail_GET`(
  IN `SameExamDetailID` BIGINT
)
BEGIN
  SELECT t.* FROM `EXM_SameExamDetail` t
  WHERE t.`SameExamDetailID` = `SameExamDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_SameExamDetail_GETALL`()
BEGIN
  SELECT t.* FROM `EXM_SameExamDetail` t
  ORDER BY t.`SameExamDetailID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_SameExamDetail_SEARCH`(
  IN `SameExamDetailID` BIGINT,
  IN `SameExamID` BIGINT,
  IN `QuestionID` BIGINT,
  IN `OrderIndex` INT,
  IN `AnswerIDList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrueAnswerIDList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `TrueAnswerLabelList` TEXT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci,
  IN `Mark` DECIMAL(18,4)
)
BEGIN
  SELECT t.* FROM `EXM_SameExamDetail` t
  WHERE (`SameExamDetailID` IS NULL OR t.`SameExamDetailID` = `SameExamDetailID`)
    AND (`SameExamID` IS NULL OR t.`SameExamID` = `SameExamID`)
    AND (`QuestionID` IS NULL OR t.`QuestionID` = `QuestionID`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
    AND (`AnswerIDList` IS NULL OR `AnswerIDList` = '' OR t.`AnswerIDList` = `AnswerIDList`)
    AND (`TrueAnswerIDList` IS NULL OR `TrueAnswerIDList` = '' OR t.`TrueAnswerIDList` = `TrueAnswerIDList`)
    AND (`TrueAnswerLabelList` IS NULL OR `TrueAnswerLabelList` = '' OR t.`TrueAnswerLabelList` = `TrueAnswerLabelList`)
    AND (`Mark` IS NULL OR t.`Mark` = `Mark`)
  ORDER BY t.`SameExamDetailID`;
END$$
DELIMITER ;

-- EXM_SameExamDetail_Answer (ExamObject/src/EXM_SameExamDetail_Answer.cs)
DROP TABLE IF EXISTS `EXM_SameExamDetail_Answer`;
CREATE TABLE `EXM_SameExamDetail_Answer` (
  `SameExamID` BIGINT NOT NULL,
  `QuestionID` BIGINT NOT NULL,
  `AnswerID` BIGINT NOT NULL,
  `OrderIndex` INT NULL,
  PRIMARY KEY (`SameExamID`, `QuestionID`, `AnswerID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_SameExamDetail_Answer_ADD`(
  IN `SameExamID` BIGINT,
  IN `QuestionID` BIGINT,
  IN `AnswerID` BIGINT,
  IN `OrderIndex` INT
)
BEGIN
  INSERT INTO `EXM_SameExamDetail_Answer` (`SameExamID`, `QuestionID`, `AnswerID`, `OrderIndex`)
  VALUES (`SameExamID`, `QuestionID`, `AnswerID`, `OrderIndex`);
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_SameExamDetail_Answer_EDIT`(
  IN `SameExamID` BIGINT,
  IN `QuestionID` BIGINT,
  IN `AnswerID` BIGINT,
  IN `OrderIndex` INT
)
BEGIN
  UPDATE `EXM_SameExamDetail_Answer` t SET
    t.`OrderIndex` = `OrderIndex`
  WHERE t.`SameExamID` = `SameExamID` AND t.`QuestionID` = `QuestionID` AND t.`AnswerID` = `AnswerID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_SameExamDetail_Answer_DELETE`(
  IN `SameExamID` BIGINT,
  IN `QuestionID` BIGINT,
  IN `AnswerID` BIGINT
)
BEGIN
  DELETE t FROM `EXM_SameExamDetail_Answer` t
  WHERE t.`SameExamID` = `SameExamID` AND t.`QuestionID` = `QuestionID` AND t.`AnswerID` = `AnswerID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_SameExamDetail_Answer_GET`(
  IN `SameExamID` BIGINT,
  IN `QuestionID` BIGINT,
  IN `AnswerID` BIGINT
)
BEGIN
  SELECT t.* FROM `EXM_SameExamDetail_Answer` t
  WHERE t.`SameExamID` = `SameExamID` AND t.`QuestionID` = `QuestionID` AND t.`AnswerID` = `AnswerID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_SameExamDetail_Answer_GETALL`()
BEGIN
  SELECT t.* FROM `EXM_SameExamDetail_Answer` t
  ORDER BY t.`SameExamID`, t.`QuestionID`, t.`AnswerID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_SameExamDetail_Answer_SEARCH`(
  IN `SameExamID` BIGINT,
  IN `QuestionID` BIGINT,
  IN `AnswerID` BIGINT,
  IN `OrderIndex` INT
)
BEGIN
  SELECT t.* FROM `EXM_SameExamDetail_Answer` t
  WHERE (`SameExamID` IS NULL OR t.`SameExamID` = `SameExamID`)
    AND (`QuestionID` IS NULL OR t.`QuestionID` = `QuestionID`)
    AND (`AnswerID` IS NULL OR t.`AnswerID` = `AnswerID`)
    AND (`OrderIndex` IS NULL OR t.`OrderIndex` = `OrderIndex`)
  ORDER BY t.`SameExamID`, t.`QuestionID`, t.`AnswerID`;
END$$
DELIMITER ;

-- EXM_TestSchedule_Exam (ExamObject/src/EXM_TestSchedule_Exam.cs)
DROP TABLE IF EXISTS `EXM_TestSchedule_Exam`;
CREATE TABLE `EXM_TestSchedule_Exam` (
  `TestSchedule_ExamID` BIGINT NOT NULL AUTO_INCREMENT,
  `TestScheduleID` BIGINT NULL,
  `ExamID` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`TestSchedule_ExamID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_TestSchedule_Exam_ADD`(
  IN `TestScheduleID` BIGINT,
  IN `ExamID` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `EXM_TestSchedule_Exam` (`TestScheduleID`, `ExamID`, `CreatedUser`, `CreatedDate`)
  VALUES (`TestScheduleID`, `ExamID`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `TestSchedule_ExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_TestSchedule_Exam_EDIT`(
  IN `TestSchedule_ExamID` BIGINT,
  IN `TestScheduleID` BIGINT,
  IN `ExamID` BIGINT
)
BEGIN
  UPDATE `EXM_TestSchedule_Exam` t SET
    t.`TestScheduleID` = `TestScheduleID`,
    t.`ExamID` = `ExamID`
  WHERE t.`TestSchedule_ExamID` = `TestSchedule_ExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_TestSchedule_Exam_DELETE`(
  IN `TestSchedule_ExamID` BIGINT
)
BEGIN
  DELETE t FROM `EXM_TestSchedule_Exam` t
  WHERE t.`TestSchedule_ExamID` = `TestSchedule_ExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_TestSchedule_Exam_GET`(
  IN `TestSchedule_ExamID` BIGINT
)
BEGIN
  SELECT t.* FROM `EXM_TestSchedule_Exam` t
  WHERE t.`TestSchedule_ExamID` = `TestSchedule_ExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_TestSchedule_Exam_GETALL`()
BEGIN
  SELECT t.* FROM `EXM_TestSchedule_Exam` t
  ORDER BY t.`TestSchedule_ExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_TestSchedule_Exam_SEARCH`(
  IN `TestSchedule_ExamID` BIGINT,
  IN `TestScheduleID` BIGINT,
  IN `ExamID` BIGINT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `EXM_TestSchedule_Exam` t
  WHERE (`TestSchedule_ExamID` IS NULL OR t.`TestSchedule_ExamID` = `TestSchedule_ExamID`)
    AND (`TestScheduleID` IS NULL OR t.`TestScheduleID` = `TestScheduleID`)
    AND (`ExamID` IS NULL OR t.`ExamID` = `ExamID`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
  ORDER BY t.`TestSchedule_ExamID`;
END$$
DELIMITER ;

-- EXM_TestSchedule_SameExam (ExamObject/src/EXM_TestSchedule_SameExam.cs)
DROP TABLE IF EXISTS `EXM_TestSchedule_SameExam`;
CREATE TABLE `EXM_TestSchedule_SameExam` (
  `TestSchedule_SameExamID` BIGINT NOT NULL AUTO_INCREMENT,
  `TestScheduleID` BIGINT NULL,
  `SameExamID` BIGINT NULL,
  `CreatedDate` DATETIME NULL,
  `CreatedUser` VARCHAR(255) NULL,
  PRIMARY KEY (`TestSchedule_SameExamID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_TestSchedule_SameExam_ADD`(
  IN `TestScheduleID` BIGINT,
  IN `SameExamID` BIGINT,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  INSERT INTO `EXM_TestSchedule_SameExam` (`TestScheduleID`, `SameExamID`, `CreatedUser`, `CreatedDate`)
  VALUES (`TestScheduleID`, `SameExamID`, `CreatedUser`, NOW());
  SELECT LAST_INSERT_ID() AS `TestSchedule_SameExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_TestSchedule_SameExam_EDIT`(
  IN `TestSchedule_SameExamID` BIGINT,
  IN `TestScheduleID` BIGINT,
  IN `SameExamID` BIGINT
)
BEGIN
  UPDATE `EXM_TestSchedule_SameExam` t SET
    t.`TestScheduleID` = `TestScheduleID`,
    t.`SameExamID` = `SameExamID`
  WHERE t.`TestSchedule_SameExamID` = `TestSchedule_SameExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_TestSchedule_SameExam_DELETE`(
  IN `TestSchedule_SameExamID` BIGINT
)
BEGIN
  DELETE t FROM `EXM_TestSchedule_SameExam` t
  WHERE t.`TestSchedule_SameExamID` = `TestSchedule_SameExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_TestSchedule_SameExam_GET`(
  IN `TestSchedule_SameExamID` BIGINT
)
BEGIN
  SELECT t.* FROM `EXM_TestSchedule_SameExam` t
  WHERE t.`TestSchedule_SameExamID` = `TestSchedule_SameExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_TestSchedule_SameExam_GETALL`()
BEGIN
  SELECT t.* FROM `EXM_TestSchedule_SameExam` t
  ORDER BY t.`TestSchedule_SameExamID`;
END$$
DELIMITER ;

DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_TestSchedule_SameExam_SEARCH`(
  IN `TestSchedule_SameExamID` BIGINT,
  IN `TestScheduleID` BIGINT,
  IN `SameExamID` BIGINT,
  IN `CreatedDate` DATETIME,
  IN `CreatedUser` VARCHAR(4000) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci
)
BEGIN
  SELECT t.* FROM `EXM_TestSchedule_SameExam` t
  WHERE (`TestSchedule_SameExamID` IS NULL OR t.`TestSchedule_SameExamID` = `TestSchedule_SameExamID`)
    AND (`TestScheduleID` IS NULL OR t.`TestScheduleID` = `TestScheduleID`)
    AND (`SameExamID` IS NULL OR t.`SameExamID` = `SameExamID`)
    AND (`CreatedDate` IS NULL OR t.`CreatedDate` = `CreatedDate`)
    AND (`CreatedUser` IS NULL OR `CreatedUser` = '' OR t.`CreatedUser` = `CreatedUser`)
  ORDER BY t.`TestSchedule_SameExamID`;
END$$
DELIMITER ;

-- written for ExamService: the lists behind the EXM_*Service pickers (no parameters)
DELIMITER $$
CREATE OR REPLACE PROCEDURE `EXM_Exam_SearchCBX`()
BEGIN
  SELECT e.`ExamID`, e.`ExamCode`, e.`ExamName`, e.`ExamSchemaID`, e.`IsActived`, e.`OrderIndex`
  FROM `EXM_Exam` e
  WHERE IFNULL(e.`IsDeleted`, 0) = 0
  ORDER BY e.`OrderIndex`, e.`ExamID`;
END$$
CREATE OR REPLACE PROCEDURE `EXM_ExamSchema_SearchCBX`()
BEGIN
  -- With the subject's group and science, which UExamSchema filters the list on.
  SELECT s.`ExamSchemaID`, s.`ExamSchemaCode`, s.`ExamSchemaName`, s.`SubjectID`, s.`YearID`, s.`Semester`, s.`IsActived`, s.`OrderIndex`,
    sb.`SubjectGroupID`, sg.`ScienceID`
  FROM `EXM_ExamSchema` s
  LEFT JOIN `SIM_Subject` sb ON sb.`SubjectID` = s.`SubjectID`
  LEFT JOIN `SIM_SubjectGroup` sg ON sg.`SubjectGroupID` = sb.`SubjectGroupID`
  WHERE IFNULL(s.`IsDeleted`, 0) = 0
  ORDER BY s.`OrderIndex`, s.`ExamSchemaID`;
END$$
CREATE OR REPLACE PROCEDURE `EXM_QuestionBank_SearchCBX`()
BEGIN
  -- With the subject's group and science, which UQuestionBank filters the list on.
  SELECT q.`QuestionBankID`, q.`QuestionBankCode`, q.`QuestionBankName`, q.`SubjectID`, sb.`SubjectName`,
    sb.`SubjectGroupID`, sg.`ScienceID`, q.`IsDefault`, q.`IsActived`, q.`OrderIndex`
  FROM `EXM_QuestionBank` q
  LEFT JOIN `SIM_Subject` sb ON sb.`SubjectID` = q.`SubjectID`
  LEFT JOIN `SIM_SubjectGroup` sg ON sg.`SubjectGroupID` = sb.`SubjectGroupID`
  ORDER BY q.`SubjectID`, q.`OrderIndex`, q.`QuestionBankID`;
END$$
DELIMITER ;

-- ExamManager Exam screens: original exams, exam schemas, lore matrix, exams shared to test schedules,
-- and the select dialogs they open.
DELIMITER $$
-- Lore matrix entries for the pick list and for ULoreMatrix's lookup: by ID, by subject, or by
-- a piece of the entry's name (question bank, lesson, level) and the bank code.
CREATE OR REPLACE PROCEDURE `EXM_LoreMatrix_SearchForSelect`(IN `FullName` VARCHAR(4000), IN `QuestionBankCode` VARCHAR(255),
  IN `LoreMatrixID` BIGINT, IN `SubjectID` VARCHAR(50))
BEGIN
  SELECT * FROM (
    SELECT lm.`LoreMatrixID`, CONCAT_WS(' - ', qb.`QuestionBankName`, l.`LessonName`, ll.`LoreLevelName`) AS `LoreMatrixName`,
      qb.`QuestionBankCode`, qb.`QuestionBankName`, l.`LessonName`, ll.`LoreLevelName`, lm.`RequestQuestionCount`,
      qb.`SubjectID`, lm.`QuestionBankID`
    FROM `EXM_LoreMatrix` lm
    JOIN `EXM_QuestionBank` qb ON qb.`QuestionBankID` = lm.`QuestionBankID`
    LEFT JOIN `EXM_Lesson` l ON l.`LessonID` = lm.`LessonID`
    LEFT JOIN `EXM_LoreLevel` ll ON ll.`LoreLevelID` = lm.`LoreLevelID`
  ) x
  WHERE (`LoreMatrixID` IS NULL OR x.`LoreMatrixID` = `LoreMatrixID`)
    AND (`SubjectID` IS NULL OR `SubjectID` = '' OR x.`SubjectID` = `SubjectID`)
    AND (`QuestionBankCode` IS NULL OR `QuestionBankCode` = '' OR x.`QuestionBankCode` = `QuestionBankCode`)
    AND (`FullName` IS NULL OR `FullName` = '' OR x.`LoreMatrixName` LIKE CONCAT('%', `FullName`, '%'))
  ORDER BY x.`LoreMatrixName`;
END$$

-- Upsert of one cell of the lore matrix (question bank x lesson x level).
CREATE OR REPLACE PROCEDURE `EXM_LoreMatrix_AddOrEdit`(IN `QuestionBankID` BIGINT, IN `LessonID` BIGINT, IN `LoreLevelID` INT,
  IN `RequestQuestionCount` INT, IN `CreatedUser` VARCHAR(255))
BEGIN
  UPDATE `EXM_LoreMatrix` lm SET lm.`RequestQuestionCount` = `RequestQuestionCount`, lm.`UpdatedUser` = `CreatedUser`, lm.`UpdatedDate` = NOW()
  WHERE lm.`QuestionBankID` = `QuestionBankID` AND lm.`LessonID` = `LessonID` AND lm.`LoreLevelID` = `LoreLevelID`;
  IF ROW_COUNT() = 0 AND NOT EXISTS (SELECT 1 FROM `EXM_LoreMatrix` lm WHERE lm.`QuestionBankID` = `QuestionBankID`
      AND lm.`LessonID` = `LessonID` AND lm.`LoreLevelID` = `LoreLevelID`) THEN
    INSERT INTO `EXM_LoreMatrix` (`QuestionBankID`, `LessonID`, `LoreLevelID`, `RequestQuestionCount`, `CreatedUser`, `CreatedDate`)
    VALUES (`QuestionBankID`, `LessonID`, `LoreLevelID`, `RequestQuestionCount`, `CreatedUser`, NOW());
  END IF;
END$$

-- The questions of a subject (through their lore matrix's question bank) for the pick list.
CREATE OR REPLACE PROCEDURE `EXM_Question_SearchForSelect`(IN `SubjectID` VARCHAR(50))
BEGIN
  SELECT q.`QuestionID`, q.`QuestionCode`, q.`QuestionName`, qt.`QuestionTypeName`, qg.`QuestionGroupName`,
    ql.`QuestionLevelName`, qb.`QuestionBankName`
  FROM `EXM_Question` q
  LEFT JOIN `EXM_LoreMatrix` lm ON lm.`LoreMatrixID` = q.`LoreMatrixID`
  LEFT JOIN `EXM_QuestionBank` qb ON qb.`QuestionBankID` = lm.`QuestionBankID`
  LEFT JOIN `EXM_QuestionType` qt ON qt.`QuestionTypeID` = q.`QuestionTypeID`
  LEFT JOIN `EXM_QuestionGroup` qg ON qg.`QuestionGroupID` = q.`QuestionGroupID`
  LEFT JOIN `EXM_QuestionLevel` ql ON ql.`QuestionLevelID` = q.`QuestionLevelID`
  WHERE IFNULL(q.`IsDeleted`, 0) = 0
    AND (`SubjectID` IS NULL OR `SubjectID` = '' OR qb.`SubjectID` = `SubjectID`)
  ORDER BY q.`OrderIndex`, q.`QuestionCode`;
END$$

-- The original exams of a subject (through their schema) for the pick list.
CREATE OR REPLACE PROCEDURE `EXM_Exam_SearchForSelect`(IN `SubjectID` VARCHAR(50))
BEGIN
  SELECT e.`ExamID`, e.`ExamCode`, e.`ExamName`, s.`ExamSchemaName`, e.`IsReviewed`
  FROM `EXM_Exam` e
  LEFT JOIN `EXM_ExamSchema` s ON s.`ExamSchemaID` = e.`ExamSchemaID`
  WHERE IFNULL(e.`IsDeleted`, 0) = 0
    AND (`SubjectID` IS NULL OR `SubjectID` = '' OR s.`SubjectID` = `SubjectID`)
  ORDER BY e.`ExamCode`;
END$$

-- The equivalent exams of a subject for the pick list.
CREATE OR REPLACE PROCEDURE `EXM_SameExam_SearchForSelect`(IN `SubjectID` VARCHAR(50))
BEGIN
  SELECT se.`SameExamID`, se.`SameExamCode`, e.`ExamCode`, e.`ExamName`
  FROM `EXM_SameExam` se
  JOIN `EXM_Exam` e ON e.`ExamID` = se.`ExamID`
  LEFT JOIN `EXM_ExamSchema` s ON s.`ExamSchemaID` = e.`ExamSchemaID`
  WHERE (`SubjectID` IS NULL OR `SubjectID` = '' OR s.`SubjectID` = `SubjectID`)
  ORDER BY se.`SameExamCode`;
END$$

-- The exam and its questions, in order, as frmExamDetail's print button reads them.
CREATE OR REPLACE PROCEDURE `EXM_Exam_PrintVoucher`(IN `ExamID` BIGINT)
BEGIN
  SELECT e.`ExamCode`, e.`ExamName`, s.`ExamSchemaName`, d.`OrderIndex`, q.`QuestionCode`, q.`QuestionName`,
    q.`QuestionContent`, d.`Mark`
  FROM `EXM_Exam` e
  LEFT JOIN `EXM_ExamSchema` s ON s.`ExamSchemaID` = e.`ExamSchemaID`
  LEFT JOIN `EXM_ExamDetail` d ON d.`ExamID` = e.`ExamID`
  LEFT JOIN `EXM_Question` q ON q.`QuestionID` = d.`QuestionID`
  WHERE e.`ExamID` = `ExamID`
  ORDER BY d.`OrderIndex`, d.`ExamDetailID`;
END$$

-- Fills a new exam from its schema: for each part, as many questions as the part asks for, drawn
-- at random from the part's lore matrix entries (or, with none, from its question bank), each
-- question once; then numbers them and returns the exam's ID.
CREATE OR REPLACE PROCEDURE `EXM_Exam_AutoCreateDetail`(IN `ExamID` BIGINT)
BEGIN
  DECLARE vDone INT DEFAULT 0;
  DECLARE vDetailID BIGINT;
  DECLARE vBankID BIGINT;
  DECLARE vCount INT;
  DECLARE vExamID BIGINT DEFAULT `ExamID`;
  DECLARE cur CURSOR FOR
    SELECT d.`ExamSchemaDetailID`, d.`QuestionBankID`, IFNULL(d.`QuestionCount`, 0)
    FROM `EXM_ExamSchemaDetail` d JOIN `EXM_Exam` e ON e.`ExamSchemaID` = d.`ExamSchemaID`
    WHERE e.`ExamID` = vExamID ORDER BY d.`OrderIndex`, d.`ExamSchemaDetailID`;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET vDone = 1;
  OPEN cur;
  parts: LOOP
    FETCH cur INTO vDetailID, vBankID, vCount;
    IF vDone = 1 THEN LEAVE parts; END IF;
    INSERT INTO `EXM_ExamDetail` (`ExamID`, `QuestionID`, `ExamSchemaDetailID`)
    SELECT vExamID, q.`QuestionID`, vDetailID
    FROM `EXM_Question` q
    JOIN `EXM_LoreMatrix` lm ON lm.`LoreMatrixID` = q.`LoreMatrixID`
    WHERE IFNULL(q.`IsDeleted`, 0) = 0 AND q.`IsActived` = 1
      AND NOT EXISTS (SELECT 1 FROM `EXM_ExamDetail` x WHERE x.`ExamID` = vExamID AND x.`QuestionID` = q.`QuestionID`)
      AND (lm.`LoreMatrixID` IN (SELECT dl.`LoreMatrixID` FROM `EXM_ExamSchemaDetail_LoreMatrix` dl WHERE dl.`ExamSchemaDetailID` = vDetailID)
        OR (NOT EXISTS (SELECT 1 FROM `EXM_ExamSchemaDetail_LoreMatrix` dl WHERE dl.`ExamSchemaDetailID` = vDetailID)
            AND lm.`QuestionBankID` = vBankID))
    ORDER BY RAND()
    LIMIT vCount;
  END LOOP;
  CLOSE cur;
  SET @n = 0;
  UPDATE `EXM_ExamDetail` d SET d.`OrderIndex` = (@n := @n + 1)
  WHERE d.`ExamID` = vExamID ORDER BY d.`ExamSchemaDetailID`, d.`ExamDetailID`;
  SELECT vExamID AS `ExamID`;
END$$

-- The original exam's question marks carried to its equivalent exams' questions.
CREATE OR REPLACE PROCEDURE `EXM_Exam_ModifyMarkForSameExam`(IN `ExamID` BIGINT)
BEGIN
  UPDATE `EXM_SameExamDetail` sd
  JOIN `EXM_SameExam` se ON se.`SameExamID` = sd.`SameExamID`
  JOIN `EXM_ExamDetail` d ON d.`ExamID` = se.`ExamID` AND d.`QuestionID` = sd.`QuestionID`
  SET sd.`Mark` = d.`Mark`
  WHERE se.`ExamID` = `ExamID`;
END$$

-- The same marks carried to the tests done on those equivalent exams; a true answer scores the
-- question's mark, and each test's total is summed again.
CREATE OR REPLACE PROCEDURE `EXM_Exam_ModifyMarkForDoneExam`(IN `ExamID` BIGINT)
BEGIN
  UPDATE `EXM_DoneExamDetail` dd
  JOIN `EXM_DoneExam` de ON de.`DoneExamID` = dd.`DoneExamID`
  JOIN `EXM_SameExam` se ON se.`SameExamID` = de.`SameExamID`
  JOIN `EXM_ExamDetail` d ON d.`ExamID` = se.`ExamID` AND d.`QuestionID` = dd.`QuestionID`
  SET dd.`Mark` = d.`Mark`, dd.`DoMark` = IF(dd.`IsTrueSelected` = 1, d.`Mark`, 0)
  WHERE se.`ExamID` = `ExamID`;
  UPDATE `EXM_DoneExam` de
  JOIN `EXM_SameExam` se ON se.`SameExamID` = de.`SameExamID`
  SET de.`Mark` = (SELECT SUM(IFNULL(dd.`DoMark`, 0)) FROM `EXM_DoneExamDetail` dd WHERE dd.`DoneExamID` = de.`DoneExamID`)
  WHERE se.`ExamID` = `ExamID`;
END$$

-- The original exams given to the test schedules of a subject's exam round.
CREATE OR REPLACE PROCEDURE `EXM_TestSchedule_Exam_Search`(IN `SubjectID` VARCHAR(50), IN `YearID` INT, IN `Semester` INT,
  IN `TestOrder` VARCHAR(20), IN `ExamDateID` INT)
BEGIN
  SELECT t.*, e.`ExamCode`, e.`ExamName`, 0 AS `IsDeleted`
  FROM `EXM_TestSchedule_Exam` t
  JOIN `SIM_TestSchedule` ts ON ts.`ScheduleID` = t.`TestScheduleID`
  LEFT JOIN `EXM_Exam` e ON e.`ExamID` = t.`ExamID`
  WHERE ts.`SubjectID` = `SubjectID`
    AND (`YearID` IS NULL OR ts.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR ts.`Semester` = `Semester`)
    AND (`TestOrder` IS NULL OR `TestOrder` = '' OR ts.`TestOrder` = `TestOrder`)
    AND (`ExamDateID` IS NULL OR ts.`ExamDateID` = `ExamDateID`)
  ORDER BY t.`TestScheduleID`, e.`ExamCode`;
END$$

-- The equivalent exams given to the test schedules of a subject's exam round.
CREATE OR REPLACE PROCEDURE `EXM_TestSchedule_SameExam_Search`(IN `SubjectID` VARCHAR(50), IN `YearID` INT, IN `Semester` INT,
  IN `TestOrder` VARCHAR(20), IN `ExamDateID` INT)
BEGIN
  SELECT t.*, se.`SameExamCode`, e.`ExamCode`, 0 AS `IsDeleted`
  FROM `EXM_TestSchedule_SameExam` t
  JOIN `SIM_TestSchedule` ts ON ts.`ScheduleID` = t.`TestScheduleID`
  LEFT JOIN `EXM_SameExam` se ON se.`SameExamID` = t.`SameExamID`
  LEFT JOIN `EXM_Exam` e ON e.`ExamID` = se.`ExamID`
  WHERE ts.`SubjectID` = `SubjectID`
    AND (`YearID` IS NULL OR ts.`YearID` = `YearID`)
    AND (`Semester` IS NULL OR ts.`Semester` = `Semester`)
    AND (`TestOrder` IS NULL OR `TestOrder` = '' OR ts.`TestOrder` = `TestOrder`)
    AND (`ExamDateID` IS NULL OR ts.`ExamDateID` = `ExamDateID`)
  ORDER BY t.`TestScheduleID`, se.`SameExamCode`;
END$$
DELIMITER ;

-- ExamManager other exam screens: equivalent exams made from an original (frmSameExam), and the
-- statistics of original and equivalent exams taken or not yet taken (Statistic/*).
DELIMITER $$
-- An exam counts as taken once a student has done one of its equivalent exams, or once it or one
-- of its equivalent exams was given to a test schedule whose day has passed.
CREATE OR REPLACE FUNCTION `EXM_SameExam_IsTaken`(`pSameExamID` BIGINT) RETURNS TINYINT(1) READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM `EXM_DoneExam` de WHERE de.`SameExamID` = `pSameExamID` AND IFNULL(de.`IsDeleted`, 0) = 0)
    OR EXISTS (SELECT 1 FROM `EXM_TestSchedule_SameExam` t JOIN `SIM_TestSchedule` ts ON ts.`ScheduleID` = t.`TestScheduleID`
               WHERE t.`SameExamID` = `pSameExamID` AND ts.`Date` < CURDATE());
END$$
CREATE OR REPLACE FUNCTION `EXM_Exam_IsTaken`(`pExamID` BIGINT) RETURNS TINYINT(1) READS SQL DATA
BEGIN
  RETURN EXISTS (SELECT 1 FROM `EXM_SameExam` se WHERE se.`ExamID` = `pExamID` AND `EXM_SameExam_IsTaken`(se.`SameExamID`))
    OR EXISTS (SELECT 1 FROM `EXM_TestSchedule_Exam` t JOIN `SIM_TestSchedule` ts ON ts.`ScheduleID` = t.`TestScheduleID`
               WHERE t.`ExamID` = `pExamID` AND ts.`Date` < CURDATE());
END$$

-- One equivalent exam of an original: the next code of that exam; the original's questions with
-- their marks, kept part by part in the schema's order and shuffled inside a part that allows it;
-- each question's answers shuffled, a fixed answer keeping its place; the answer lists (IDs in
-- the new order, true IDs, true labels A, B, ...) written on each question. Returns the new ID.
CREATE OR REPLACE PROCEDURE `EXM_SameExam_AutoCreateOne`(IN `ExamID` BIGINT, IN `CreatedUser` VARCHAR(255))
BEGIN
  DECLARE vExamID BIGINT DEFAULT `ExamID`;
  DECLARE vID BIGINT;
  INSERT INTO `EXM_SameExam` (`SameExamCode`, `ExamID`, `IsActived`, `CreatedUser`, `CreatedDate`)
  SELECT IFNULL(MAX(se.`SameExamCode`), 0) + 1, vExamID, 1, `CreatedUser`, NOW() FROM `EXM_SameExam` se WHERE se.`ExamID` = vExamID;
  SET vID = LAST_INSERT_ID();
  INSERT INTO `EXM_SameExamDetail` (`SameExamID`, `QuestionID`, `OrderIndex`, `Mark`)
  SELECT vID, x.`QuestionID`, ROW_NUMBER() OVER (ORDER BY x.`PartOrder`, x.`PartID`, x.`QuestionOrder`), x.`Mark`
  FROM (SELECT d.`QuestionID`, d.`Mark`, IFNULL(sd.`OrderIndex`, 0) AS `PartOrder`, IFNULL(d.`ExamSchemaDetailID`, 0) AS `PartID`,
          IF(sd.`IsChangePositionQuestion` = 1, RAND(), IFNULL(d.`OrderIndex`, 0) + d.`ExamDetailID` / 1e12) AS `QuestionOrder`
        FROM `EXM_ExamDetail` d LEFT JOIN `EXM_ExamSchemaDetail` sd ON sd.`ExamSchemaDetailID` = d.`ExamSchemaDetailID`
        WHERE d.`ExamID` = vExamID) x;
  DROP TEMPORARY TABLE IF EXISTS `tmpSameExamAnswer`;
  CREATE TEMPORARY TABLE `tmpSameExamAnswer` AS
  SELECT a.`QuestionID`, a.`AnswerID`, a.`IsFixed`, a.`IsCorrect`,
    ROW_NUMBER() OVER (PARTITION BY a.`QuestionID` ORDER BY a.`OrderIndex`, a.`AnswerID`) AS `Pos`,
    ROW_NUMBER() OVER (PARTITION BY a.`QuestionID`, a.`IsFixed` ORDER BY a.`OrderIndex`, a.`AnswerID`) AS `Slot`,
    ROW_NUMBER() OVER (PARTITION BY a.`QuestionID`, a.`IsFixed` ORDER BY RAND()) AS `Draw`
  FROM `EXM_Answer` a WHERE a.`QuestionID` IN (SELECT sd.`QuestionID` FROM `EXM_SameExamDetail` sd WHERE sd.`SameExamID` = vID);
  INSERT INTO `EXM_SameExamDetail_Answer` (`SameExamID`, `QuestionID`, `AnswerID`, `OrderIndex`)
  SELECT vID, a.`QuestionID`, a.`AnswerID`, IF(a.`IsFixed` = 1, a.`Pos`, s.`Pos`)
  FROM `tmpSameExamAnswer` a
  LEFT JOIN `tmpSameExamAnswer` s ON s.`QuestionID` = a.`QuestionID` AND s.`IsFixed` = 0 AND s.`Slot` = a.`Draw`;
  UPDATE `EXM_SameExamDetail` sd
  JOIN (SELECT x.`QuestionID`, GROUP_CONCAT(x.`AnswerID` ORDER BY x.`OrderIndex`) AS `Ids`,
          GROUP_CONCAT(IF(a.`IsCorrect` = 1, x.`AnswerID`, NULL) ORDER BY x.`OrderIndex`) AS `TrueIds`,
          GROUP_CONCAT(IF(a.`IsCorrect` = 1, CHAR(64 + x.`OrderIndex`), NULL) ORDER BY x.`OrderIndex` SEPARATOR '') AS `TrueLabels`
        FROM `EXM_SameExamDetail_Answer` x JOIN `EXM_Answer` a ON a.`AnswerID` = x.`AnswerID`
        WHERE x.`SameExamID` = vID GROUP BY x.`QuestionID`) l ON l.`QuestionID` = sd.`QuestionID`
  SET sd.`AnswerIDList` = l.`Ids`, sd.`TrueAnswerIDList` = l.`TrueIds`, sd.`TrueAnswerLabelList` = l.`TrueLabels`
  WHERE sd.`SameExamID` = vID;
  DROP TEMPORARY TABLE IF EXISTS `tmpSameExamAnswer`;
  SELECT vID AS `SameExamID`;
END$$

-- As many equivalent exams of an original as asked for (none for a null or non-positive quantity).
CREATE OR REPLACE PROCEDURE `EXM_SameExam_AutoCreate`(IN `ExamID` BIGINT, IN `Quantity` INT, IN `CreatedUser` VARCHAR(255))
BEGIN
  DECLARE i INT DEFAULT 0;
  WHILE i < IFNULL(`Quantity`, 0) DO
    CALL `EXM_SameExam_AutoCreateOne`(`ExamID`, `CreatedUser`);
    SET i = i + 1;
  END WHILE;
END$$

-- The original exams of a subject (all subjects for none) not yet taken.
CREATE OR REPLACE PROCEDURE `EXM_Exam_DSDeGocChuaThi`(IN `SubjectID` VARCHAR(50))
BEGIN
  SELECT e.`ExamID`, e.`ExamCode`, e.`ExamName`, s.`ExamSchemaName`, s.`SubjectID`, sb.`SubjectName`,
    (SELECT COUNT(*) FROM `EXM_SameExam` se WHERE se.`ExamID` = e.`ExamID`) AS `SameExamCount`,
    e.`IsReviewed`, e.`CreatedDate`, e.`CreatedUser`
  FROM `EXM_Exam` e
  LEFT JOIN `EXM_ExamSchema` s ON s.`ExamSchemaID` = e.`ExamSchemaID`
  LEFT JOIN `SIM_Subject` sb ON sb.`SubjectID` = s.`SubjectID`
  WHERE IFNULL(e.`IsDeleted`, 0) = 0 AND NOT `EXM_Exam_IsTaken`(e.`ExamID`)
    AND (`SubjectID` IS NULL OR `SubjectID` = '' OR s.`SubjectID` = `SubjectID`)
  ORDER BY e.`ExamCode`;
END$$

-- The original exams of a subject already taken, with how many tests were done on them and the
-- last day they were given.
CREATE OR REPLACE PROCEDURE `EXM_Exam_DSDeGocDaThi`(IN `SubjectID` VARCHAR(50))
BEGIN
  SELECT e.`ExamID`, e.`ExamCode`, e.`ExamName`, s.`ExamSchemaName`, s.`SubjectID`, sb.`SubjectName`,
    (SELECT COUNT(*) FROM `EXM_SameExam` se WHERE se.`ExamID` = e.`ExamID`) AS `SameExamCount`,
    (SELECT COUNT(*) FROM `EXM_DoneExam` de JOIN `EXM_SameExam` se ON se.`SameExamID` = de.`SameExamID`
      WHERE se.`ExamID` = e.`ExamID` AND IFNULL(de.`IsDeleted`, 0) = 0) AS `DoneExamCount`,
    (SELECT MAX(ts.`Date`) FROM `SIM_TestSchedule` ts
      WHERE ts.`Date` < CURDATE() AND (ts.`ScheduleID` IN (SELECT t.`TestScheduleID` FROM `EXM_TestSchedule_Exam` t WHERE t.`ExamID` = e.`ExamID`)
        OR ts.`ScheduleID` IN (SELECT t.`TestScheduleID` FROM `EXM_TestSchedule_SameExam` t JOIN `EXM_SameExam` se ON se.`SameExamID` = t.`SameExamID`
                                WHERE se.`ExamID` = e.`ExamID`))) AS `LastTestDate`,
    e.`IsReviewed`, e.`CreatedDate`, e.`CreatedUser`
  FROM `EXM_Exam` e
  LEFT JOIN `EXM_ExamSchema` s ON s.`ExamSchemaID` = e.`ExamSchemaID`
  LEFT JOIN `SIM_Subject` sb ON sb.`SubjectID` = s.`SubjectID`
  WHERE IFNULL(e.`IsDeleted`, 0) = 0 AND `EXM_Exam_IsTaken`(e.`ExamID`)
    AND (`SubjectID` IS NULL OR `SubjectID` = '' OR s.`SubjectID` = `SubjectID`)
  ORDER BY e.`ExamCode`;
END$$

-- The equivalent exams of an original not yet taken.
CREATE OR REPLACE PROCEDURE `EXM_Exam_DSDeThiTTChuaThi`(IN `ExamID` BIGINT)
BEGIN
  SELECT se.`SameExamID`, se.`SameExamCode`, e.`ExamCode`, e.`ExamName`,
    (SELECT COUNT(*) FROM `EXM_SameExamDetail` sd WHERE sd.`SameExamID` = se.`SameExamID`) AS `QuestionCount`,
    se.`IsActived`, se.`CreatedDate`, se.`CreatedUser`
  FROM `EXM_SameExam` se
  JOIN `EXM_Exam` e ON e.`ExamID` = se.`ExamID`
  WHERE se.`ExamID` = `ExamID` AND NOT `EXM_SameExam_IsTaken`(se.`SameExamID`)
  ORDER BY se.`SameExamCode`;
END$$
DELIMITER ;
