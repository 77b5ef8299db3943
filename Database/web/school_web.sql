-- The website's database (school_web), into which Chuyển dữ liệu lên web (SimsSystem's frmPublishData)
-- copies the catalogues: create.sh loads every Database/*.sql into it, as the website holds the same
-- tables and procedures, then this file. Before each copy the screen clears the website's rows
-- ("xóa tất cả dữ liệu trên website trước") by calling the delete procedures with an empty key
-- (Delete(""), Delete(-1), SummaryPlan's Delete(-1, "", 0, 0)): here an empty key deletes every
-- row; any other key deletes that row, as in the school's database. (SYS_Setting_DELETE does so in
-- both already.)
DELIMITER $$
CREATE OR REPLACE PROCEDURE `SIM_Science_Delete`(IN `ScienceID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_Science` a WHERE IFNULL(`ScienceID`, '') = '' OR a.`ScienceID` = `ScienceID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_SubjectGroup_Delete`(IN `SubjectGroupID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_SubjectGroup` a WHERE IFNULL(`SubjectGroupID`, '') = '' OR a.`SubjectGroupID` = `SubjectGroupID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Teacher_Delete`(IN `TeacherID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_Teacher` a WHERE IFNULL(`TeacherID`, '') = '' OR a.`TeacherID` = `TeacherID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Area_Delete`(IN `AreaID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_Area` a WHERE IFNULL(`AreaID`, '') = '' OR a.`AreaID` = `AreaID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Room_Delete`(IN `RoomID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_Room` a WHERE IFNULL(`RoomID`, '') = '' OR a.`RoomID` = `RoomID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Subject_Delete`(IN `SubjectID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_Subject` a WHERE IFNULL(`SubjectID`, '') = '' OR a.`SubjectID` = `SubjectID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Class_Delete`(IN `ClassID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_Class` a WHERE IFNULL(`ClassID`, '') = '' OR a.`ClassID` = `ClassID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Course_Delete`(IN `CourseID` VARCHAR(50))
BEGIN
  DELETE a FROM `SIM_Course` a WHERE IFNULL(`CourseID`, '') = '' OR a.`CourseID` = `CourseID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_Year_Delete`(IN `YearID` INT)
BEGIN
  DELETE a FROM `SIM_Year` a WHERE IFNULL(`YearID`, -1) = -1 OR a.`YearID` = `YearID`;
  SELECT ROW_COUNT();
END$$

CREATE OR REPLACE PROCEDURE `SIM_SummaryPlan_Delete`(IN `YearID` INT, IN `ClassID` VARCHAR(50), IN `FromWeek` INT, IN `PlanStatusID` INT)
BEGIN
  DELETE a FROM `SIM_SummaryPlan` a WHERE IFNULL(`YearID`, -1) = -1
    OR (a.`YearID` = `YearID` AND a.`ClassID` = `ClassID` AND a.`FromWeek` = `FromWeek` AND a.`PlanStatusID` = `PlanStatusID`);
  SELECT ROW_COUNT();
END$$

DELIMITER ;
