-- SystemObject: tables of the SystemObject classes (one per class, columns = its C_ constants)
-- and every stored procedure those classes call, for MariaDB. Parameters carry the callers'
-- names without '@'; a parameter the caller leaves out arrives as NULL.

-- ---------------------------------------------------------------- tables
DROP TABLE IF EXISTS SYS_ActionLog;
CREATE TABLE SYS_ActionLog (
  ActionLogID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ActionLogTitle VARCHAR(255) NULL,
  ActionLogDetail TEXT NULL,
  ActionLogType INT NULL,
  WarningLevel INT NULL,
  ActionBy VARCHAR(255) NULL,
  ActionAt DATETIME NULL
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DROP TABLE IF EXISTS SYS_Department;
CREATE TABLE SYS_Department (
  DepartmentID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DepartmentCode VARCHAR(255) NULL,
  DepartmentName VARCHAR(255) NULL,
  ParentID INT NULL,
  ListNode VARCHAR(255) NULL,
  Manager VARCHAR(255) NULL,
  Description TEXT NULL,
  OrderIndex INT NULL,
  CreatedUser VARCHAR(255) NULL,
  CreatedDate DATETIME NULL,
  UpdatedUser VARCHAR(255) NULL,
  UpdatedDate DATETIME NULL
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DROP TABLE IF EXISTS SYS_ErrorLog;
CREATE TABLE SYS_ErrorLog (
  ErrorLogID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ErrorLogTitle VARCHAR(255) NULL,
  ErrorLogDetail TEXT NULL,
  ActionType INT NULL,
  WarningLevel INT NULL,
  ActionBy VARCHAR(255) NULL,
  ActionAt DATETIME NULL
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DROP TABLE IF EXISTS SYS_GridColumn;
CREATE TABLE SYS_GridColumn (
  GridColumnID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  QueryName VARCHAR(255) NULL,
  FieldName VARCHAR(255) NULL,
  Caption VARCHAR(255) NULL,
  Width INT NULL,
  Editable TINYINT(1) NOT NULL DEFAULT 0,
  Visible TINYINT(1) NOT NULL DEFAULT 0,
  VisibleIndex INT NULL,
  HAlignment INT NULL,
  FormatString VARCHAR(255) NULL,
  Banded VARCHAR(255) NULL,
  FixedType INT NULL,
  KEY IX_SYS_GridColumn_Query (QueryName, FieldName)
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DROP TABLE IF EXISTS SYS_ImageData;
CREATE TABLE SYS_ImageData (
  ImageDataID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ObjectID BIGINT NULL,
  TypeObject INT NULL,
  ImageData LONGBLOB NULL,
  KEY IX_SYS_ImageData_Object (ObjectID, TypeObject)
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DROP TABLE IF EXISTS SYS_LanguageResource;
CREATE TABLE SYS_LanguageResource (
  LanguageResourceID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Vn TEXT NULL,
  En TEXT NULL
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DROP TABLE IF EXISTS SYS_MonthLock;
CREATE TABLE SYS_MonthLock (
  Month DATETIME NULL,
  OfficeID INT NULL,
  Type INT NULL,
  CreatedDate DATETIME NULL,
  CreatedUser VARCHAR(255) NULL,
  UpdatedDate DATETIME NULL,
  UpdatedUser VARCHAR(255) NULL,
  UNIQUE KEY UX_SYS_MonthLock (Month, OfficeID, Type)
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DROP TABLE IF EXISTS SYS_Office;
CREATE TABLE SYS_Office (
  OfficeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  OfficeCode VARCHAR(255) NULL,
  OfficeName VARCHAR(255) NULL,
  Address VARCHAR(255) NULL,
  Tel VARCHAR(255) NULL,
  Fax VARCHAR(255) NULL,
  Email VARCHAR(255) NULL,
  Website VARCHAR(255) NULL,
  Description TEXT NULL,
  VATTax INT NULL,
  GSTTax INT NULL,
  PSTTax INT NULL,
  IsDefault TINYINT(1) NOT NULL DEFAULT 0,
  IsActived TINYINT(1) NOT NULL DEFAULT 0,
  OrderIndex BIGINT NULL,
  CreatedDate DATETIME NULL,
  CreatedUser VARCHAR(255) NULL,
  UpdatedDate DATETIME NULL,
  UpdatedUser VARCHAR(255) NULL
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DROP TABLE IF EXISTS SYS_ParentCourse_Office;
CREATE TABLE SYS_ParentCourse_Office (
  ParentCourseOfficeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ParentCourseID INT NULL,
  OfficeID INT NULL,
  IsLocked1 TINYINT(1) NOT NULL DEFAULT 0,
  IsLocked2 TINYINT(1) NOT NULL DEFAULT 0,
  IsLocked3 TINYINT(1) NOT NULL DEFAULT 0,
  CreatedDate DATETIME NULL,
  CreatedUser VARCHAR(255) NULL,
  UpdatedDate DATETIME NULL,
  UpdatedUser VARCHAR(255) NULL,
  KEY IX_SYS_ParentCourse_Office (ParentCourseID, OfficeID)
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DROP TABLE IF EXISTS SYS_Permission;
CREATE TABLE SYS_Permission (
  PermissionID VARCHAR(255) NOT NULL PRIMARY KEY,
  PermissionName VARCHAR(255) NULL,
  PermissionGroupID VARCHAR(255) NULL,
  HaveInScience TINYINT(1) NOT NULL DEFAULT 0,
  HaveInSubjectGroup TINYINT(1) NOT NULL DEFAULT 0,
  IsActived TINYINT(1) NOT NULL DEFAULT 0,
  IsDeleted TINYINT(1) NOT NULL DEFAULT 0,
  DeletedUser VARCHAR(255) NULL,
  DeletedDate DATETIME NULL,
  OrderIndex INT NULL
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DROP TABLE IF EXISTS SYS_PermissionCategory;
CREATE TABLE SYS_PermissionCategory (
  PermissionCategoryID VARCHAR(255) NOT NULL PRIMARY KEY,
  PermissionCategoryName VARCHAR(255) NULL,
  OrderIndex INT NULL
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DROP TABLE IF EXISTS SYS_PermissionGroup;
CREATE TABLE SYS_PermissionGroup (
  PermissionGroupID VARCHAR(255) NOT NULL PRIMARY KEY,
  PermissionGroupName VARCHAR(255) NULL,
  PermissionCategoryID VARCHAR(255) NULL,
  OrderIndex INT NULL
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DROP TABLE IF EXISTS SYS_Role;
CREATE TABLE SYS_Role (
  RoleID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  RoleName VARCHAR(255) NULL,
  Description TEXT NULL,
  IsActived TINYINT(1) NOT NULL DEFAULT 0,
  IsDeleted TINYINT(1) NOT NULL DEFAULT 0,
  DeletedUser VARCHAR(255) NULL,
  DeletedDate DATETIME NULL
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DROP TABLE IF EXISTS SYS_Role_Office;
CREATE TABLE SYS_Role_Office (
  RoleID INT NOT NULL,
  OfficeID INT NOT NULL,
  PRIMARY KEY (RoleID, OfficeID)
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DROP TABLE IF EXISTS SYS_Role_Science;
CREATE TABLE SYS_Role_Science (
  RoleID INT NOT NULL,
  ScienceID VARCHAR(255) NOT NULL,
  PRIMARY KEY (RoleID, ScienceID)
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DROP TABLE IF EXISTS SYS_Role_SpecialBranch;
CREATE TABLE SYS_Role_SpecialBranch (
  RoleID INT NOT NULL,
  SpecialBranchID VARCHAR(255) NOT NULL,
  PRIMARY KEY (RoleID, SpecialBranchID)
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DROP TABLE IF EXISTS SYS_Role_Store;
CREATE TABLE SYS_Role_Store (
  RoleID INT NOT NULL,
  StoreID INT NOT NULL,
  PRIMARY KEY (RoleID, StoreID)
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DROP TABLE IF EXISTS SYS_Role_SubjectGroup;
CREATE TABLE SYS_Role_SubjectGroup (
  RoleID INT NOT NULL,
  SubjectGroupID VARCHAR(255) NOT NULL,
  PRIMARY KEY (RoleID, SubjectGroupID)
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DROP TABLE IF EXISTS SYS_Role_Permission;
CREATE TABLE SYS_Role_Permission (
  RoleID INT NOT NULL,
  PermissionID VARCHAR(255) NOT NULL,
  PRIMARY KEY (RoleID, PermissionID)
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DROP TABLE IF EXISTS SYS_Setting;
CREATE TABLE SYS_Setting (
  KeyData VARCHAR(255) NOT NULL PRIMARY KEY,
  GroupName VARCHAR(255) NULL,
  Title VARCHAR(255) NULL,
  Value TEXT NULL,
  Description TEXT NULL,
  ForUsername VARCHAR(255) NULL,
  IsAllUser TINYINT(1) NOT NULL DEFAULT 0,
  IsSelectColor TINYINT(1) NOT NULL DEFAULT 0
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- FullName (C_FullName) is not stored: the class builds it from FirstName and LastName, and the
-- list procedures return it computed.
DROP TABLE IF EXISTS SYS_User;
CREATE TABLE SYS_User (
  Username VARCHAR(255) NOT NULL PRIMARY KEY,
  LoginName VARCHAR(255) NULL,
  Password VARCHAR(255) NULL,
  FirstName VARCHAR(255) NULL,
  LastName VARCHAR(255) NULL,
  DepartmentID INT NULL,
  Description TEXT NULL,
  IsDeleted TINYINT(1) NOT NULL DEFAULT 0,
  IsActived TINYINT(1) NOT NULL DEFAULT 0,
  DeletedUser VARCHAR(255) NULL,
  DeletedDate DATETIME NULL,
  UpdatedUser VARCHAR(255) NULL,
  UpdatedDate DATETIME NULL,
  CreatedUser VARCHAR(255) NULL,
  CreatedDate DATETIME NULL,
  StudentID BIGINT NULL,
  IsParentOfStudent TINYINT(1) NOT NULL DEFAULT 0,
  KEY IX_SYS_User_LoginName (LoginName)
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DROP TABLE IF EXISTS SYS_User_Role;
CREATE TABLE SYS_User_Role (
  Username VARCHAR(255) NOT NULL,
  RoleID INT NOT NULL,
  PRIMARY KEY (Username, RoleID)
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

DELIMITER $$

-- ---------------------------------------------------------------- helper
-- Splits a ",a,b," list (the form the role screens send) into the temporary table
-- tmp_SYS_List(Item); blank items are skipped.
CREATE OR REPLACE PROCEDURE SYS_SplitList(IN List TEXT)
BEGIN
  DECLARE v_rest TEXT DEFAULT COALESCE(List, '');
  DECLARE v_pos INT;
  DECLARE v_item VARCHAR(255);
  DROP TEMPORARY TABLE IF EXISTS tmp_SYS_List;
  CREATE TEMPORARY TABLE tmp_SYS_List (Item VARCHAR(255) NOT NULL) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;
  WHILE v_rest <> '' DO
    SET v_pos = LOCATE(',', v_rest);
    IF v_pos = 0 THEN
      SET v_item = TRIM(v_rest);
      SET v_rest = '';
    ELSE
      SET v_item = TRIM(LEFT(v_rest, v_pos - 1));
      SET v_rest = SUBSTRING(v_rest, v_pos + 1);
    END IF;
    IF v_item <> '' THEN
      INSERT INTO tmp_SYS_List (Item) VALUES (v_item);
    END IF;
  END WHILE;
END $$

-- ---------------------------------------------------------------- SYS_ActionLog
CREATE OR REPLACE PROCEDURE SYS_ActionLog_GET(IN ActionLogID INT)
BEGIN
  SELECT a.* FROM SYS_ActionLog a WHERE a.ActionLogID = ActionLogID;
END $$

CREATE OR REPLACE PROCEDURE SYS_ActionLog_GETALL()
BEGIN
  SELECT a.* FROM SYS_ActionLog a ORDER BY a.ActionAt DESC, a.ActionLogID DESC;
END $$

CREATE OR REPLACE PROCEDURE SYS_ActionLog_SEARCH(IN Keyword VARCHAR(255), IN FromDate DATETIME, IN ToDate DATETIME,
  IN ActionBy VARCHAR(255), IN ActionLogType INT)
BEGIN
  SELECT a.* FROM SYS_ActionLog a
  WHERE (Keyword IS NULL OR Keyword = ''
         OR a.ActionLogTitle LIKE CONCAT('%', Keyword, '%')
         OR a.ActionLogDetail LIKE CONCAT('%', Keyword, '%')
         OR a.ActionBy LIKE CONCAT('%', Keyword, '%'))
    AND (FromDate IS NULL OR a.ActionAt >= DATE(FromDate))
    AND (ToDate IS NULL OR a.ActionAt < DATE(ToDate) + INTERVAL 1 DAY)
    AND (ActionBy IS NULL OR a.ActionBy = ActionBy)
    AND (ActionLogType IS NULL OR a.ActionLogType = ActionLogType)
  ORDER BY a.ActionAt DESC, a.ActionLogID DESC;
END $$

-- SYS_ActionLog.Add sends no ActionAt (the time of the call is stored); SYS_ActionLogDAO sends one.
CREATE OR REPLACE PROCEDURE SYS_ActionLog_ADD(IN ActionLogTitle VARCHAR(255), IN ActionLogDetail TEXT,
  IN ActionLogType INT, IN WarningLevel INT, IN ActionBy VARCHAR(255), IN ActionAt DATETIME)
BEGIN
  INSERT INTO SYS_ActionLog (ActionLogTitle, ActionLogDetail, ActionLogType, WarningLevel, ActionBy, ActionAt)
  VALUES (ActionLogTitle, ActionLogDetail, ActionLogType, WarningLevel, ActionBy, COALESCE(ActionAt, NOW()));
  SELECT LAST_INSERT_ID() AS ActionLogID;
END $$

CREATE OR REPLACE PROCEDURE SYS_ActionLog_EDIT(IN ActionLogID INT, IN ActionLogTitle VARCHAR(255), IN ActionLogDetail TEXT,
  IN ActionLogType INT, IN WarningLevel INT, IN ActionBy VARCHAR(255), IN ActionAt DATETIME)
BEGIN
  UPDATE SYS_ActionLog a
     SET a.ActionLogTitle = ActionLogTitle, a.ActionLogDetail = ActionLogDetail, a.ActionLogType = ActionLogType,
         a.WarningLevel = WarningLevel, a.ActionBy = ActionBy, a.ActionAt = ActionAt
   WHERE a.ActionLogID = ActionLogID;
END $$

CREATE OR REPLACE PROCEDURE SYS_ActionLog_DELETE(IN ActionLogID INT)
BEGIN
  DELETE a FROM SYS_ActionLog a WHERE a.ActionLogID = ActionLogID;
END $$

-- ---------------------------------------------------------------- SYS_Department
CREATE OR REPLACE PROCEDURE SYS_Department_GET(IN DepartmentID INT)
BEGIN
  SELECT d.*, d.CreatedUser AS CreatedBy, d.CreatedDate AS CreatedAt, d.UpdatedUser AS ModifiedBy, d.UpdatedDate AS ModifiedAt FROM SYS_Department d WHERE d.DepartmentID = DepartmentID;
END $$

CREATE OR REPLACE PROCEDURE SYS_Department_GETALL()
BEGIN
  SELECT d.*, d.CreatedUser AS CreatedBy, d.CreatedDate AS CreatedAt, d.UpdatedUser AS ModifiedBy, d.UpdatedDate AS ModifiedAt FROM SYS_Department d ORDER BY d.OrderIndex, d.DepartmentName;
END $$

CREATE OR REPLACE PROCEDURE SYS_Department_SEARCH(IN Keyword VARCHAR(255), IN ParentID INT)
BEGIN
  SELECT d.*, d.CreatedUser AS CreatedBy, d.CreatedDate AS CreatedAt, d.UpdatedUser AS ModifiedBy, d.UpdatedDate AS ModifiedAt FROM SYS_Department d
  WHERE (Keyword IS NULL OR Keyword = ''
         OR d.DepartmentCode LIKE CONCAT('%', Keyword, '%')
         OR d.DepartmentName LIKE CONCAT('%', Keyword, '%'))
    AND (ParentID IS NULL OR d.ParentID = ParentID)
  ORDER BY d.OrderIndex, d.DepartmentName;
END $$

-- SYS_Department.Add sends CreatedUser, SYS_DepartmentDAO sends CreatedBy; the list procedures also
-- return the DAO's names (CreatedBy, CreatedAt, ModifiedBy, ModifiedAt).
CREATE OR REPLACE PROCEDURE SYS_Department_ADD(IN DepartmentCode VARCHAR(255), IN DepartmentName VARCHAR(255),
  IN ParentID INT, IN ListNode VARCHAR(255), IN Manager VARCHAR(255), IN Description TEXT, IN OrderIndex INT,
  IN CreatedUser VARCHAR(255), IN CreatedBy VARCHAR(255))
BEGIN
  INSERT INTO SYS_Department (DepartmentCode, DepartmentName, ParentID, ListNode, Manager, Description, OrderIndex,
    CreatedUser, CreatedDate)
  VALUES (DepartmentCode, DepartmentName, ParentID, ListNode, Manager, Description, OrderIndex,
    COALESCE(CreatedUser, CreatedBy), NOW());
  SELECT LAST_INSERT_ID() AS DepartmentID;
END $$

CREATE OR REPLACE PROCEDURE SYS_Department_EDIT(IN DepartmentID INT, IN DepartmentCode VARCHAR(255),
  IN DepartmentName VARCHAR(255), IN ParentID INT, IN ListNode VARCHAR(255), IN Manager VARCHAR(255),
  IN Description TEXT, IN OrderIndex INT, IN UpdatedUser VARCHAR(255))
BEGIN
  UPDATE SYS_Department d
     SET d.DepartmentCode = DepartmentCode, d.DepartmentName = DepartmentName, d.ParentID = ParentID,
         d.ListNode = ListNode, d.Manager = Manager, d.Description = Description, d.OrderIndex = OrderIndex,
         d.UpdatedUser = UpdatedUser, d.UpdatedDate = NOW()
   WHERE d.DepartmentID = DepartmentID;
END $$

CREATE OR REPLACE PROCEDURE SYS_Department_DELETE(IN DepartmentID INT)
BEGIN
  DELETE d FROM SYS_Department d WHERE d.DepartmentID = DepartmentID;
END $$

-- Rebuilds ListNode (",root,...,self,") for the department and every department below it.
CREATE OR REPLACE PROCEDURE SYS_Department_UpdateNodeTree(IN DepartmentID INT)
BEGIN
  DECLARE v_rows INT DEFAULT 1;
  DECLARE v_depth INT DEFAULT 0;
  UPDATE SYS_Department d
    LEFT JOIN SYS_Department p ON p.DepartmentID = d.ParentID
     SET d.ListNode = CONCAT(COALESCE(p.ListNode, ','), d.DepartmentID, ',')
   WHERE d.DepartmentID = DepartmentID;
  DROP TEMPORARY TABLE IF EXISTS tmp_SYS_DeptLevel;
  CREATE TEMPORARY TABLE tmp_SYS_DeptLevel (DepartmentID INT NOT NULL PRIMARY KEY);
  INSERT INTO tmp_SYS_DeptLevel VALUES (DepartmentID);
  WHILE v_rows > 0 AND v_depth < 100 DO
    UPDATE SYS_Department c
      JOIN SYS_Department p ON p.DepartmentID = c.ParentID
      JOIN tmp_SYS_DeptLevel t ON t.DepartmentID = p.DepartmentID
       SET c.ListNode = CONCAT(p.ListNode, c.DepartmentID, ',');
    DROP TEMPORARY TABLE IF EXISTS tmp_SYS_DeptNext;
    CREATE TEMPORARY TABLE tmp_SYS_DeptNext (DepartmentID INT NOT NULL PRIMARY KEY);
    INSERT IGNORE INTO tmp_SYS_DeptNext
      SELECT c.DepartmentID FROM SYS_Department c JOIN tmp_SYS_DeptLevel t ON t.DepartmentID = c.ParentID;
    SET v_rows = ROW_COUNT();
    DELETE FROM tmp_SYS_DeptLevel;
    INSERT INTO tmp_SYS_DeptLevel SELECT n.DepartmentID FROM tmp_SYS_DeptNext n;
    SET v_depth = v_depth + 1;
  END WHILE;
  DROP TEMPORARY TABLE IF EXISTS tmp_SYS_DeptLevel;
  DROP TEMPORARY TABLE IF EXISTS tmp_SYS_DeptNext;
END $$

-- ---------------------------------------------------------------- SYS_ErrorLog
CREATE OR REPLACE PROCEDURE SYS_ErrorLog_GET(IN ErrorLogID INT)
BEGIN
  SELECT e.* FROM SYS_ErrorLog e WHERE e.ErrorLogID = ErrorLogID;
END $$

CREATE OR REPLACE PROCEDURE SYS_ErrorLog_GETALL()
BEGIN
  SELECT e.* FROM SYS_ErrorLog e ORDER BY e.ActionAt DESC, e.ErrorLogID DESC;
END $$

CREATE OR REPLACE PROCEDURE SYS_ErrorLog_SEARCH(IN Keyword VARCHAR(255), IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  SELECT e.* FROM SYS_ErrorLog e
  WHERE (Keyword IS NULL OR Keyword = ''
         OR e.ErrorLogTitle LIKE CONCAT('%', Keyword, '%')
         OR e.ErrorLogDetail LIKE CONCAT('%', Keyword, '%'))
    AND (FromDate IS NULL OR e.ActionAt >= DATE(FromDate))
    AND (ToDate IS NULL OR e.ActionAt < DATE(ToDate) + INTERVAL 1 DAY)
  ORDER BY e.ActionAt DESC, e.ErrorLogID DESC;
END $$

-- Two callers: SYS_ErrorLog.Add (ErrorLogTitle ... ActionAt) and JalvoZo.SystemError
-- (ErrorTypeID, ErrorCaption, ErrorContent, IPError, ActionError, ModuleName, IsFix, CreatedUser).
-- Each leaves the other's parameters NULL; SystemError's values go to the matching columns.
CREATE OR REPLACE PROCEDURE SYS_ErrorLog_ADD(IN ErrorLogTitle VARCHAR(255), IN ErrorLogDetail TEXT,
  IN ActionType INT, IN WarningLevel INT, IN ActionBy VARCHAR(255), IN ActionAt DATETIME,
  IN ErrorTypeID INT, IN ErrorCaption VARCHAR(255), IN ErrorContent TEXT, IN IPError VARCHAR(255),
  IN ActionError VARCHAR(255), IN ModuleName VARCHAR(255), IN IsFix TINYINT(1), IN CreatedUser VARCHAR(255))
BEGIN
  INSERT INTO SYS_ErrorLog (ErrorLogTitle, ErrorLogDetail, ActionType, WarningLevel, ActionBy, ActionAt)
  VALUES (COALESCE(ErrorLogTitle, LEFT(ErrorCaption, 255)),
          COALESCE(ErrorLogDetail, CONCAT_WS(' | ', ErrorContent, NULLIF(ActionError, ''), NULLIF(ModuleName, ''))),
          COALESCE(ActionType, ErrorTypeID), WarningLevel, COALESCE(ActionBy, CreatedUser), COALESCE(ActionAt, NOW()));
  SELECT LAST_INSERT_ID() AS ErrorLogID;
END $$

CREATE OR REPLACE PROCEDURE SYS_ErrorLog_EDIT(IN ErrorLogID INT, IN ErrorLogTitle VARCHAR(255), IN ErrorLogDetail TEXT,
  IN ActionType INT, IN WarningLevel INT, IN ActionBy VARCHAR(255), IN ActionAt DATETIME)
BEGIN
  UPDATE SYS_ErrorLog e
     SET e.ErrorLogTitle = ErrorLogTitle, e.ErrorLogDetail = ErrorLogDetail, e.ActionType = ActionType,
         e.WarningLevel = WarningLevel, e.ActionBy = ActionBy, e.ActionAt = ActionAt
   WHERE e.ErrorLogID = ErrorLogID;
END $$

CREATE OR REPLACE PROCEDURE SYS_ErrorLog_DELETE(IN ErrorLogID INT)
BEGIN
  DELETE e FROM SYS_ErrorLog e WHERE e.ErrorLogID = ErrorLogID;
END $$

-- ---------------------------------------------------------------- SYS_GridColumn
-- SYS_GridColumn passes GridColumnID; SYS_GridColumnDAO passes QueryName and FieldName instead.
CREATE OR REPLACE PROCEDURE SYS_GridColumn_GET(IN GridColumnID BIGINT, IN QueryName VARCHAR(255), IN FieldName VARCHAR(255))
BEGIN
  SELECT g.* FROM SYS_GridColumn g
  WHERE g.GridColumnID = GridColumnID
     OR (GridColumnID IS NULL AND g.QueryName = QueryName AND g.FieldName = FieldName);
END $$

CREATE OR REPLACE PROCEDURE SYS_GridColumn_GETALL()
BEGIN
  SELECT g.* FROM SYS_GridColumn g ORDER BY g.QueryName, g.VisibleIndex, g.GridColumnID;
END $$

CREATE OR REPLACE PROCEDURE SYS_GridColumn_SEARCH(IN QueryName VARCHAR(255), IN FieldName VARCHAR(255))
BEGIN
  SELECT g.* FROM SYS_GridColumn g
  WHERE (QueryName IS NULL OR g.QueryName = QueryName)
    AND (FieldName IS NULL OR g.FieldName = FieldName)
  ORDER BY g.QueryName, g.VisibleIndex, g.GridColumnID;
END $$

CREATE OR REPLACE PROCEDURE SYS_GridColumn_ADD(IN QueryName VARCHAR(255), IN FieldName VARCHAR(255),
  IN Caption VARCHAR(255), IN Width INT, IN Editable TINYINT(1), IN Visible TINYINT(1), IN VisibleIndex INT,
  IN HAlignment INT, IN FormatString VARCHAR(255), IN Banded VARCHAR(255), IN FixedType INT)
BEGIN
  INSERT INTO SYS_GridColumn (QueryName, FieldName, Caption, Width, Editable, Visible, VisibleIndex, HAlignment,
    FormatString, Banded, FixedType)
  VALUES (QueryName, FieldName, Caption, Width, COALESCE(Editable, 0), COALESCE(Visible, 0), VisibleIndex, HAlignment,
    FormatString, Banded, FixedType);
  SELECT LAST_INSERT_ID() AS GridColumnID;
END $$

CREATE OR REPLACE PROCEDURE SYS_GridColumn_EDIT(IN GridColumnID BIGINT, IN QueryName VARCHAR(255),
  IN FieldName VARCHAR(255), IN Caption VARCHAR(255), IN Width INT, IN Editable TINYINT(1), IN Visible TINYINT(1),
  IN VisibleIndex INT, IN HAlignment INT, IN FormatString VARCHAR(255), IN Banded VARCHAR(255), IN FixedType INT)
BEGIN
  UPDATE SYS_GridColumn g
     SET g.QueryName = QueryName, g.FieldName = FieldName, g.Caption = Caption, g.Width = Width,
         g.Editable = COALESCE(Editable, 0), g.Visible = COALESCE(Visible, 0), g.VisibleIndex = VisibleIndex,
         g.HAlignment = HAlignment, g.FormatString = FormatString, g.Banded = Banded, g.FixedType = FixedType
   WHERE g.GridColumnID = GridColumnID;
END $$

CREATE OR REPLACE PROCEDURE SYS_GridColumn_DELETE(IN GridColumnID BIGINT, IN QueryName VARCHAR(255), IN FieldName VARCHAR(255))
BEGIN
  DELETE g FROM SYS_GridColumn g
  WHERE g.GridColumnID = GridColumnID
     OR (GridColumnID IS NULL AND g.QueryName = QueryName AND g.FieldName = FieldName);
END $$

-- ---------------------------------------------------------------- SYS_ImageData
CREATE OR REPLACE PROCEDURE SYS_ImageData_GET(IN ImageDataID BIGINT)
BEGIN
  SELECT i.* FROM SYS_ImageData i WHERE i.ImageDataID = ImageDataID;
END $$

CREATE OR REPLACE PROCEDURE SYS_ImageData_GETALL()
BEGIN
  SELECT i.* FROM SYS_ImageData i ORDER BY i.ImageDataID;
END $$

CREATE OR REPLACE PROCEDURE SYS_ImageData_SEARCH(IN ObjectID BIGINT, IN TypeObject INT)
BEGIN
  SELECT i.* FROM SYS_ImageData i
  WHERE (ObjectID IS NULL OR i.ObjectID = ObjectID)
    AND (TypeObject IS NULL OR i.TypeObject = TypeObject)
  ORDER BY i.ImageDataID;
END $$

CREATE OR REPLACE PROCEDURE SYS_ImageData_GetMore(IN ObjectID BIGINT, IN TypeObject INT)
BEGIN
  SELECT i.* FROM SYS_ImageData i
  WHERE i.ObjectID = ObjectID AND i.TypeObject = TypeObject
  ORDER BY i.ImageDataID DESC LIMIT 1;
END $$

CREATE OR REPLACE PROCEDURE SYS_ImageData_ADD(IN ObjectID BIGINT, IN TypeObject INT, IN ImageData LONGBLOB)
BEGIN
  INSERT INTO SYS_ImageData (ObjectID, TypeObject, ImageData) VALUES (ObjectID, TypeObject, ImageData);
  SELECT LAST_INSERT_ID() AS ImageDataID;
END $$

-- One picture per ObjectID and TypeObject: updates the existing row or adds one; returns its id.
CREATE OR REPLACE PROCEDURE SYS_ImageData_AddOrEdit(IN ObjectID BIGINT, IN TypeObject INT, IN ImageData LONGBLOB)
BEGIN
  DECLARE v_id BIGINT DEFAULT NULL;
  SELECT i.ImageDataID INTO v_id FROM SYS_ImageData i
   WHERE i.ObjectID = ObjectID AND i.TypeObject = TypeObject
   ORDER BY i.ImageDataID DESC LIMIT 1;
  IF v_id IS NULL THEN
    INSERT INTO SYS_ImageData (ObjectID, TypeObject, ImageData) VALUES (ObjectID, TypeObject, ImageData);
    SET v_id = LAST_INSERT_ID();
  ELSE
    UPDATE SYS_ImageData i SET i.ImageData = ImageData WHERE i.ImageDataID = v_id;
  END IF;
  SELECT v_id AS ImageDataID;
END $$

CREATE OR REPLACE PROCEDURE SYS_ImageData_UpdateObjectID(IN ImageDataID BIGINT, IN ObjectID BIGINT)
BEGIN
  UPDATE SYS_ImageData i SET i.ObjectID = ObjectID WHERE i.ImageDataID = ImageDataID;
END $$

CREATE OR REPLACE PROCEDURE SYS_ImageData_GetNewObjectID()
BEGIN
  SELECT COALESCE(MAX(i.ObjectID), 0) + 1 AS NewID FROM SYS_ImageData i;
END $$

CREATE OR REPLACE PROCEDURE SYS_ImageData_EDIT(IN ImageDataID BIGINT, IN ObjectID BIGINT, IN TypeObject INT,
  IN ImageData LONGBLOB)
BEGIN
  UPDATE SYS_ImageData i SET i.ObjectID = ObjectID, i.TypeObject = TypeObject, i.ImageData = ImageData
   WHERE i.ImageDataID = ImageDataID;
END $$

CREATE OR REPLACE PROCEDURE SYS_ImageData_DELETE(IN ImageDataID BIGINT)
BEGIN
  DELETE i FROM SYS_ImageData i WHERE i.ImageDataID = ImageDataID;
END $$

-- ---------------------------------------------------------------- SYS_LanguageResource
CREATE OR REPLACE PROCEDURE SYS_LanguageResource_GET(IN LanguageResourceID BIGINT)
BEGIN
  SELECT l.* FROM SYS_LanguageResource l WHERE l.LanguageResourceID = LanguageResourceID;
END $$

CREATE OR REPLACE PROCEDURE SYS_LanguageResource_GETALL()
BEGIN
  SELECT l.* FROM SYS_LanguageResource l ORDER BY l.LanguageResourceID;
END $$

CREATE OR REPLACE PROCEDURE SYS_LanguageResource_SEARCH(IN Keyword VARCHAR(255))
BEGIN
  SELECT l.* FROM SYS_LanguageResource l
  WHERE (Keyword IS NULL OR Keyword = '' OR l.Vn LIKE CONCAT('%', Keyword, '%') OR l.En LIKE CONCAT('%', Keyword, '%'))
  ORDER BY l.LanguageResourceID;
END $$

CREATE OR REPLACE PROCEDURE SYS_LanguageResource_ADD(IN Vn TEXT, IN En TEXT)
BEGIN
  INSERT INTO SYS_LanguageResource (Vn, En) VALUES (Vn, En);
  SELECT LAST_INSERT_ID() AS LanguageResourceID;
END $$

CREATE OR REPLACE PROCEDURE SYS_LanguageResource_EDIT(IN LanguageResourceID BIGINT, IN Vn TEXT, IN En TEXT)
BEGIN
  UPDATE SYS_LanguageResource l SET l.Vn = Vn, l.En = En WHERE l.LanguageResourceID = LanguageResourceID;
END $$

CREATE OR REPLACE PROCEDURE SYS_LanguageResource_DELETE(IN LanguageResourceID BIGINT)
BEGIN
  DELETE l FROM SYS_LanguageResource l WHERE l.LanguageResourceID = LanguageResourceID;
END $$

-- ---------------------------------------------------------------- SYS_MonthLock
CREATE OR REPLACE PROCEDURE SYS_MonthLock_GET(IN Month DATETIME, IN OfficeID INT, IN Type INT)
BEGIN
  SELECT m.* FROM SYS_MonthLock m
  WHERE m.Month <=> Month AND m.OfficeID <=> OfficeID AND m.Type <=> Type;
END $$

CREATE OR REPLACE PROCEDURE SYS_MonthLock_GETALL()
BEGIN
  SELECT m.* FROM SYS_MonthLock m ORDER BY m.Month DESC, m.OfficeID, m.Type;
END $$

CREATE OR REPLACE PROCEDURE SYS_MonthLock_SEARCH(IN OfficeID INT, IN Type INT, IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  SELECT m.* FROM SYS_MonthLock m
  WHERE (OfficeID IS NULL OR m.OfficeID = OfficeID)
    AND (Type IS NULL OR m.Type = Type)
    AND (FromDate IS NULL OR m.Month >= FromDate)
    AND (ToDate IS NULL OR m.Month <= ToDate)
  ORDER BY m.Month DESC, m.OfficeID, m.Type;
END $$

CREATE OR REPLACE PROCEDURE SYS_MonthLock_ADD(IN Month DATETIME, IN OfficeID INT, IN Type INT, IN CreatedUser VARCHAR(255))
BEGIN
  INSERT INTO SYS_MonthLock (Month, OfficeID, Type, CreatedDate, CreatedUser)
  VALUES (Month, OfficeID, Type, NOW(), CreatedUser);
END $$

-- IsLock = 1 keeps (adds) the lock row of the month, IsLock = 0 removes it.
CREATE OR REPLACE PROCEDURE SYS_MonthLock_AddOrEdit(IN Month DATETIME, IN OfficeID INT, IN Type INT,
  IN IsLock TINYINT(1), IN CreatedUser VARCHAR(255))
BEGIN
  IF COALESCE(IsLock, 0) = 1 THEN
    IF EXISTS (SELECT 1 FROM SYS_MonthLock m WHERE m.Month <=> Month AND m.OfficeID <=> OfficeID AND m.Type <=> Type) THEN
      UPDATE SYS_MonthLock m SET m.UpdatedUser = CreatedUser, m.UpdatedDate = NOW()
       WHERE m.Month <=> Month AND m.OfficeID <=> OfficeID AND m.Type <=> Type;
    ELSE
      INSERT INTO SYS_MonthLock (Month, OfficeID, Type, CreatedDate, CreatedUser)
      VALUES (Month, OfficeID, Type, NOW(), CreatedUser);
    END IF;
  ELSE
    DELETE m FROM SYS_MonthLock m WHERE m.Month <=> Month AND m.OfficeID <=> OfficeID AND m.Type <=> Type;
  END IF;
END $$

CREATE OR REPLACE PROCEDURE SYS_MonthLock_EDIT(IN Month DATETIME, IN OfficeID INT, IN Type INT, IN UpdatedUser VARCHAR(255))
BEGIN
  UPDATE SYS_MonthLock m SET m.UpdatedUser = UpdatedUser, m.UpdatedDate = NOW()
   WHERE m.Month <=> Month AND m.OfficeID <=> OfficeID AND m.Type <=> Type;
END $$

CREATE OR REPLACE PROCEDURE SYS_MonthLock_DELETE(IN Month DATETIME, IN OfficeID INT, IN Type INT)
BEGIN
  DELETE m FROM SYS_MonthLock m WHERE m.Month <=> Month AND m.OfficeID <=> OfficeID AND m.Type <=> Type;
END $$

-- ---------------------------------------------------------------- SYS_Office
CREATE OR REPLACE PROCEDURE SYS_Office_GET(IN OfficeID INT)
BEGIN
  SELECT o.* FROM SYS_Office o WHERE o.OfficeID = OfficeID;
END $$

CREATE OR REPLACE PROCEDURE SYS_Office_GETALL()
BEGIN
  SELECT o.* FROM SYS_Office o ORDER BY o.OrderIndex, o.OfficeName;
END $$

CREATE OR REPLACE PROCEDURE SYS_Office_SEARCH(IN Keyword VARCHAR(255), IN IsActived TINYINT(1))
BEGIN
  SELECT o.* FROM SYS_Office o
  WHERE (Keyword IS NULL OR Keyword = '' OR o.OfficeCode LIKE CONCAT('%', Keyword, '%')
         OR o.OfficeName LIKE CONCAT('%', Keyword, '%'))
    AND (IsActived IS NULL OR o.IsActived = IsActived)
  ORDER BY o.OrderIndex, o.OfficeName;
END $$

CREATE OR REPLACE PROCEDURE SYS_Office_ADD(IN OfficeCode VARCHAR(255), IN OfficeName VARCHAR(255), IN Address VARCHAR(255),
  IN Tel VARCHAR(255), IN Fax VARCHAR(255), IN Email VARCHAR(255), IN Website VARCHAR(255), IN Description TEXT,
  IN VATTax INT, IN GSTTax INT, IN PSTTax INT, IN IsDefault TINYINT(1), IN IsActived TINYINT(1), IN OrderIndex BIGINT,
  IN CreatedUser VARCHAR(255))
BEGIN
  INSERT INTO SYS_Office (OfficeCode, OfficeName, Address, Tel, Fax, Email, Website, Description, VATTax, GSTTax, PSTTax,
    IsDefault, IsActived, OrderIndex, CreatedDate, CreatedUser)
  VALUES (OfficeCode, OfficeName, Address, Tel, Fax, Email, Website, Description, VATTax, GSTTax, PSTTax,
    COALESCE(IsDefault, 0), COALESCE(IsActived, 0), OrderIndex, NOW(), CreatedUser);
  SELECT LAST_INSERT_ID() AS OfficeID;
END $$

CREATE OR REPLACE PROCEDURE SYS_Office_EDIT(IN OfficeID INT, IN OfficeCode VARCHAR(255), IN OfficeName VARCHAR(255),
  IN Address VARCHAR(255), IN Tel VARCHAR(255), IN Fax VARCHAR(255), IN Email VARCHAR(255), IN Website VARCHAR(255),
  IN Description TEXT, IN VATTax INT, IN GSTTax INT, IN PSTTax INT, IN IsDefault TINYINT(1), IN IsActived TINYINT(1),
  IN OrderIndex BIGINT, IN UpdatedUser VARCHAR(255))
BEGIN
  UPDATE SYS_Office o
     SET o.OfficeCode = OfficeCode, o.OfficeName = OfficeName, o.Address = Address, o.Tel = Tel, o.Fax = Fax,
         o.Email = Email, o.Website = Website, o.Description = Description, o.VATTax = VATTax, o.GSTTax = GSTTax,
         o.PSTTax = PSTTax, o.IsDefault = COALESCE(IsDefault, 0), o.IsActived = COALESCE(IsActived, 0),
         o.OrderIndex = OrderIndex, o.UpdatedUser = UpdatedUser, o.UpdatedDate = NOW()
   WHERE o.OfficeID = OfficeID;
END $$

CREATE OR REPLACE PROCEDURE SYS_Office_DELETE(IN OfficeID INT)
BEGIN
  DELETE o FROM SYS_Office o WHERE o.OfficeID = OfficeID;
END $$

-- ---------------------------------------------------------------- SYS_ParentCourse_Office
CREATE OR REPLACE PROCEDURE SYS_ParentCourse_Office_GET(IN ParentCourseOfficeID INT)
BEGIN
  SELECT p.* FROM SYS_ParentCourse_Office p WHERE p.ParentCourseOfficeID = ParentCourseOfficeID;
END $$

CREATE OR REPLACE PROCEDURE SYS_ParentCourse_Office_GETALL()
BEGIN
  SELECT p.* FROM SYS_ParentCourse_Office p ORDER BY p.ParentCourseID, p.OfficeID;
END $$

CREATE OR REPLACE PROCEDURE SYS_ParentCourse_Office_SEARCH(IN ParentCourseID INT, IN OfficeID INT)
BEGIN
  SELECT p.* FROM SYS_ParentCourse_Office p
  WHERE (ParentCourseID IS NULL OR p.ParentCourseID = ParentCourseID)
    AND (OfficeID IS NULL OR p.OfficeID = OfficeID)
  ORDER BY p.ParentCourseID, p.OfficeID;
END $$

CREATE OR REPLACE PROCEDURE SYS_ParentCourse_Office_GetMore(IN ParentCourseID INT, IN OfficeID INT)
BEGIN
  SELECT p.* FROM SYS_ParentCourse_Office p
  WHERE p.ParentCourseID = ParentCourseID AND p.OfficeID = OfficeID
  ORDER BY p.ParentCourseOfficeID LIMIT 1;
END $$

CREATE OR REPLACE PROCEDURE SYS_ParentCourse_Office_ADD(IN ParentCourseID INT, IN OfficeID INT, IN IsLocked1 TINYINT(1),
  IN IsLocked2 TINYINT(1), IN IsLocked3 TINYINT(1), IN CreatedUser VARCHAR(255))
BEGIN
  INSERT INTO SYS_ParentCourse_Office (ParentCourseID, OfficeID, IsLocked1, IsLocked2, IsLocked3, CreatedDate, CreatedUser)
  VALUES (ParentCourseID, OfficeID, COALESCE(IsLocked1, 0), COALESCE(IsLocked2, 0), COALESCE(IsLocked3, 0), NOW(), CreatedUser);
  SELECT LAST_INSERT_ID() AS ParentCourseOfficeID;
END $$

-- Updates the row of the ParentCourseID and OfficeID pair or adds one; returns its id.
CREATE OR REPLACE PROCEDURE SYS_ParentCourse_Office_AddOrEdit(IN ParentCourseID INT, IN OfficeID INT,
  IN IsLocked1 TINYINT(1), IN IsLocked2 TINYINT(1), IN IsLocked3 TINYINT(1), IN UpdatedUser VARCHAR(255))
BEGIN
  DECLARE v_id INT DEFAULT NULL;
  SELECT p.ParentCourseOfficeID INTO v_id FROM SYS_ParentCourse_Office p
   WHERE p.ParentCourseID = ParentCourseID AND p.OfficeID = OfficeID
   ORDER BY p.ParentCourseOfficeID LIMIT 1;
  IF v_id IS NULL THEN
    INSERT INTO SYS_ParentCourse_Office (ParentCourseID, OfficeID, IsLocked1, IsLocked2, IsLocked3, CreatedDate, CreatedUser)
    VALUES (ParentCourseID, OfficeID, COALESCE(IsLocked1, 0), COALESCE(IsLocked2, 0), COALESCE(IsLocked3, 0), NOW(), UpdatedUser);
    SET v_id = LAST_INSERT_ID();
  ELSE
    UPDATE SYS_ParentCourse_Office p
       SET p.IsLocked1 = COALESCE(IsLocked1, 0), p.IsLocked2 = COALESCE(IsLocked2, 0), p.IsLocked3 = COALESCE(IsLocked3, 0),
           p.UpdatedUser = UpdatedUser, p.UpdatedDate = NOW()
     WHERE p.ParentCourseOfficeID = v_id;
  END IF;
  SELECT v_id AS ParentCourseOfficeID;
END $$

CREATE OR REPLACE PROCEDURE SYS_ParentCourse_Office_EDIT(IN ParentCourseOfficeID INT, IN ParentCourseID INT, IN OfficeID INT,
  IN IsLocked1 TINYINT(1), IN IsLocked2 TINYINT(1), IN IsLocked3 TINYINT(1), IN UpdatedUser VARCHAR(255))
BEGIN
  UPDATE SYS_ParentCourse_Office p
     SET p.ParentCourseID = ParentCourseID, p.OfficeID = OfficeID, p.IsLocked1 = COALESCE(IsLocked1, 0),
         p.IsLocked2 = COALESCE(IsLocked2, 0), p.IsLocked3 = COALESCE(IsLocked3, 0),
         p.UpdatedUser = UpdatedUser, p.UpdatedDate = NOW()
   WHERE p.ParentCourseOfficeID = ParentCourseOfficeID;
END $$

CREATE OR REPLACE PROCEDURE SYS_ParentCourse_Office_DELETE(IN ParentCourseOfficeID INT)
BEGIN
  DELETE p FROM SYS_ParentCourse_Office p WHERE p.ParentCourseOfficeID = ParentCourseOfficeID;
END $$

-- ---------------------------------------------------------------- SYS_Permission
CREATE OR REPLACE PROCEDURE SYS_Permission_GET(IN PermissionID VARCHAR(255))
BEGIN
  SELECT p.* FROM SYS_Permission p WHERE p.PermissionID = PermissionID;
END $$

CREATE OR REPLACE PROCEDURE SYS_Permission_GETALL()
BEGIN
  SELECT p.* FROM SYS_Permission p WHERE p.IsDeleted = 0 ORDER BY p.PermissionGroupID, p.OrderIndex, p.PermissionID;
END $$

CREATE OR REPLACE PROCEDURE SYS_Permission_SEARCH(IN Keyword VARCHAR(255), IN PermissionGroupID VARCHAR(255))
BEGIN
  SELECT p.* FROM SYS_Permission p
  WHERE p.IsDeleted = 0
    AND (Keyword IS NULL OR Keyword = '' OR p.PermissionID LIKE CONCAT('%', Keyword, '%')
         OR p.PermissionName LIKE CONCAT('%', Keyword, '%'))
    AND (PermissionGroupID IS NULL OR p.PermissionGroupID = PermissionGroupID)
  ORDER BY p.PermissionGroupID, p.OrderIndex, p.PermissionID;
END $$

CREATE OR REPLACE PROCEDURE SYS_Permission_ADD(IN PermissionID VARCHAR(255), IN PermissionName VARCHAR(255),
  IN PermissionGroupID VARCHAR(255), IN HaveInScience TINYINT(1), IN HaveInSubjectGroup TINYINT(1),
  IN IsActived TINYINT(1), IN OrderIndex INT)
BEGIN
  INSERT INTO SYS_Permission (PermissionID, PermissionName, PermissionGroupID, HaveInScience, HaveInSubjectGroup,
    IsActived, IsDeleted, OrderIndex)
  VALUES (PermissionID, PermissionName, PermissionGroupID, COALESCE(HaveInScience, 0), COALESCE(HaveInSubjectGroup, 0),
    COALESCE(IsActived, 0), 0, OrderIndex);
END $$

CREATE OR REPLACE PROCEDURE SYS_Permission_EDIT(IN PermissionID VARCHAR(255), IN PermissionName VARCHAR(255),
  IN PermissionGroupID VARCHAR(255), IN HaveInScience TINYINT(1), IN HaveInSubjectGroup TINYINT(1),
  IN IsActived TINYINT(1), IN OrderIndex INT)
BEGIN
  UPDATE SYS_Permission p
     SET p.PermissionName = PermissionName, p.PermissionGroupID = PermissionGroupID,
         p.HaveInScience = COALESCE(HaveInScience, 0), p.HaveInSubjectGroup = COALESCE(HaveInSubjectGroup, 0),
         p.IsActived = COALESCE(IsActived, 0), p.OrderIndex = OrderIndex
   WHERE p.PermissionID = PermissionID;
END $$

CREATE OR REPLACE PROCEDURE SYS_Permission_DELETE(IN PermissionID VARCHAR(255), IN DeletedUser VARCHAR(255))
BEGIN
  UPDATE SYS_Permission p SET p.IsDeleted = 1, p.DeletedUser = DeletedUser, p.DeletedDate = NOW()
   WHERE p.PermissionID = PermissionID;
END $$

-- ---------------------------------------------------------------- SYS_PermissionCategory
CREATE OR REPLACE PROCEDURE SYS_PermissionCategory_GET(IN PermissionCategoryID VARCHAR(255))
BEGIN
  SELECT c.* FROM SYS_PermissionCategory c WHERE c.PermissionCategoryID = PermissionCategoryID;
END $$

CREATE OR REPLACE PROCEDURE SYS_PermissionCategory_GETALL()
BEGIN
  SELECT c.* FROM SYS_PermissionCategory c ORDER BY c.OrderIndex, c.PermissionCategoryID;
END $$

CREATE OR REPLACE PROCEDURE SYS_PermissionCategory_SEARCH(IN Keyword VARCHAR(255))
BEGIN
  SELECT c.* FROM SYS_PermissionCategory c
  WHERE (Keyword IS NULL OR Keyword = '' OR c.PermissionCategoryName LIKE CONCAT('%', Keyword, '%'))
  ORDER BY c.OrderIndex, c.PermissionCategoryID;
END $$

CREATE OR REPLACE PROCEDURE SYS_PermissionCategory_ADD(IN PermissionCategoryID VARCHAR(255),
  IN PermissionCategoryName VARCHAR(255), IN OrderIndex INT)
BEGIN
  INSERT INTO SYS_PermissionCategory (PermissionCategoryID, PermissionCategoryName, OrderIndex)
  VALUES (PermissionCategoryID, PermissionCategoryName, OrderIndex);
END $$

CREATE OR REPLACE PROCEDURE SYS_PermissionCategory_EDIT(IN PermissionCategoryID VARCHAR(255),
  IN PermissionCategoryName VARCHAR(255), IN OrderIndex INT)
BEGIN
  UPDATE SYS_PermissionCategory c SET c.PermissionCategoryName = PermissionCategoryName, c.OrderIndex = OrderIndex
   WHERE c.PermissionCategoryID = PermissionCategoryID;
END $$

CREATE OR REPLACE PROCEDURE SYS_PermissionCategory_DELETE(IN PermissionCategoryID VARCHAR(255))
BEGIN
  DELETE c FROM SYS_PermissionCategory c WHERE c.PermissionCategoryID = PermissionCategoryID;
END $$

-- ---------------------------------------------------------------- SYS_PermissionGroup
CREATE OR REPLACE PROCEDURE SYS_PermissionGroup_GET(IN PermissionGroupID VARCHAR(255))
BEGIN
  SELECT g.* FROM SYS_PermissionGroup g WHERE g.PermissionGroupID = PermissionGroupID;
END $$

CREATE OR REPLACE PROCEDURE SYS_PermissionGroup_GETALL()
BEGIN
  SELECT g.* FROM SYS_PermissionGroup g ORDER BY g.OrderIndex, g.PermissionGroupID;
END $$

-- With Username: the groups in which the user holds at least one permission through an active role
-- (SYS_User.Login keeps them as UserSession.PermissionGroup).
CREATE OR REPLACE PROCEDURE SYS_PermissionGroup_SEARCH(IN Username VARCHAR(255), IN PermissionCategoryID VARCHAR(255))
BEGIN
  SELECT g.* FROM SYS_PermissionGroup g
  WHERE (PermissionCategoryID IS NULL OR g.PermissionCategoryID = PermissionCategoryID)
    AND (Username IS NULL OR EXISTS (
          SELECT 1 FROM SYS_User_Role ur
            JOIN SYS_Role r ON r.RoleID = ur.RoleID AND r.IsActived = 1 AND r.IsDeleted = 0
            JOIN SYS_Role_Permission rp ON rp.RoleID = ur.RoleID
            JOIN SYS_Permission p ON p.PermissionID = rp.PermissionID AND p.IsDeleted = 0
           WHERE ur.Username = Username AND p.PermissionGroupID = g.PermissionGroupID))
  ORDER BY g.OrderIndex, g.PermissionGroupID;
END $$

CREATE OR REPLACE PROCEDURE SYS_PermissionGroup_ADD(IN PermissionGroupID VARCHAR(255), IN PermissionGroupName VARCHAR(255),
  IN PermissionCategoryID VARCHAR(255), IN OrderIndex INT)
BEGIN
  INSERT INTO SYS_PermissionGroup (PermissionGroupID, PermissionGroupName, PermissionCategoryID, OrderIndex)
  VALUES (PermissionGroupID, PermissionGroupName, PermissionCategoryID, OrderIndex);
END $$

CREATE OR REPLACE PROCEDURE SYS_PermissionGroup_EDIT(IN PermissionGroupID VARCHAR(255), IN PermissionGroupName VARCHAR(255),
  IN PermissionCategoryID VARCHAR(255), IN OrderIndex INT)
BEGIN
  UPDATE SYS_PermissionGroup g
     SET g.PermissionGroupName = PermissionGroupName, g.PermissionCategoryID = PermissionCategoryID, g.OrderIndex = OrderIndex
   WHERE g.PermissionGroupID = PermissionGroupID;
END $$

CREATE OR REPLACE PROCEDURE SYS_PermissionGroup_DELETE(IN PermissionGroupID VARCHAR(255))
BEGIN
  DELETE g FROM SYS_PermissionGroup g WHERE g.PermissionGroupID = PermissionGroupID;
END $$

-- ---------------------------------------------------------------- SYS_Role
CREATE OR REPLACE PROCEDURE SYS_Role_GET(IN RoleID INT)
BEGIN
  SELECT r.* FROM SYS_Role r WHERE r.RoleID = RoleID;
END $$

CREATE OR REPLACE PROCEDURE SYS_Role_GETALL()
BEGIN
  SELECT r.* FROM SYS_Role r WHERE r.IsDeleted = 0 ORDER BY r.RoleName;
END $$

CREATE OR REPLACE PROCEDURE SYS_Role_SEARCH(IN Keyword VARCHAR(255), IN IsActived TINYINT(1))
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY r.RoleName, r.RoleID) AS `Order`, r.*
  FROM SYS_Role r
  WHERE r.IsDeleted = 0
    AND (Keyword IS NULL OR Keyword = '' OR r.RoleName LIKE CONCAT('%', Keyword, '%'))
    AND (IsActived IS NULL OR r.IsActived = IsActived)
  ORDER BY r.RoleName, r.RoleID;
END $$

CREATE OR REPLACE PROCEDURE SYS_Role_ADD(IN RoleName VARCHAR(255), IN Description TEXT, IN IsActived TINYINT(1))
BEGIN
  INSERT INTO SYS_Role (RoleName, Description, IsActived, IsDeleted) VALUES (RoleName, Description, COALESCE(IsActived, 0), 0);
  SELECT LAST_INSERT_ID() AS RoleID;
END $$

CREATE OR REPLACE PROCEDURE SYS_Role_EDIT(IN RoleID INT, IN RoleName VARCHAR(255), IN Description TEXT, IN IsActived TINYINT(1))
BEGIN
  UPDATE SYS_Role r SET r.RoleName = RoleName, r.Description = Description, r.IsActived = COALESCE(IsActived, 0)
   WHERE r.RoleID = RoleID;
END $$

CREATE OR REPLACE PROCEDURE SYS_Role_DELETE(IN RoleID INT, IN DeletedUser VARCHAR(255))
BEGIN
  UPDATE SYS_Role r SET r.IsDeleted = 1, r.DeletedUser = DeletedUser, r.DeletedDate = NOW() WHERE r.RoleID = RoleID;
END $$

-- ---------------------------------------------------------------- role links
-- Each link table has GET/GETALL/SEARCH/ADD/EDIT/DELETE on its two keys, an AddList that replaces
-- the role's rows by the ",id,id," list, and a SelectTable listing every candidate with Allow
-- (TINYINT(1), which the data layer reads as bool: the grids' check boxes).

CREATE OR REPLACE PROCEDURE SYS_Role_Office_GET(IN RoleID INT, IN OfficeID INT)
BEGIN
  SELECT x.* FROM SYS_Role_Office x WHERE x.RoleID = RoleID AND x.OfficeID = OfficeID;
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_Office_GETALL()
BEGIN
  SELECT x.* FROM SYS_Role_Office x ORDER BY x.RoleID, x.OfficeID;
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_Office_SEARCH(IN RoleID INT, IN OfficeID INT, IN Username VARCHAR(255))
BEGIN
  SELECT x.* FROM SYS_Role_Office x
  WHERE (RoleID IS NULL OR x.RoleID = RoleID) AND (OfficeID IS NULL OR x.OfficeID = OfficeID)
    AND (Username IS NULL OR x.RoleID IN (SELECT ur.RoleID FROM SYS_User_Role ur WHERE ur.Username = Username))
  ORDER BY x.RoleID, x.OfficeID;
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_Office_ADD(IN RoleID INT, IN OfficeID INT)
BEGIN
  INSERT IGNORE INTO SYS_Role_Office (RoleID, OfficeID) VALUES (RoleID, OfficeID);
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_Office_EDIT(IN RoleID INT, IN OfficeID INT)
BEGIN
  INSERT IGNORE INTO SYS_Role_Office (RoleID, OfficeID) VALUES (RoleID, OfficeID);
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_Office_DELETE(IN RoleID INT, IN OfficeID INT)
BEGIN
  DELETE x FROM SYS_Role_Office x WHERE x.RoleID = RoleID AND x.OfficeID = OfficeID;
END $$
CREATE OR REPLACE PROCEDURE Sys_Role_Office_AddList(IN RoleID INT, IN OfficeListID TEXT)
BEGIN
  CALL SYS_SplitList(OfficeListID);
  DELETE x FROM SYS_Role_Office x WHERE x.RoleID = RoleID;
  INSERT IGNORE INTO SYS_Role_Office (RoleID, OfficeID) SELECT RoleID, CAST(t.Item AS SIGNED) FROM tmp_SYS_List t;
  DROP TEMPORARY TABLE IF EXISTS tmp_SYS_List;
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_Office_SelectTable(IN RoleID INT)
BEGIN
  SELECT o.OfficeID, o.OfficeCode, o.OfficeName, f.b AS Allow
  FROM SYS_Office o
  JOIN JSON_TABLE('[0,1]', '$[*]' COLUMNS (b TINYINT(1) PATH '$')) f ON f.b = EXISTS (SELECT 1 FROM SYS_Role_Office x WHERE x.RoleID = RoleID AND x.OfficeID = o.OfficeID)
  ORDER BY o.OrderIndex, o.OfficeName;
END $$

CREATE OR REPLACE PROCEDURE SYS_Role_Science_GET(IN RoleID INT, IN ScienceID VARCHAR(255))
BEGIN
  SELECT x.* FROM SYS_Role_Science x WHERE x.RoleID = RoleID AND x.ScienceID = ScienceID;
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_Science_GETALL()
BEGIN
  SELECT x.* FROM SYS_Role_Science x ORDER BY x.RoleID, x.ScienceID;
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_Science_SEARCH(IN RoleID INT, IN ScienceID VARCHAR(255))
BEGIN
  SELECT x.* FROM SYS_Role_Science x
  WHERE (RoleID IS NULL OR x.RoleID = RoleID) AND (ScienceID IS NULL OR x.ScienceID = ScienceID)
  ORDER BY x.RoleID, x.ScienceID;
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_Science_ADD(IN RoleID INT, IN ScienceID VARCHAR(255))
BEGIN
  INSERT IGNORE INTO SYS_Role_Science (RoleID, ScienceID) VALUES (RoleID, ScienceID);
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_Science_EDIT(IN RoleID INT, IN ScienceID VARCHAR(255))
BEGIN
  INSERT IGNORE INTO SYS_Role_Science (RoleID, ScienceID) VALUES (RoleID, ScienceID);
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_Science_DELETE(IN RoleID INT, IN ScienceID VARCHAR(255))
BEGIN
  DELETE x FROM SYS_Role_Science x WHERE x.RoleID = RoleID AND x.ScienceID = ScienceID;
END $$
CREATE OR REPLACE PROCEDURE Sys_Role_Science_AddList(IN RoleID INT, IN ScienceListID TEXT)
BEGIN
  CALL SYS_SplitList(ScienceListID);
  DELETE x FROM SYS_Role_Science x WHERE x.RoleID = RoleID;
  INSERT IGNORE INTO SYS_Role_Science (RoleID, ScienceID) SELECT RoleID, t.Item FROM tmp_SYS_List t;
  DROP TEMPORARY TABLE IF EXISTS tmp_SYS_List;
END $$
-- Candidates come from SIM_Science (ScienceID, ScienceName).
CREATE OR REPLACE PROCEDURE SYS_Role_Science_SelectTable(IN RoleID INT)
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY s.ScienceName, s.ScienceID) AS `Order`, s.ScienceID, s.ScienceName, f.b AS Allow
  FROM SIM_Science s
  JOIN JSON_TABLE('[0,1]', '$[*]' COLUMNS (b TINYINT(1) PATH '$')) f ON f.b = EXISTS (SELECT 1 FROM SYS_Role_Science x WHERE x.RoleID = RoleID AND x.ScienceID = s.ScienceID)
  ORDER BY s.ScienceName, s.ScienceID;
END $$

CREATE OR REPLACE PROCEDURE SYS_Role_SubjectGroup_GET(IN RoleID INT, IN SubjectGroupID VARCHAR(255))
BEGIN
  SELECT x.* FROM SYS_Role_SubjectGroup x WHERE x.RoleID = RoleID AND x.SubjectGroupID = SubjectGroupID;
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_SubjectGroup_GETALL()
BEGIN
  SELECT x.* FROM SYS_Role_SubjectGroup x ORDER BY x.RoleID, x.SubjectGroupID;
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_SubjectGroup_SEARCH(IN RoleID INT, IN SubjectGroupID VARCHAR(255))
BEGIN
  SELECT x.* FROM SYS_Role_SubjectGroup x
  WHERE (RoleID IS NULL OR x.RoleID = RoleID) AND (SubjectGroupID IS NULL OR x.SubjectGroupID = SubjectGroupID)
  ORDER BY x.RoleID, x.SubjectGroupID;
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_SubjectGroup_ADD(IN RoleID INT, IN SubjectGroupID VARCHAR(255))
BEGIN
  INSERT IGNORE INTO SYS_Role_SubjectGroup (RoleID, SubjectGroupID) VALUES (RoleID, SubjectGroupID);
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_SubjectGroup_EDIT(IN RoleID INT, IN SubjectGroupID VARCHAR(255))
BEGIN
  INSERT IGNORE INTO SYS_Role_SubjectGroup (RoleID, SubjectGroupID) VALUES (RoleID, SubjectGroupID);
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_SubjectGroup_DELETE(IN RoleID INT, IN SubjectGroupID VARCHAR(255))
BEGIN
  DELETE x FROM SYS_Role_SubjectGroup x WHERE x.RoleID = RoleID AND x.SubjectGroupID = SubjectGroupID;
END $$
CREATE OR REPLACE PROCEDURE Sys_Role_SubjectGroup_AddList(IN RoleID INT, IN SubjectGroupListID TEXT)
BEGIN
  CALL SYS_SplitList(SubjectGroupListID);
  DELETE x FROM SYS_Role_SubjectGroup x WHERE x.RoleID = RoleID;
  INSERT IGNORE INTO SYS_Role_SubjectGroup (RoleID, SubjectGroupID) SELECT RoleID, t.Item FROM tmp_SYS_List t;
  DROP TEMPORARY TABLE IF EXISTS tmp_SYS_List;
END $$
-- Candidates come from SIM_SubjectGroup (SubjectGroupID, SubjectGroupName, ScienceID) and SIM_Science.
CREATE OR REPLACE PROCEDURE SYS_Role_SubjectGroup_SelectTable(IN RoleID INT)
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY s.ScienceName, g.SubjectGroupName, g.SubjectGroupID) AS `Order`,
         g.SubjectGroupID, g.SubjectGroupName, g.ScienceID, s.ScienceName, f.b AS Allow
  FROM SIM_SubjectGroup g LEFT JOIN SIM_Science s ON s.ScienceID = g.ScienceID
  JOIN JSON_TABLE('[0,1]', '$[*]' COLUMNS (b TINYINT(1) PATH '$')) f ON f.b = EXISTS (SELECT 1 FROM SYS_Role_SubjectGroup x WHERE x.RoleID = RoleID AND x.SubjectGroupID = g.SubjectGroupID)
  ORDER BY s.ScienceName, g.SubjectGroupName, g.SubjectGroupID;
END $$

CREATE OR REPLACE PROCEDURE SYS_Role_SpecialBranch_GET(IN RoleID INT, IN SpecialBranchID VARCHAR(255))
BEGIN
  SELECT x.* FROM SYS_Role_SpecialBranch x WHERE x.RoleID = RoleID AND x.SpecialBranchID = SpecialBranchID;
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_SpecialBranch_GETALL()
BEGIN
  SELECT x.* FROM SYS_Role_SpecialBranch x ORDER BY x.RoleID, x.SpecialBranchID;
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_SpecialBranch_SEARCH(IN RoleID INT, IN SpecialBranchID VARCHAR(255))
BEGIN
  SELECT x.* FROM SYS_Role_SpecialBranch x
  WHERE (RoleID IS NULL OR x.RoleID = RoleID) AND (SpecialBranchID IS NULL OR x.SpecialBranchID = SpecialBranchID)
  ORDER BY x.RoleID, x.SpecialBranchID;
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_SpecialBranch_ADD(IN RoleID INT, IN SpecialBranchID VARCHAR(255))
BEGIN
  INSERT IGNORE INTO SYS_Role_SpecialBranch (RoleID, SpecialBranchID) VALUES (RoleID, SpecialBranchID);
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_SpecialBranch_EDIT(IN RoleID INT, IN SpecialBranchID VARCHAR(255))
BEGIN
  INSERT IGNORE INTO SYS_Role_SpecialBranch (RoleID, SpecialBranchID) VALUES (RoleID, SpecialBranchID);
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_SpecialBranch_DELETE(IN RoleID INT, IN SpecialBranchID VARCHAR(255))
BEGIN
  DELETE x FROM SYS_Role_SpecialBranch x WHERE x.RoleID = RoleID AND x.SpecialBranchID = SpecialBranchID;
END $$
CREATE OR REPLACE PROCEDURE Sys_Role_SpecialBranch_AddList(IN RoleID INT, IN SpecialBranchListID TEXT)
BEGIN
  CALL SYS_SplitList(SpecialBranchListID);
  DELETE x FROM SYS_Role_SpecialBranch x WHERE x.RoleID = RoleID;
  INSERT IGNORE INTO SYS_Role_SpecialBranch (RoleID, SpecialBranchID) SELECT RoleID, t.Item FROM tmp_SYS_List t;
  DROP TEMPORARY TABLE IF EXISTS tmp_SYS_List;
END $$
-- Candidates come from SIM_SpecialBranch (SpecialBranchID, SpecialBranchName); Handler is accepted
-- as the caller sends it and not used.
CREATE OR REPLACE PROCEDURE SYS_Role_SpecialBranch_SelectTable(IN RoleID INT, IN Handler VARCHAR(255))
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY b.SpecialBranchName, b.SpecialBranchID) AS `Order`,
         b.SpecialBranchID, b.SpecialBranchName,
         EXISTS (SELECT 1 FROM SYS_Role_SpecialBranch x WHERE x.RoleID = RoleID AND x.SpecialBranchID = b.SpecialBranchID) = 1 AS Allow
  FROM SIM_SpecialBranch b ORDER BY b.SpecialBranchName, b.SpecialBranchID;
END $$

CREATE OR REPLACE PROCEDURE SYS_Role_Store_GET(IN RoleID INT, IN StoreID INT)
BEGIN
  SELECT x.* FROM SYS_Role_Store x WHERE x.RoleID = RoleID AND x.StoreID = StoreID;
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_Store_GETALL()
BEGIN
  SELECT x.* FROM SYS_Role_Store x ORDER BY x.RoleID, x.StoreID;
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_Store_SEARCH(IN RoleID INT, IN StoreID INT)
BEGIN
  SELECT x.* FROM SYS_Role_Store x
  WHERE (RoleID IS NULL OR x.RoleID = RoleID) AND (StoreID IS NULL OR x.StoreID = StoreID)
  ORDER BY x.RoleID, x.StoreID;
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_Store_ADD(IN RoleID INT, IN StoreID INT)
BEGIN
  INSERT IGNORE INTO SYS_Role_Store (RoleID, StoreID) VALUES (RoleID, StoreID);
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_Store_EDIT(IN RoleID INT, IN StoreID INT)
BEGIN
  INSERT IGNORE INTO SYS_Role_Store (RoleID, StoreID) VALUES (RoleID, StoreID);
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_Store_DELETE(IN RoleID INT, IN StoreID INT)
BEGIN
  DELETE x FROM SYS_Role_Store x WHERE x.RoleID = RoleID AND x.StoreID = StoreID;
END $$
CREATE OR REPLACE PROCEDURE Sys_Role_Store_AddList(IN RoleID INT, IN StoreListID TEXT)
BEGIN
  CALL SYS_SplitList(StoreListID);
  DELETE x FROM SYS_Role_Store x WHERE x.RoleID = RoleID;
  INSERT IGNORE INTO SYS_Role_Store (RoleID, StoreID) SELECT RoleID, CAST(t.Item AS SIGNED) FROM tmp_SYS_List t;
  DROP TEMPORARY TABLE IF EXISTS tmp_SYS_List;
END $$
-- Candidates come from SMS_Store (StoreID, StoreCode, StoreName).
CREATE OR REPLACE PROCEDURE SYS_Role_Store_SelectTable(IN RoleID INT)
BEGIN
  SELECT s.StoreID, s.StoreCode, s.StoreName, f.b AS Allow
  FROM SMS_Store s
  JOIN JSON_TABLE('[0,1]', '$[*]' COLUMNS (b TINYINT(1) PATH '$')) f ON f.b = EXISTS (SELECT 1 FROM SYS_Role_Store x WHERE x.RoleID = RoleID AND x.StoreID = s.StoreID)
  ORDER BY s.OrderIndex, s.StoreName;
END $$

CREATE OR REPLACE PROCEDURE SYS_Role_Permission_GET(IN RoleID INT, IN PermissionID VARCHAR(255))
BEGIN
  SELECT x.* FROM SYS_Role_Permission x WHERE x.RoleID = RoleID AND x.PermissionID = PermissionID;
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_Permission_GETALL()
BEGIN
  SELECT x.* FROM SYS_Role_Permission x ORDER BY x.RoleID, x.PermissionID;
END $$
-- RoleID: the role's permissions; Username: every permission the user holds through its roles.
CREATE OR REPLACE PROCEDURE SYS_Role_Permission_SEARCH(IN RoleID INT, IN Username VARCHAR(255), IN PermissionID VARCHAR(255))
BEGIN
  SELECT DISTINCT x.RoleID, x.PermissionID FROM SYS_Role_Permission x
  WHERE (RoleID IS NULL OR x.RoleID = RoleID)
    AND (PermissionID IS NULL OR x.PermissionID = PermissionID)
    AND (Username IS NULL OR x.RoleID IN (SELECT ur.RoleID FROM SYS_User_Role ur WHERE ur.Username = Username))
  ORDER BY x.RoleID, x.PermissionID;
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_Permission_ADD(IN RoleID INT, IN PermissionID VARCHAR(255))
BEGIN
  INSERT IGNORE INTO SYS_Role_Permission (RoleID, PermissionID) VALUES (RoleID, PermissionID);
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_Permission_EDIT(IN RoleID INT, IN PermissionID VARCHAR(255))
BEGIN
  INSERT IGNORE INTO SYS_Role_Permission (RoleID, PermissionID) VALUES (RoleID, PermissionID);
END $$
CREATE OR REPLACE PROCEDURE SYS_Role_Permission_DELETE(IN RoleID INT, IN PermissionID VARCHAR(255))
BEGIN
  DELETE x FROM SYS_Role_Permission x WHERE x.RoleID = RoleID AND x.PermissionID = PermissionID;
END $$
CREATE OR REPLACE PROCEDURE Sys_Role_Permission_AddList(IN RoleID INT, IN PermissionListID TEXT)
BEGIN
  CALL SYS_SplitList(PermissionListID);
  DELETE x FROM SYS_Role_Permission x WHERE x.RoleID = RoleID;
  INSERT IGNORE INTO SYS_Role_Permission (RoleID, PermissionID) SELECT RoleID, t.Item FROM tmp_SYS_List t;
  DROP TEMPORARY TABLE IF EXISTS tmp_SYS_List;
END $$

-- ---------------------------------------------------------------- SYS_User_Role
CREATE OR REPLACE PROCEDURE SYS_User_Role_GET(IN Username VARCHAR(255), IN RoleID INT)
BEGIN
  SELECT x.* FROM SYS_User_Role x WHERE x.Username = Username AND x.RoleID = RoleID;
END $$
CREATE OR REPLACE PROCEDURE SYS_User_Role_GETALL()
BEGIN
  SELECT x.* FROM SYS_User_Role x ORDER BY x.Username, x.RoleID;
END $$
CREATE OR REPLACE PROCEDURE SYS_User_Role_SEARCH(IN Username VARCHAR(255), IN RoleID INT)
BEGIN
  SELECT x.Username, x.RoleID, r.RoleName FROM SYS_User_Role x JOIN SYS_Role r ON r.RoleID = x.RoleID
  WHERE r.IsDeleted = 0 AND (Username IS NULL OR x.Username = Username) AND (RoleID IS NULL OR x.RoleID = RoleID)
  ORDER BY x.Username, r.RoleName;
END $$
CREATE OR REPLACE PROCEDURE SYS_User_Role_ADD(IN Username VARCHAR(255), IN RoleID INT)
BEGIN
  INSERT IGNORE INTO SYS_User_Role (Username, RoleID) VALUES (Username, RoleID);
END $$
CREATE OR REPLACE PROCEDURE SYS_User_Role_EDIT(IN Username VARCHAR(255), IN RoleID INT)
BEGIN
  INSERT IGNORE INTO SYS_User_Role (Username, RoleID) VALUES (Username, RoleID);
END $$
CREATE OR REPLACE PROCEDURE SYS_User_Role_DELETE(IN Username VARCHAR(255), IN RoleID INT)
BEGIN
  DELETE x FROM SYS_User_Role x WHERE x.Username = Username AND x.RoleID = RoleID;
END $$
CREATE OR REPLACE PROCEDURE Sys_User_Role_AddList(IN Username VARCHAR(255), IN RoleListID TEXT)
BEGIN
  CALL SYS_SplitList(RoleListID);
  DELETE x FROM SYS_User_Role x WHERE x.Username = Username;
  INSERT IGNORE INTO SYS_User_Role (Username, RoleID) SELECT Username, CAST(t.Item AS SIGNED) FROM tmp_SYS_List t;
  DROP TEMPORARY TABLE IF EXISTS tmp_SYS_List;
END $$
CREATE OR REPLACE PROCEDURE SYS_User_Role_SelectTable(IN Username VARCHAR(255))
BEGIN
  SELECT r.RoleID, r.RoleName, r.Description, f.b AS Allow
  FROM SYS_Role r
  JOIN JSON_TABLE('[0,1]', '$[*]' COLUMNS (b TINYINT(1) PATH '$')) f ON f.b = EXISTS (SELECT 1 FROM SYS_User_Role x WHERE x.Username = Username AND x.RoleID = r.RoleID)
  WHERE r.IsDeleted = 0 ORDER BY r.RoleName;
END $$

-- ---------------------------------------------------------------- SYS_Setting
CREATE OR REPLACE PROCEDURE SYS_Setting_GET(IN KeyData VARCHAR(255))
BEGIN
  SELECT s.* FROM SYS_Setting s WHERE s.KeyData = KeyData;
END $$

CREATE OR REPLACE PROCEDURE SYS_Setting_GETALL()
BEGIN
  SELECT s.* FROM SYS_Setting s ORDER BY s.GroupName, s.KeyData;
END $$

CREATE OR REPLACE PROCEDURE SYS_Setting_SEARCH(IN GroupName VARCHAR(255), IN ForUsername VARCHAR(255), IN Keyword VARCHAR(255))
BEGIN
  SELECT s.* FROM SYS_Setting s
  WHERE (GroupName IS NULL OR s.GroupName = GroupName)
    AND (ForUsername IS NULL OR s.ForUsername = ForUsername OR s.IsAllUser = 1)
    AND (Keyword IS NULL OR Keyword = '' OR s.KeyData LIKE CONCAT('%', Keyword, '%') OR s.Title LIKE CONCAT('%', Keyword, '%'))
  ORDER BY s.GroupName, s.KeyData;
END $$

CREATE OR REPLACE PROCEDURE SYS_Setting_ADD(IN KeyData VARCHAR(255), IN GroupName VARCHAR(255), IN Title VARCHAR(255),
  IN Value TEXT, IN Description TEXT, IN ForUsername VARCHAR(255), IN IsAllUser TINYINT(1), IN IsSelectColor TINYINT(1))
BEGIN
  INSERT INTO SYS_Setting (KeyData, GroupName, Title, Value, Description, ForUsername, IsAllUser, IsSelectColor)
  VALUES (KeyData, GroupName, Title, Value, Description, ForUsername, COALESCE(IsAllUser, 0), COALESCE(IsSelectColor, 0));
END $$

CREATE OR REPLACE PROCEDURE SYS_Setting_EDIT(IN KeyData VARCHAR(255), IN GroupName VARCHAR(255), IN Title VARCHAR(255),
  IN Value TEXT, IN Description TEXT, IN ForUsername VARCHAR(255), IN IsAllUser TINYINT(1), IN IsSelectColor TINYINT(1))
BEGIN
  UPDATE SYS_Setting s
     SET s.GroupName = GroupName, s.Title = Title, s.Value = Value, s.Description = Description,
         s.ForUsername = ForUsername, s.IsAllUser = COALESCE(IsAllUser, 0), s.IsSelectColor = COALESCE(IsSelectColor, 0)
   WHERE s.KeyData = KeyData;
END $$

-- An empty KeyData removes every setting (frmPublishData clears the website copy with Delete("")).
CREATE OR REPLACE PROCEDURE SYS_Setting_DELETE(IN KeyData VARCHAR(255))
BEGIN
  DELETE s FROM SYS_Setting s WHERE s.KeyData = KeyData OR KeyData = '';
END $$

-- ---------------------------------------------------------------- SYS_User
CREATE OR REPLACE PROCEDURE SYS_User_GET(IN Username VARCHAR(255))
BEGIN
  SELECT u.*, CONCAT_WS(' ', u.FirstName, u.LastName) AS FullName FROM SYS_User u WHERE u.Username = Username;
END $$

CREATE OR REPLACE PROCEDURE SYS_User_GETALL()
BEGIN
  SELECT u.*, CONCAT_WS(' ', u.FirstName, u.LastName) AS FullName FROM SYS_User u
  WHERE u.IsDeleted = 0 ORDER BY u.Username;
END $$

-- LoginName: exact login lookup (SYS_User.GetByLoginName). IsStudent 0/1: accounts without/with a
-- StudentID. Deleted accounts are never returned.
CREATE OR REPLACE PROCEDURE SYS_User_SEARCH(IN LoginName VARCHAR(255), IN Username VARCHAR(255), IN IsStudent TINYINT(1),
  IN Keyword VARCHAR(255), IN DepartmentID INT, IN IsActived TINYINT(1))
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY u.Username) AS `Order`, u.*, CONCAT_WS(' ', u.FirstName, u.LastName) AS FullName, d.DepartmentName
  FROM SYS_User u LEFT JOIN SYS_Department d ON d.DepartmentID = u.DepartmentID
  WHERE u.IsDeleted = 0
    AND (LoginName IS NULL OR u.LoginName = LoginName)
    AND (Username IS NULL OR u.Username = Username)
    AND (IsStudent IS NULL OR (IsStudent = 1) = (u.StudentID IS NOT NULL))
    AND (Keyword IS NULL OR Keyword = '' OR u.Username LIKE CONCAT('%', Keyword, '%')
         OR u.LoginName LIKE CONCAT('%', Keyword, '%') OR CONCAT_WS(' ', u.FirstName, u.LastName) LIKE CONCAT('%', Keyword, '%'))
    AND (DepartmentID IS NULL OR u.DepartmentID = DepartmentID)
    AND (IsActived IS NULL OR u.IsActived = IsActived)
  ORDER BY u.Username;
END $$

CREATE OR REPLACE PROCEDURE SYS_User_ADD(IN Username VARCHAR(255), IN LoginName VARCHAR(255), IN Password VARCHAR(255),
  IN FirstName VARCHAR(255), IN LastName VARCHAR(255), IN DepartmentID INT, IN Description TEXT, IN IsActived TINYINT(1),
  IN CreatedUser VARCHAR(255), IN StudentID BIGINT, IN IsParentOfStudent TINYINT(1))
BEGIN
  INSERT INTO SYS_User (Username, LoginName, Password, FirstName, LastName, DepartmentID, Description, IsDeleted,
    IsActived, CreatedUser, CreatedDate, StudentID, IsParentOfStudent)
  VALUES (Username, LoginName, Password, FirstName, LastName, DepartmentID, Description, 0,
    COALESCE(IsActived, 0), CreatedUser, NOW(), StudentID, COALESCE(IsParentOfStudent, 0));
END $$

CREATE OR REPLACE PROCEDURE SYS_User_EDIT(IN Username VARCHAR(255), IN LoginName VARCHAR(255), IN Password VARCHAR(255),
  IN FirstName VARCHAR(255), IN LastName VARCHAR(255), IN DepartmentID INT, IN Description TEXT, IN IsActived TINYINT(1),
  IN UpdatedUser VARCHAR(255), IN StudentID BIGINT, IN IsParentOfStudent TINYINT(1))
BEGIN
  UPDATE SYS_User u
     SET u.LoginName = LoginName, u.Password = Password, u.FirstName = FirstName, u.LastName = LastName,
         u.DepartmentID = DepartmentID, u.Description = Description, u.IsActived = COALESCE(IsActived, 0),
         u.UpdatedUser = UpdatedUser, u.UpdatedDate = NOW(), u.StudentID = StudentID,
         u.IsParentOfStudent = COALESCE(IsParentOfStudent, 0)
   WHERE u.Username = Username;
END $$

-- Adds the account, or edits it when the Username exists (a deleted one comes back).
CREATE OR REPLACE PROCEDURE SYS_User_AddOrEdit(IN Username VARCHAR(255), IN LoginName VARCHAR(255), IN Password VARCHAR(255),
  IN FirstName VARCHAR(255), IN LastName VARCHAR(255), IN DepartmentID INT, IN Description TEXT, IN IsActived TINYINT(1),
  IN CreatedUser VARCHAR(255), IN StudentID BIGINT, IN IsParentOfStudent TINYINT(1))
BEGIN
  IF EXISTS (SELECT 1 FROM SYS_User u WHERE u.Username = Username) THEN
    UPDATE SYS_User u
       SET u.LoginName = LoginName, u.Password = Password, u.FirstName = FirstName, u.LastName = LastName,
           u.DepartmentID = DepartmentID, u.Description = Description, u.IsActived = COALESCE(IsActived, 0),
           u.IsDeleted = 0, u.UpdatedUser = CreatedUser, u.UpdatedDate = NOW(), u.StudentID = StudentID,
           u.IsParentOfStudent = COALESCE(IsParentOfStudent, 0)
     WHERE u.Username = Username;
  ELSE
    INSERT INTO SYS_User (Username, LoginName, Password, FirstName, LastName, DepartmentID, Description, IsDeleted,
      IsActived, CreatedUser, CreatedDate, StudentID, IsParentOfStudent)
    VALUES (Username, LoginName, Password, FirstName, LastName, DepartmentID, Description, 0,
      COALESCE(IsActived, 0), CreatedUser, NOW(), StudentID, COALESCE(IsParentOfStudent, 0));
  END IF;
END $$

CREATE OR REPLACE PROCEDURE SYS_User_DELETE(IN Username VARCHAR(255), IN DeletedUser VARCHAR(255))
BEGIN
  UPDATE SYS_User u SET u.IsDeleted = 1, u.DeletedUser = DeletedUser, u.DeletedDate = NOW() WHERE u.Username = Username;
END $$

-- Permissions a user holds through active, not deleted roles.
CREATE OR REPLACE PROCEDURE SYS_User_SearchPermission(IN Username VARCHAR(255))
BEGIN
  SELECT DISTINCT p.PermissionID, p.PermissionName, p.PermissionGroupID
  FROM SYS_User_Role ur
    JOIN SYS_Role r ON r.RoleID = ur.RoleID AND r.IsActived = 1 AND r.IsDeleted = 0
    JOIN SYS_Role_Permission rp ON rp.RoleID = ur.RoleID
    JOIN SYS_Permission p ON p.PermissionID = rp.PermissionID AND p.IsDeleted = 0
  WHERE ur.Username = Username;
END $$

-- Science-bound permissions (HaveInScience) with the sciences of the same role.
CREATE OR REPLACE PROCEDURE SYS_User_PermissionForScience(IN Username VARCHAR(255))
BEGIN
  SELECT DISTINCT p.PermissionID, p.PermissionGroupID, rs.ScienceID
  FROM SYS_User_Role ur
    JOIN SYS_Role r ON r.RoleID = ur.RoleID AND r.IsActived = 1 AND r.IsDeleted = 0
    JOIN SYS_Role_Permission rp ON rp.RoleID = ur.RoleID
    JOIN SYS_Permission p ON p.PermissionID = rp.PermissionID AND p.IsDeleted = 0 AND p.HaveInScience = 1
    JOIN SYS_Role_Science rs ON rs.RoleID = ur.RoleID
  WHERE ur.Username = Username;
END $$

-- Subject-group-bound permissions (HaveInSubjectGroup) with the role's subject groups and their
-- science (SIM_SubjectGroup.ScienceID).
CREATE OR REPLACE PROCEDURE SYS_User_PermissionForSubjectGroup(IN Username VARCHAR(255))
BEGIN
  SELECT DISTINCT p.PermissionID, p.PermissionGroupID, rg.SubjectGroupID, g.ScienceID
  FROM SYS_User_Role ur
    JOIN SYS_Role r ON r.RoleID = ur.RoleID AND r.IsActived = 1 AND r.IsDeleted = 0
    JOIN SYS_Role_Permission rp ON rp.RoleID = ur.RoleID
    JOIN SYS_Permission p ON p.PermissionID = rp.PermissionID AND p.IsDeleted = 0 AND p.HaveInSubjectGroup = 1
    JOIN SYS_Role_SubjectGroup rg ON rg.RoleID = ur.RoleID
    LEFT JOIN SIM_SubjectGroup g ON g.SubjectGroupID = rg.SubjectGroupID
  WHERE ur.Username = Username;
END $$

-- The user's permissions with the offices of the same role.
CREATE OR REPLACE PROCEDURE SYS_User_PermissionForOffice(IN Username VARCHAR(255))
BEGIN
  SELECT DISTINCT p.PermissionID, p.PermissionGroupID, ro.OfficeID
  FROM SYS_User_Role ur
    JOIN SYS_Role r ON r.RoleID = ur.RoleID AND r.IsActived = 1 AND r.IsDeleted = 0
    JOIN SYS_Role_Permission rp ON rp.RoleID = ur.RoleID
    JOIN SYS_Permission p ON p.PermissionID = rp.PermissionID AND p.IsDeleted = 0
    JOIN SYS_Role_Office ro ON ro.RoleID = ur.RoleID
  WHERE ur.Username = Username;
END $$

-- The user's permissions with the stores of the same role.
CREATE OR REPLACE PROCEDURE SYS_User_PermissionForStore(IN Username VARCHAR(255))
BEGIN
  SELECT DISTINCT p.PermissionID, p.PermissionGroupID, rs.StoreID
  FROM SYS_User_Role ur
    JOIN SYS_Role r ON r.RoleID = ur.RoleID AND r.IsActived = 1 AND r.IsDeleted = 0
    JOIN SYS_Role_Permission rp ON rp.RoleID = ur.RoleID
    JOIN SYS_Permission p ON p.PermissionID = rp.PermissionID AND p.IsDeleted = 0
    JOIN SYS_Role_Store rs ON rs.RoleID = ur.RoleID
  WHERE ur.Username = Username;
END $$

-- One row when the user may use the permission (the administrator always may).
CREATE OR REPLACE PROCEDURE SYS_User_HasPermission(IN Username VARCHAR(255), IN PermissionID VARCHAR(255))
BEGIN
  SELECT Username AS Username, PermissionID AS PermissionID
  FROM DUAL
  WHERE Username = 'administrator'
     OR EXISTS (SELECT 1 FROM SYS_User_Role ur
                  JOIN SYS_Role r ON r.RoleID = ur.RoleID AND r.IsActived = 1 AND r.IsDeleted = 0
                  JOIN SYS_Role_Permission rp ON rp.RoleID = ur.RoleID
                 WHERE ur.Username = Username AND rp.PermissionID = PermissionID);
END $$

-- As SYS_User_HasPermission, and the same role must also hold the given science and subject group
-- (a NULL one is not checked). ClassID and SubjectID are accepted as the caller sends them.
CREATE OR REPLACE PROCEDURE SYS_User_HasPermission_ScienceAndSubjectGroup(IN Username VARCHAR(255),
  IN PermissionID VARCHAR(255), IN ClassID VARCHAR(255), IN SubjectID VARCHAR(255), IN ScienceID VARCHAR(255),
  IN SubjectGroupID VARCHAR(255))
BEGIN
  SELECT Username AS Username, PermissionID AS PermissionID
  FROM DUAL
  WHERE Username = 'administrator'
     OR EXISTS (SELECT 1 FROM SYS_User_Role ur
                  JOIN SYS_Role r ON r.RoleID = ur.RoleID AND r.IsActived = 1 AND r.IsDeleted = 0
                  JOIN SYS_Role_Permission rp ON rp.RoleID = ur.RoleID
                 WHERE ur.Username = Username AND rp.PermissionID = PermissionID
                   AND (ScienceID IS NULL OR EXISTS (SELECT 1 FROM SYS_Role_Science rs
                                                      WHERE rs.RoleID = ur.RoleID AND rs.ScienceID = ScienceID))
                   AND (SubjectGroupID IS NULL OR EXISTS (SELECT 1 FROM SYS_Role_SubjectGroup rg
                                                      WHERE rg.RoleID = ur.RoleID AND rg.SubjectGroupID = SubjectGroupID)));
END $$

-- As SYS_User_HasPermission; ScheduleID is accepted as the caller sends it.
CREATE OR REPLACE PROCEDURE SYS_User_HasPermission_Schedule(IN Username VARCHAR(255), IN PermissionID VARCHAR(255),
  IN ScheduleID BIGINT)
BEGIN
  SELECT Username AS Username, PermissionID AS PermissionID
  FROM DUAL
  WHERE Username = 'administrator'
     OR EXISTS (SELECT 1 FROM SYS_User_Role ur
                  JOIN SYS_Role r ON r.RoleID = ur.RoleID AND r.IsActived = 1 AND r.IsDeleted = 0
                  JOIN SYS_Role_Permission rp ON rp.RoleID = ur.RoleID
                 WHERE ur.Username = Username AND rp.PermissionID = PermissionID);
END $$

DELIMITER ;

-- ---------------------------------------------------------------- written for SystemService
-- SYS_SettingService.CurrentDateTime runs "SELECT GETDATE()" as written (SQL Server's clock
-- function); this function gives MariaDB the same name for the server's time.
DELIMITER $$
CREATE OR REPLACE FUNCTION GETDATE() RETURNS DATETIME NOT DETERMINISTIC NO SQL
BEGIN
  RETURN NOW();
END $$
DELIMITER ;

-- ---------------------------------------------------------------- DeclarationManager
-- Grid columns that the DeclarationManager screens show (Service.SYS_GridColumnService hides every column of a
-- query without a row here). Reloading this file replaces them.
DELETE FROM SYS_GridColumn WHERE QueryName IN ('SIM_Area', 'SIM_Branch', 'SIM_Course', 'SIM_LearningSession', 'SIM_Office', 'SIM_RatioPosition', 'SIM_Room', 'SIM_Room_Subject', 'SIM_Science', 'SIM_SpecialBranch', 'SIM_SubjectGroup', 'SIM_TestSession', 'SIM_TrainingLevel', 'SIM_Year');
INSERT INTO SYS_GridColumn (QueryName, FieldName, Caption, Width, Editable, Visible, VisibleIndex, HAlignment, FormatString) VALUES
  ('SIM_Area', 'AreaID', 'Mã dãy nhà', 100, 0, 1, 1, 0, ''),
  ('SIM_Area', 'AreaName', 'Tên dãy nhà', 250, 0, 1, 2, 0, ''),
  ('SIM_Area', 'OfficeID', 'Cơ sở', 100, 0, 1, 3, 0, ''),
  ('SIM_Area', 'Description', 'Ghi chú', 250, 0, 1, 4, 0, ''),
  ('SIM_Branch', 'BranchID', 'Mã ngành', 100, 0, 1, 1, 0, ''),
  ('SIM_Branch', 'BranchName', 'Tên ngành', 250, 0, 1, 2, 0, ''),
  ('SIM_Branch', 'ScienceID', 'Khoa', 100, 0, 1, 3, 0, ''),
  ('SIM_Course', 'CourseID', 'Mã khóa', 100, 0, 1, 1, 0, ''),
  ('SIM_Course', 'CourseName', 'Tên khóa', 250, 0, 1, 2, 0, ''),
  ('SIM_Course', 'StartYear', 'Bắt đầu', 80, 0, 1, 3, 0, ''),
  ('SIM_Course', 'FinishYear', 'Kết thúc', 80, 0, 1, 4, 0, ''),
  ('SIM_LearningSession', 'Order', 'STT', 40, 0, 1, 1, 0, ''),
  ('SIM_LearningSession', 'LearningSessionName', 'Tên ca học', 200, 0, 1, 2, 0, ''),
  ('SIM_LearningSession', 'StartTime', 'Giờ bắt đầu', 90, 0, 1, 3, 0, ''),
  ('SIM_LearningSession', 'FinishTime', 'Giờ kết thúc', 90, 0, 1, 4, 0, ''),
  ('SIM_LearningSession', 'StartLession', 'Tiết bắt đầu', 90, 0, 1, 5, 0, ''),
  ('SIM_LearningSession', 'FinishLession', 'Tiết kết thúc', 90, 0, 1, 6, 0, ''),
  ('SIM_LearningSession', 'Description', 'Ghi chú', 200, 0, 1, 7, 0, ''),
  ('SIM_Office', 'OfficeID', 'Mã cơ sở', 100, 0, 1, 1, 0, ''),
  ('SIM_Office', 'OfficeName', 'Tên cơ sở', 250, 0, 1, 2, 0, ''),
  ('SIM_Office', 'Description', 'Ghi chú', 250, 0, 1, 3, 0, ''),
  ('SIM_RatioPosition', 'RatioPositionID', 'Mã', 60, 0, 1, 1, 0, ''),
  ('SIM_RatioPosition', 'PositionName', 'Chức vụ', 250, 0, 1, 2, 0, ''),
  ('SIM_RatioPosition', 'Ratio', 'Hệ số', 80, 0, 1, 3, 0, ''),
  ('SIM_RatioPosition', 'Description', 'Ghi chú', 250, 0, 1, 4, 0, ''),
  ('SIM_Room', 'RoomID', 'Mã phòng', 100, 0, 1, 1, 0, ''),
  ('SIM_Room', 'RoomName', 'Tên phòng', 200, 0, 1, 2, 0, ''),
  ('SIM_Room', 'AreaID', 'Dãy nhà', 100, 0, 1, 3, 0, ''),
  ('SIM_Room', 'SizeForLearning', 'Kích thước học', 100, 0, 1, 4, 0, ''),
  ('SIM_Room', 'SizeForTesting', 'Kích thước thi', 100, 0, 1, 5, 0, ''),
  ('SIM_Room', 'IsPracticeRoom', 'Phòng thực hành', 100, 0, 1, 6, 0, ''),
  ('SIM_Room', 'Description', 'Ghi chú', 200, 0, 1, 7, 0, ''),
  ('SIM_Room_Subject', 'SubjectID', 'Mã môn', 100, 0, 1, 1, 0, ''),
  ('SIM_Room_Subject', 'SubjectName', 'Tên môn', 250, 0, 1, 2, 0, ''),
  ('SIM_Science', 'ScienceID', 'Mã khoa', 100, 0, 1, 1, 0, ''),
  ('SIM_Science', 'ScienceName', 'Tên khoa', 300, 0, 1, 2, 0, ''),
  ('SIM_SpecialBranch', 'SpecialBranchID', 'Mã chuyên ngành', 100, 0, 1, 1, 0, ''),
  ('SIM_SpecialBranch', 'SpecialBranchName', 'Tên chuyên ngành', 250, 0, 1, 2, 0, ''),
  ('SIM_SpecialBranch', 'SpecialBranchShortName', 'Tên viết tắt', 120, 0, 1, 3, 0, ''),
  ('SIM_SpecialBranch', 'BranchID', 'Ngành học', 100, 0, 1, 4, 0, ''),
  ('SIM_SpecialBranch', 'SpecialBranchNameEn', 'Tên tiếng anh', 200, 0, 1, 5, 0, ''),
  ('SIM_SubjectGroup', 'SubjectGroupID', 'Mã bộ môn', 100, 0, 1, 1, 0, ''),
  ('SIM_SubjectGroup', 'SubjectGroupName', 'Tên bộ môn', 250, 0, 1, 2, 0, ''),
  ('SIM_SubjectGroup', 'ScienceID', 'Khoa', 100, 0, 1, 3, 0, ''),
  ('SIM_TestSession', 'Order', 'STT', 40, 0, 1, 1, 0, ''),
  ('SIM_TestSession', 'TestSessionName', 'Tên ca thi', 200, 0, 1, 2, 0, ''),
  ('SIM_TestSession', 'StartTime', 'Giờ bắt đầu', 90, 0, 1, 3, 0, ''),
  ('SIM_TestSession', 'FinishTime', 'Giờ kết thúc', 90, 0, 1, 4, 0, ''),
  ('SIM_TestSession', 'StartLession', 'Tiết bắt đầu', 90, 0, 1, 5, 0, ''),
  ('SIM_TestSession', 'FinishLession', 'Tiết kết thúc', 90, 0, 1, 6, 0, ''),
  ('SIM_TestSession', 'Description', 'Ghi chú', 200, 0, 1, 7, 0, ''),
  ('SIM_TrainingLevel', 'TrainingLevelID', 'Mã bậc đào tạo', 120, 0, 1, 1, 0, ''),
  ('SIM_TrainingLevel', 'TrainingLevelName', 'Tên bậc đào tạo', 300, 0, 1, 2, 0, ''),
  ('SIM_Year', 'YearID', 'Mã', 60, 0, 1, 1, 0, ''),
  ('SIM_Year', 'YearName', 'Niên học', 150, 0, 1, 2, 0, ''),
  ('SIM_Year', 'StartAt', 'Ngày bắt đầu', 110, 0, 1, 3, 0, 'dd/MM/yyyy'),
  ('SIM_Year', 'FinishAt', 'Ngày kết thúc', 110, 0, 1, 4, 0, 'dd/MM/yyyy'),
  ('SIM_Year', 'StartWeekOfSemester2', 'Tuần bắt đầu HK2', 120, 0, 1, 5, 0, '');

-- ---------------------------------------------------------------- General
-- Grid columns that the General screens show (SYS_GridColumnService.InitGridColumn
-- hides every column of a query that has no row here).
DELETE FROM SYS_GridColumn WHERE QueryName IN ('GEN_Area', 'GEN_CerType', 'GEN_District', 'GEN_Ethnicity', 'GEN_PreferentialObject', 'GEN_Province', 'GEN_Religion', 'GEN_RewardForm', 'GEN_SanctionForm', 'GEN_Village', 'GEN_ViolationType', 'GEN_Ward');
INSERT INTO SYS_GridColumn (QueryName, FieldName, Caption, Width, Editable, Visible, VisibleIndex, HAlignment, FormatString) VALUES
  ('GEN_Area', 'AreaID', 'Mã khu vực', 100, 0, 1, 1, 0, ''),
  ('GEN_Area', 'AreaName', 'Tên khu vực', 250, 0, 1, 2, 0, ''),
  ('GEN_Area', 'AddMark', 'Điểm cộng', 80, 0, 1, 3, 0, ''),
  ('GEN_Area', 'Description', 'Ghi chú', 250, 0, 1, 4, 0, ''),
  ('GEN_CerType', 'CerTypeName', 'Tên loại giấy tờ', 250, 0, 1, 1, 0, ''),
  ('GEN_CerType', 'ReportFile', 'Mẫu in', 150, 0, 1, 2, 0, ''),
  ('GEN_CerType', 'Description', 'Ghi chú', 250, 0, 1, 3, 0, ''),
  ('GEN_District', 'DistrictID', 'Mã quận huyện', 100, 0, 1, 1, 0, ''),
  ('GEN_District', 'DistrictName', 'Tên quận huyện', 250, 0, 1, 2, 0, ''),
  ('GEN_District', 'ProvinceID', 'Mã tỉnh/thành', 100, 0, 1, 3, 0, ''),
  ('GEN_District', 'Description', 'Ghi chú', 250, 0, 1, 4, 0, ''),
  ('GEN_Ethnicity', 'Order', 'STT', 50, 0, 1, 1, 0, ''),
  ('GEN_Ethnicity', 'EthnicityID', 'Mã dân tộc', 100, 0, 1, 2, 0, ''),
  ('GEN_Ethnicity', 'EthnicityName', 'Tên dân tộc', 250, 0, 1, 3, 0, ''),
  ('GEN_Ethnicity', 'AddMark', 'Điểm cộng', 80, 0, 1, 4, 0, ''),
  ('GEN_Ethnicity', 'Description', 'Ghi chú', 250, 0, 1, 5, 0, ''),
  ('GEN_PreferentialObject', 'Order', 'STT', 50, 0, 1, 1, 0, ''),
  ('GEN_PreferentialObject', 'PreferentialObjectID', 'Mã đối tượng', 100, 0, 1, 2, 0, ''),
  ('GEN_PreferentialObject', 'PreferentialObjectName', 'Tên đối tượng ưu đãi', 250, 0, 1, 3, 0, ''),
  ('GEN_PreferentialObject', 'AddMark', 'Điểm cộng', 80, 0, 1, 4, 0, ''),
  ('GEN_PreferentialObject', 'Description', 'Ghi chú', 250, 0, 1, 5, 0, ''),
  ('GEN_Province', 'Order', 'STT', 50, 0, 1, 1, 0, ''),
  ('GEN_Province', 'ProvinceID', 'Mã tỉnh/thành', 100, 0, 1, 2, 0, ''),
  ('GEN_Province', 'ProvinceName', 'Tên tỉnh/thành', 250, 0, 1, 3, 0, ''),
  ('GEN_Province', 'Description', 'Ghi chú', 250, 0, 1, 4, 0, ''),
  ('GEN_Religion', 'ReligionID', 'Mã tôn giáo', 100, 0, 1, 1, 0, ''),
  ('GEN_Religion', 'ReligionName', 'Tên tôn giáo', 250, 0, 1, 2, 0, ''),
  ('GEN_Religion', 'Description', 'Ghi chú', 250, 0, 1, 3, 0, ''),
  ('GEN_RewardForm', 'Order', 'STT', 50, 0, 1, 1, 0, ''),
  ('GEN_RewardForm', 'RewardFormID', 'Mã hình thức', 100, 0, 1, 2, 0, ''),
  ('GEN_RewardForm', 'RewardFormName', 'Tên hình thức khen thưởng', 250, 0, 1, 3, 0, ''),
  ('GEN_RewardForm', 'Description', 'Ghi chú', 250, 0, 1, 4, 0, ''),
  ('GEN_SanctionForm', 'SanctionFormID', 'Mã hình thức', 100, 0, 1, 1, 0, ''),
  ('GEN_SanctionForm', 'SanctionFormName', 'Tên hình thức xử phạt', 250, 0, 1, 2, 0, ''),
  ('GEN_SanctionForm', 'IsDaily', 'Hằng ngày', 80, 0, 1, 3, 0, ''),
  ('GEN_SanctionForm', 'Description', 'Ghi chú', 250, 0, 1, 4, 0, ''),
  ('GEN_Village', 'VillageID', 'Mã thôn ấp', 100, 0, 1, 1, 0, ''),
  ('GEN_Village', 'VillageName', 'Tên thôn ấp', 250, 0, 1, 2, 0, ''),
  ('GEN_Village', 'WardID', 'Mã phường xã', 100, 0, 1, 3, 0, ''),
  ('GEN_Village', 'AddMark', 'Điểm cộng', 80, 0, 1, 4, 0, ''),
  ('GEN_Village', 'Description', 'Ghi chú', 250, 0, 1, 5, 0, ''),
  ('GEN_ViolationType', 'ViolationTypeID', 'Mã hình thức', 100, 0, 1, 1, 0, ''),
  ('GEN_ViolationType', 'ViolationTypeName', 'Tên hình thức vi phạm', 250, 0, 1, 2, 0, ''),
  ('GEN_ViolationType', 'IsDaily', 'Hằng ngày', 80, 0, 1, 3, 0, ''),
  ('GEN_ViolationType', 'Description', 'Ghi chú', 250, 0, 1, 4, 0, ''),
  ('GEN_Ward', 'WardID', 'Mã phường xã', 100, 0, 1, 1, 0, ''),
  ('GEN_Ward', 'WardName', 'Tên phường xã', 250, 0, 1, 2, 0, ''),
  ('GEN_Ward', 'DistrictID', 'Mã quận huyện', 100, 0, 1, 3, 0, ''),
  ('GEN_Ward', 'Description', 'Ghi chú', 250, 0, 1, 4, 0, '');

-- ---------------------------------------------------------------- TrainingPlan
-- Grid columns of frmClass_MonthInfo (query SIM_Class_MonthInfo); the month's figures are edited.
DELETE FROM SYS_GridColumn WHERE QueryName = 'SIM_Class_MonthInfo';
INSERT INTO SYS_GridColumn (QueryName, FieldName, Caption, Width, Editable, Visible, VisibleIndex, HAlignment, FormatString) VALUES
  ('SIM_Class_MonthInfo', 'ClassID1', 'Mã lớp', 100, 0, 1, 1, 0, ''),
  ('SIM_Class_MonthInfo', 'ClassName', 'Tên lớp', 220, 0, 1, 2, 0, ''),
  ('SIM_Class_MonthInfo', 'ClassSize', 'Sĩ số', 60, 0, 1, 3, 0, ''),
  ('SIM_Class_MonthInfo', 'StudentCountHead', 'Sĩ số đầu tháng', 100, 1, 1, 4, 0, ''),
  ('SIM_Class_MonthInfo', 'StudentCountDetail', 'Sĩ số hiện tại', 100, 1, 1, 5, 0, ''),
  ('SIM_Class_MonthInfo', 'LearningSessionGood', 'Buổi học tốt', 100, 1, 1, 6, 0, ''),
  ('SIM_Class_MonthInfo', 'NoPermissionQuantity', 'Vắng không phép', 110, 1, 1, 7, 0, ''),
  ('SIM_Class_MonthInfo', 'LevelOrder', 'Xếp hạng', 80, 1, 1, 8, 0, ''),
  ('SIM_Class_MonthInfo', 'Description', 'Ghi chú', 200, 1, 1, 9, 0, '');

-- ---------------------------------------------------------------- StudentManager (Learning)
-- Grid columns of the Learning screens: frmMakeExamSchedule's students to place (SIM_ReRegister_StudentList)
-- and placed in a room (SIM_ExamSchedule_StudentList, exam code and order edited), the teaching
-- logs, and the registration screens (regulation 43, logic classes).
DELETE FROM SYS_GridColumn WHERE QueryName IN ('SIM_ReRegister_StudentList', 'SIM_ExamSchedule_StudentList',
  'SIM_ScheduleChecking_SearchForWin', 'SIM_ScheduleChecking_SearchSummary', 'SIM_Student_Register43',
  'SIM_Class_Subject_Register43', 'SIM_SubjectMark_Register43', 'SIM_Student_SearchForRegisterLogicClass',
  'SIM_Class_SearchLogicClass', 'SIM_RegisterLogicClass_SearchForRegister');
INSERT INTO SYS_GridColumn (QueryName, FieldName, Caption, Width, Editable, Visible, VisibleIndex, HAlignment, FormatString) VALUES
  ('SIM_ReRegister_StudentList', 'IsSelected', 'Chọn', 50, 1, 1, 1, 0, ''),
  ('SIM_ReRegister_StudentList', 'Order', 'STT', 50, 0, 1, 2, 0, ''),
  ('SIM_ReRegister_StudentList', 'StudentCode', 'Mã SV', 100, 0, 1, 3, 0, ''),
  ('SIM_ReRegister_StudentList', 'StudentFirstName', 'Họ đệm', 150, 0, 1, 4, 0, ''),
  ('SIM_ReRegister_StudentList', 'StudentLastName', 'Tên', 80, 0, 1, 5, 0, ''),
  ('SIM_ReRegister_StudentList', 'ClassID', 'Lớp', 90, 0, 1, 6, 0, ''),
  ('SIM_ExamSchedule_StudentList', 'IsSelected', 'Chọn', 50, 1, 1, 1, 0, ''),
  ('SIM_ExamSchedule_StudentList', 'OrderIndex', 'STT', 50, 1, 1, 2, 0, ''),
  ('SIM_ExamSchedule_StudentList', 'ExamCode', 'Số báo danh', 100, 1, 1, 3, 0, ''),
  ('SIM_ExamSchedule_StudentList', 'StudentCode', 'Mã SV', 100, 0, 1, 4, 0, ''),
  ('SIM_ExamSchedule_StudentList', 'StudentFirstName', 'Họ đệm', 150, 0, 1, 5, 0, ''),
  ('SIM_ExamSchedule_StudentList', 'StudentLastName', 'Tên', 80, 0, 1, 6, 0, ''),
  ('SIM_ExamSchedule_StudentList', 'ClassID', 'Lớp', 90, 0, 1, 7, 0, ''),
  ('SIM_ScheduleChecking_SearchForWin', 'Date', 'Ngày', 90, 0, 1, 1, 0, 'dd/MM/yyyy'),
  ('SIM_ScheduleChecking_SearchForWin', 'Session', 'Buổi', 50, 0, 1, 2, 0, ''),
  ('SIM_ScheduleChecking_SearchForWin', 'TheoryQuantity', 'LT', 50, 0, 1, 3, 0, ''),
  ('SIM_ScheduleChecking_SearchForWin', 'PracticeQuantity', 'TH', 50, 0, 1, 4, 0, ''),
  ('SIM_ScheduleChecking_SearchForWin', 'TestQuantity', 'KT', 50, 0, 1, 5, 0, ''),
  ('SIM_ScheduleChecking_SearchForWin', 'LearningContent', 'Nội dung bài giảng', 250, 0, 1, 6, 0, ''),
  ('SIM_ScheduleChecking_SearchForWin', 'OffStudentCount', 'Vắng', 50, 0, 1, 7, 0, ''),
  ('SIM_ScheduleChecking_SearchForWin', 'TeacherName', 'Giáo viên', 150, 0, 1, 8, 0, ''),
  ('SIM_ScheduleChecking_SearchForWin', 'Description', 'Ghi chú', 150, 0, 1, 9, 0, ''),
  ('SIM_ScheduleChecking_SearchSummary', 'ClassID', 'Lớp', 90, 0, 1, 1, 0, ''),
  ('SIM_ScheduleChecking_SearchSummary', 'SubjectName', 'Môn học', 180, 0, 1, 2, 0, ''),
  ('SIM_ScheduleChecking_SearchSummary', 'Date', 'Ngày', 90, 0, 1, 3, 0, 'dd/MM/yyyy'),
  ('SIM_ScheduleChecking_SearchSummary', 'Session', 'Buổi', 50, 0, 1, 4, 0, ''),
  ('SIM_ScheduleChecking_SearchSummary', 'TheoryQuantity', 'LT', 50, 0, 1, 5, 0, ''),
  ('SIM_ScheduleChecking_SearchSummary', 'PracticeQuantity', 'TH', 50, 0, 1, 6, 0, ''),
  ('SIM_ScheduleChecking_SearchSummary', 'TestQuantity', 'KT', 50, 0, 1, 7, 0, ''),
  ('SIM_ScheduleChecking_SearchSummary', 'LearningContent', 'Nội dung bài giảng', 220, 0, 1, 8, 0, ''),
  ('SIM_ScheduleChecking_SearchSummary', 'OffStudentCount', 'Vắng', 50, 0, 1, 9, 0, ''),
  ('SIM_ScheduleChecking_SearchSummary', 'TeacherName', 'Giáo viên', 150, 0, 1, 10, 0, ''),
  ('SIM_ScheduleChecking_SearchSummary', 'IsReviewed', 'Duyệt', 60, 1, 1, 11, 0, ''),
  ('SIM_ScheduleChecking_SearchSummary', 'ReviewComment', 'Nhận xét', 200, 1, 1, 12, 0, ''),
  ('SIM_Student_Register43', 'IsSelected', 'Chọn', 50, 1, 1, 1, 0, ''),
  ('SIM_Student_Register43', 'StudentCode', 'Mã SV', 100, 0, 1, 2, 0, ''),
  ('SIM_Student_Register43', 'StudentFirstName', 'Họ đệm', 150, 0, 1, 3, 0, ''),
  ('SIM_Student_Register43', 'StudentLastName', 'Tên', 80, 0, 1, 4, 0, ''),
  ('SIM_Student_Register43', 'GenderText', 'Giới tính', 60, 0, 1, 5, 0, ''),
  ('SIM_Student_Register43', 'BirthDateText', 'Ngày sinh', 90, 0, 1, 6, 0, ''),
  ('SIM_Student_Register43', 'ClassID', 'Lớp', 90, 0, 1, 7, 0, ''),
  ('SIM_Student_SearchForRegisterLogicClass', 'IsSelected', 'Chọn', 50, 1, 1, 1, 0, ''),
  ('SIM_Student_SearchForRegisterLogicClass', 'StudentCode', 'Mã SV', 100, 0, 1, 2, 0, ''),
  ('SIM_Student_SearchForRegisterLogicClass', 'StudentFirstName', 'Họ đệm', 150, 0, 1, 3, 0, ''),
  ('SIM_Student_SearchForRegisterLogicClass', 'StudentLastName', 'Tên', 80, 0, 1, 4, 0, ''),
  ('SIM_Student_SearchForRegisterLogicClass', 'GenderText', 'Giới tính', 60, 0, 1, 5, 0, ''),
  ('SIM_Student_SearchForRegisterLogicClass', 'BirthDateText', 'Ngày sinh', 90, 0, 1, 6, 0, ''),
  ('SIM_Student_SearchForRegisterLogicClass', 'ClassID', 'Lớp', 90, 0, 1, 7, 0, ''),
  ('SIM_Class_Subject_Register43', 'IsSelected', 'Chọn', 50, 1, 1, 1, 0, ''),
  ('SIM_Class_Subject_Register43', 'SubjectID', 'Mã môn', 90, 0, 1, 2, 0, ''),
  ('SIM_Class_Subject_Register43', 'SubjectName', 'Tên môn', 180, 0, 1, 3, 0, ''),
  ('SIM_Class_Subject_Register43', 'ClassName', 'Lớp học phần', 150, 0, 1, 4, 0, ''),
  ('SIM_Class_Subject_Register43', 'UnitText', 'ĐVHT', 50, 0, 1, 5, 0, ''),
  ('SIM_Class_Subject_Register43', 'TotalFee', 'Học phí', 90, 0, 1, 6, 0, ''),
  ('SIM_SubjectMark_Register43', 'IsSelected', 'Chọn', 50, 1, 1, 1, 0, ''),
  ('SIM_SubjectMark_Register43', 'StudentCode', 'Mã SV', 100, 0, 1, 2, 0, ''),
  ('SIM_SubjectMark_Register43', 'StudentFirstName', 'Họ đệm', 150, 0, 1, 3, 0, ''),
  ('SIM_SubjectMark_Register43', 'StudentLastName', 'Tên', 80, 0, 1, 4, 0, ''),
  ('SIM_SubjectMark_Register43', 'GenderText', 'Giới tính', 60, 0, 1, 5, 0, ''),
  ('SIM_SubjectMark_Register43', 'BirthDateText', 'Ngày sinh', 90, 0, 1, 6, 0, ''),
  ('SIM_SubjectMark_Register43', 'ClassOfStudent', 'Lớp', 90, 0, 1, 7, 0, ''),
  ('SIM_SubjectMark_Register43', 'Money', 'Học phí', 90, 0, 1, 8, 0, ''),
  ('SIM_SubjectMark_Register43', 'IsPayment', 'Đã nộp', 60, 0, 1, 9, 0, ''),
  ('SIM_RegisterLogicClass_SearchForRegister', 'IsSelected', 'Chọn', 50, 1, 1, 1, 0, ''),
  ('SIM_RegisterLogicClass_SearchForRegister', 'StudentCode', 'Mã SV', 100, 0, 1, 2, 0, ''),
  ('SIM_RegisterLogicClass_SearchForRegister', 'StudentFirstName', 'Họ đệm', 150, 0, 1, 3, 0, ''),
  ('SIM_RegisterLogicClass_SearchForRegister', 'StudentLastName', 'Tên', 80, 0, 1, 4, 0, ''),
  ('SIM_RegisterLogicClass_SearchForRegister', 'GenderText', 'Giới tính', 60, 0, 1, 5, 0, ''),
  ('SIM_RegisterLogicClass_SearchForRegister', 'BirthDateText', 'Ngày sinh', 90, 0, 1, 6, 0, ''),
  ('SIM_RegisterLogicClass_SearchForRegister', 'ClassOfStudent', 'Lớp', 90, 0, 1, 7, 0, ''),
  ('SIM_RegisterLogicClass_SearchForRegister', 'LogicClassID', 'Lớp ảo', 90, 0, 1, 8, 0, ''),
  ('SIM_RegisterLogicClass_SearchForRegister', 'GroupSmallClassRegister', 'Nhóm', 60, 1, 1, 9, 0, ''),
  ('SIM_Class_SearchLogicClass', 'IsSelected', 'Chọn', 50, 1, 1, 1, 0, ''),
  ('SIM_Class_SearchLogicClass', 'ClassID', 'Mã lớp', 90, 0, 1, 2, 0, ''),
  ('SIM_Class_SearchLogicClass', 'ClassName', 'Tên lớp', 180, 0, 1, 3, 0, ''),
  ('SIM_Class_SearchLogicClass', 'StudentCount', 'Sĩ số', 60, 0, 1, 4, 0, '');

-- ---------------------------------------------------------------- ExamManager
-- Grid columns of the exam screens: an original exam's questions, an exam schema's parts and
-- their lore matrix entries, and the test schedules with the exams given to them.
DELETE FROM SYS_GridColumn WHERE QueryName IN ('EXM_ExamDetail_Search', 'EXM_ExamSchemaDetail_Search', 'EXM_ExamSchemaDetail_LoreMatrix_Search', 'EXM_TestSchedule_List_ForShared', 'EXM_Exam_List_ForShared', 'EXM_SameExam_List_ForShared');
INSERT INTO SYS_GridColumn (QueryName, FieldName, Caption, Width, Editable, Visible, VisibleIndex, HAlignment, FormatString) VALUES
  ('EXM_ExamDetail_Search', 'OrderIndex', 'STT', 50, 1, 1, 1, 0, ''),
  ('EXM_ExamDetail_Search', 'QuestionCode', 'Mã câu hỏi', 100, 0, 1, 2, 0, ''),
  ('EXM_ExamDetail_Search', 'QuestionName', 'Tên câu hỏi', 250, 0, 1, 3, 0, ''),
  ('EXM_ExamDetail_Search', 'QuestionTypeName', 'Loại câu hỏi', 120, 0, 1, 4, 0, ''),
  ('EXM_ExamDetail_Search', 'QuestionGroupName', 'Nhóm câu hỏi', 120, 0, 1, 5, 0, ''),
  ('EXM_ExamDetail_Search', 'QuestionLevelName', 'Mức độ', 100, 0, 1, 6, 0, ''),
  ('EXM_ExamDetail_Search', 'ExamSchemaDetailID', 'Phần của cấu trúc', 150, 1, 1, 7, 0, ''),
  ('EXM_ExamDetail_Search', 'Mark', 'Điểm', 70, 1, 1, 8, 0, '#,##0.00'),
  ('EXM_ExamSchemaDetail_Search', 'OrderIndex', 'STT', 50, 1, 1, 1, 0, ''),
  ('EXM_ExamSchemaDetail_Search', 'ExamSchemaDetailName', 'Tên phần', 200, 1, 1, 2, 0, ''),
  ('EXM_ExamSchemaDetail_Search', 'QuestionBankID', 'Ngân hàng câu hỏi', 180, 1, 1, 3, 0, ''),
  ('EXM_ExamSchemaDetail_Search', 'QuestionCount', 'Số câu', 70, 1, 1, 4, 0, ''),
  ('EXM_ExamSchemaDetail_Search', 'RatingMarkID', 'Thang điểm', 120, 1, 1, 5, 0, ''),
  ('EXM_ExamSchemaDetail_Search', 'IsChangePositionQuestion', 'Đảo câu', 70, 1, 1, 6, 0, ''),
  ('EXM_ExamSchemaDetail_LoreMatrix_Search', 'LoreMatrixName', 'Ma trận tri thức', 350, 0, 1, 1, 0, ''),
  ('EXM_TestSchedule_List_ForShared', 'Week', 'Tuần', 50, 0, 1, 1, 0, ''),
  ('EXM_TestSchedule_List_ForShared', 'Date', 'Ngày thi', 90, 0, 1, 2, 0, 'dd/MM/yyyy'),
  ('EXM_TestSchedule_List_ForShared', 'TestSessionID', 'Ca thi', 80, 0, 1, 3, 0, ''),
  ('EXM_TestSchedule_List_ForShared', 'RoomID', 'Phòng', 80, 0, 1, 4, 0, ''),
  ('EXM_TestSchedule_List_ForShared', 'TeacherID1', 'Giám thị 1', 120, 0, 1, 5, 0, ''),
  ('EXM_TestSchedule_List_ForShared', 'RoomID2', 'Phòng 2', 80, 0, 1, 6, 0, ''),
  ('EXM_TestSchedule_List_ForShared', 'TeacherID2', 'Giám thị 2', 120, 0, 1, 7, 0, ''),
  ('EXM_TestSchedule_List_ForShared', 'IsPractice', 'Thực hành', 70, 0, 1, 8, 0, ''),
  ('EXM_Exam_List_ForShared', 'ExamCode', 'Mã đề gốc', 100, 0, 1, 1, 0, ''),
  ('EXM_Exam_List_ForShared', 'ExamName', 'Tên đề gốc', 220, 0, 1, 2, 0, ''),
  ('EXM_SameExam_List_ForShared', 'SameExamCode', 'Mã đề tương đương', 120, 0, 1, 1, 0, ''),
  ('EXM_SameExam_List_ForShared', 'ExamCode', 'Mã đề gốc', 100, 0, 1, 2, 0, '');

-- ---------------------------------------------------------------- StudentManager (student side)
-- Grid columns of the student screens (frmStudent: SIM_Student; frmStandardOutput:
-- SIM_StandardOutputStudents; frmStudentSkills: SIM_StudentSkills; frmSanctionStatistic: SIM_Sanction;
-- frmBaoCaoThongKeHocSinh: its two statistics; frmStudentInfor: SIM_SearchSummaryEthicMark).
DELETE FROM SYS_GridColumn WHERE QueryName IN ('SIM_Student', 'SIM_StandardOutputStudents', 'SIM_StudentSkills', 'SIM_Sanction',
  'SIM_Student_ThongKeHocVien_TheoNghe', 'SIM_Student_ThongKeHocVien_TheoNghe_HocPhi_TrinhDo', 'SIM_SearchSummaryEthicMark');
INSERT INTO SYS_GridColumn (QueryName, FieldName, Caption, Width, Editable, Visible, VisibleIndex, HAlignment, FormatString) VALUES
  ('SIM_Student', 'IsSelected', 'Chọn', 45, 1, 1, 1, 0, ''),
  ('SIM_Student', 'StudentCode', 'Mã sinh viên', 100, 0, 1, 2, 0, ''),
  ('SIM_Student', 'StudentFirstName', 'Họ đệm', 140, 0, 1, 3, 0, ''),
  ('SIM_Student', 'StudentLastName', 'Tên', 70, 0, 1, 4, 0, ''),
  ('SIM_Student', 'BirthDateText', 'Ngày sinh', 80, 0, 1, 5, 0, ''),
  ('SIM_Student', 'Gender', 'Nam', 45, 0, 1, 6, 0, ''),
  ('SIM_Student', 'ClassID', 'Mã lớp', 90, 0, 1, 7, 0, ''),
  ('SIM_Student', 'ClassName', 'Tên lớp', 160, 0, 1, 8, 0, ''),
  ('SIM_Student', 'Tel', 'Điện thoại', 90, 0, 1, 9, 0, ''),
  ('SIM_Student', 'LiveAddress', 'Địa chỉ', 200, 0, 1, 10, 0, ''),
  ('SIM_Student', 'Status', 'Trạng thái', 70, 0, 1, 11, 0, ''),
  ('SIM_Student', 'GroupSmallClassRegister', 'Nhóm lớp', 70, 1, 1, 12, 0, ''),
  ('SIM_StandardOutputStudents', 'StudentCode', 'Mã sinh viên', 100, 0, 1, 1, 0, ''),
  ('SIM_StandardOutputStudents', 'StudentFirstName', 'Họ đệm', 140, 0, 1, 2, 0, ''),
  ('SIM_StandardOutputStudents', 'StudentLastName', 'Tên', 70, 0, 1, 3, 0, ''),
  ('SIM_StandardOutputStudents', 'ClassID', 'Mã lớp', 90, 0, 1, 4, 0, ''),
  ('SIM_StandardOutputStudents', 'IsForeignLanguage', 'Ngoại ngữ', 75, 1, 1, 5, 0, ''),
  ('SIM_StandardOutputStudents', 'IsInformaticsCertificate', 'Tin học', 75, 1, 1, 6, 0, ''),
  ('SIM_StandardOutputStudents', 'IsLifeSkills', 'Kỹ năng sống', 85, 1, 1, 7, 0, ''),
  ('SIM_StandardOutputStudents', 'IsCultural', 'Văn hóa', 75, 1, 1, 8, 0, ''),
  ('SIM_StandardOutputStudents', 'IsPT', 'Thể chất', 75, 1, 1, 9, 0, ''),
  ('SIM_StandardOutputStudents', 'Note', 'Ghi chú', 200, 1, 1, 10, 0, ''),
  ('SIM_StudentSkills', 'StudentCode', 'Mã sinh viên', 100, 0, 1, 1, 0, ''),
  ('SIM_StudentSkills', 'StudentFirstName', 'Họ đệm', 140, 0, 1, 2, 0, ''),
  ('SIM_StudentSkills', 'StudentLastName', 'Tên', 70, 0, 1, 3, 0, ''),
  ('SIM_StudentSkills', 'ClassID', 'Mã lớp', 90, 0, 1, 4, 0, ''),
  ('SIM_StudentSkills', 'IsExertion', 'Cần cù', 75, 1, 1, 5, 0, ''),
  ('SIM_StudentSkills', 'IsSharp', 'Nhanh nhẹn', 75, 1, 1, 6, 0, ''),
  ('SIM_StudentSkills', 'IsReady', 'Sẵn sàng', 75, 1, 1, 7, 0, '');
INSERT INTO SYS_GridColumn (QueryName, FieldName, Caption, Width, Editable, Visible, VisibleIndex, HAlignment, FormatString) VALUES
  ('SIM_Sanction', 'StudentCode', 'Mã sinh viên', 100, 0, 1, 1, 0, ''),
  ('SIM_Sanction', 'FullName', 'Họ tên', 180, 0, 1, 2, 0, ''),
  ('SIM_Sanction', 'ClassID', 'Lớp', 90, 0, 1, 3, 0, ''),
  ('SIM_Sanction', 'DecisionNo', 'Số quyết định', 100, 0, 1, 4, 0, ''),
  ('SIM_Sanction', 'Signingdate', 'Ngày ký', 85, 0, 1, 5, 0, 'dd/MM/yyyy'),
  ('SIM_Sanction', 'SanctionFormName', 'Hình thức', 140, 0, 1, 6, 0, ''),
  ('SIM_Sanction', 'Reason', 'Lý do', 200, 0, 1, 7, 0, ''),
  ('SIM_Sanction', 'IsSuspended', 'Đình chỉ', 60, 0, 1, 8, 0, ''),
  ('SIM_Sanction', 'IsActived', 'Hiệu lực', 60, 0, 1, 9, 0, ''),
  ('SIM_Student_ThongKeHocVien_TheoNghe', 'BranchName', 'Nghề', 220, 0, 1, 1, 0, ''),
  ('SIM_Student_ThongKeHocVien_TheoNghe', 'TongSo', 'Tổng số', 70, 0, 1, 2, 0, ''),
  ('SIM_Student_ThongKeHocVien_TheoNghe', 'TuyenMoi', 'Tuyển mới', 70, 0, 1, 3, 0, ''),
  ('SIM_Student_ThongKeHocVien_TheoNghe', 'TotNghiep', 'Tốt nghiệp', 70, 0, 1, 4, 0, ''),
  ('SIM_Student_ThongKeHocVien_TheoNghe', 'Nu', 'Nữ', 60, 0, 1, 5, 0, ''),
  ('SIM_Student_ThongKeHocVien_TheoNghe', 'DanTocThieuSo', 'Dân tộc thiểu số', 100, 0, 1, 6, 0, ''),
  ('SIM_Student_ThongKeHocVien_TheoNghe', 'NguoiNongThon', 'Người nông thôn', 100, 0, 1, 7, 0, ''),
  ('SIM_Student_ThongKeHocVien_TheoNghe_HocPhi_TrinhDo', 'BranchName', 'Nghề', 220, 0, 1, 1, 0, ''),
  ('SIM_Student_ThongKeHocVien_TheoNghe_HocPhi_TrinhDo', 'TongSo', 'Tổng số', 70, 0, 1, 2, 0, ''),
  ('SIM_Student_ThongKeHocVien_TheoNghe_HocPhi_TrinhDo', 'TongSo_DongTien', 'Đã đóng tiền', 90, 0, 1, 3, 0, ''),
  ('SIM_Student_ThongKeHocVien_TheoNghe_HocPhi_TrinhDo', 'TongSo_SoCap', 'Sơ cấp', 70, 0, 1, 4, 0, ''),
  ('SIM_Student_ThongKeHocVien_TheoNghe_HocPhi_TrinhDo', 'TongSo_TrenSoCap', 'Trên sơ cấp', 80, 0, 1, 5, 0, ''),
  ('SIM_SearchSummaryEthicMark', 'YearName', 'Năm học', 100, 0, 1, 1, 0, ''),
  ('SIM_SearchSummaryEthicMark', 'EthicMark1', 'Điểm HK1', 70, 0, 1, 2, 0, ''),
  ('SIM_SearchSummaryEthicMark', 'EthicLevel1', 'Xếp loại HK1', 80, 0, 1, 3, 0, ''),
  ('SIM_SearchSummaryEthicMark', 'EthicMark2', 'Điểm HK2', 70, 0, 1, 4, 0, ''),
  ('SIM_SearchSummaryEthicMark', 'EthicLevel2', 'Xếp loại HK2', 80, 0, 1, 5, 0, ''),
  ('SIM_SearchSummaryEthicMark', 'EthicMark', 'Điểm cả năm', 80, 0, 1, 6, 0, ''),
  ('SIM_SearchSummaryEthicMark', 'EthicLevel', 'Xếp loại cả năm', 90, 0, 1, 7, 0, '');

-- ---------------------------------------------------------------- Account.Declaration
-- Grid columns of the receipt, receipt book, receipt plan and discount screens.
DELETE FROM SYS_GridColumn WHERE QueryName IN ('ACC_ReceiptDetail_Edit', 'ACC_ReceiptDetailOther_Edit', 'ACC_ReceiptDetail2_Edit', 'ACC_ReceiptDetail3_Edit', 'ACC_ReceiptDetail4_Edit', 'ACC_Receipt_SubjectMark_Edit', 'ACC_DiscountReceipt', 'ACC_StudentReceiptPlan', 'ACC_ReceiptBook');
INSERT INTO SYS_GridColumn (QueryName, FieldName, Caption, Width, Editable, Visible, VisibleIndex, HAlignment, FormatString) VALUES
  ('ACC_ReceiptDetail_Edit', 'IsSelected', 'Chọn', 50, 1, 1, 1, 0, ''),
  ('ACC_ReceiptDetail_Edit', 'ReceiptSegmentID', 'Mã khoản thu', 90, 0, 1, 2, 0, ''),
  ('ACC_ReceiptDetail_Edit', 'ReceiptSegmentName', 'Khoản thu', 200, 0, 1, 3, 0, ''),
  ('ACC_ReceiptDetail_Edit', 'PlanMoney', 'Đơn giá', 90, 1, 1, 4, 0, '#,###'),
  ('ACC_ReceiptDetail_Edit', 'SubjectCount', 'Số lượng', 60, 1, 1, 5, 0, ''),
  ('ACC_ReceiptDetail_Edit', 'DiscountPercent', '% miễn giảm', 80, 1, 1, 6, 0, '#,##0.##'),
  ('ACC_ReceiptDetail_Edit', 'DiscountMoney', 'Tiền miễn giảm', 90, 1, 1, 7, 0, '#,###'),
  ('ACC_ReceiptDetail_Edit', 'TotalMoney', 'Phải thu', 90, 0, 1, 8, 0, '#,###'),
  ('ACC_ReceiptDetail_Edit', 'TotalMoneyReceptOther', 'Đã thu', 90, 0, 1, 9, 0, '#,###'),
  ('ACC_ReceiptDetail_Edit', 'RemainMoney', 'Còn nợ', 90, 0, 1, 10, 0, '#,###'),
  ('ACC_ReceiptDetail_Edit', 'Money', 'Số tiền thu', 90, 1, 1, 11, 0, '#,###'),
  ('ACC_ReceiptDetailOther_Edit', 'IsSelected', 'Chọn', 50, 1, 1, 1, 0, ''),
  ('ACC_ReceiptDetailOther_Edit', 'ReceiptSegmentID', 'Mã khoản thu', 90, 0, 1, 2, 0, ''),
  ('ACC_ReceiptDetailOther_Edit', 'ReceiptSegmentName', 'Khoản thu', 250, 0, 1, 3, 0, ''),
  ('ACC_ReceiptDetailOther_Edit', 'PlanMoney', 'Đơn giá', 90, 0, 1, 4, 0, '#,###'),
  ('ACC_ReceiptDetailOther_Edit', 'Money', 'Số tiền thu', 100, 1, 1, 5, 0, '#,###'),
  ('ACC_ReceiptDetail2_Edit', 'IsSelected', 'Chọn', 50, 1, 1, 1, 0, ''),
  ('ACC_ReceiptDetail2_Edit', 'ReasonName', 'Môn học', 250, 0, 1, 2, 0, ''),
  ('ACC_ReceiptDetail2_Edit', 'TotalMoney', 'Phải thu', 90, 0, 1, 3, 0, '#,###'),
  ('ACC_ReceiptDetail2_Edit', 'TotalMoneyReceptOther', 'Đã thu', 90, 0, 1, 4, 0, '#,###'),
  ('ACC_ReceiptDetail2_Edit', 'RemainMoney', 'Còn nợ', 90, 0, 1, 5, 0, '#,###'),
  ('ACC_ReceiptDetail2_Edit', 'Money', 'Số tiền thu', 90, 1, 1, 6, 0, '#,###'),
  ('ACC_ReceiptDetail3_Edit', 'IsSelected', 'Chọn', 50, 1, 1, 1, 0, ''),
  ('ACC_ReceiptDetail3_Edit', 'ReasonName', 'Nội dung', 250, 0, 1, 2, 0, ''),
  ('ACC_ReceiptDetail3_Edit', 'TotalMoney', 'Phải thu', 90, 0, 1, 3, 0, '#,###'),
  ('ACC_ReceiptDetail3_Edit', 'TotalMoneyReceptOther', 'Đã thu', 90, 0, 1, 4, 0, '#,###'),
  ('ACC_ReceiptDetail3_Edit', 'RemainMoney', 'Còn nợ', 90, 0, 1, 5, 0, '#,###'),
  ('ACC_ReceiptDetail3_Edit', 'Money', 'Số tiền thu', 90, 1, 1, 6, 0, '#,###'),
  ('ACC_ReceiptDetail4_Edit', 'IsSelected', 'Chọn', 50, 1, 1, 1, 0, ''),
  ('ACC_ReceiptDetail4_Edit', 'ReasonName', 'Nội dung', 250, 0, 1, 2, 0, ''),
  ('ACC_ReceiptDetail4_Edit', 'TotalMoney', 'Phải thu', 90, 0, 1, 3, 0, '#,###'),
  ('ACC_ReceiptDetail4_Edit', 'TotalMoneyReceptOther', 'Đã thu', 90, 0, 1, 4, 0, '#,###'),
  ('ACC_ReceiptDetail4_Edit', 'RemainMoney', 'Còn nợ', 90, 0, 1, 5, 0, '#,###'),
  ('ACC_ReceiptDetail4_Edit', 'Money', 'Số tiền thu', 90, 1, 1, 6, 0, '#,###'),
  ('ACC_Receipt_SubjectMark_Edit', 'IsSelected', 'Chọn', 50, 1, 1, 1, 0, ''),
  ('ACC_Receipt_SubjectMark_Edit', 'ReasonName', 'Môn học', 250, 0, 1, 2, 0, ''),
  ('ACC_Receipt_SubjectMark_Edit', 'TotalMoney', 'Phải thu', 90, 0, 1, 3, 0, '#,###'),
  ('ACC_Receipt_SubjectMark_Edit', 'TotalMoneyReceptOther', 'Đã thu', 90, 0, 1, 4, 0, '#,###'),
  ('ACC_Receipt_SubjectMark_Edit', 'RemainMoney', 'Còn nợ', 90, 0, 1, 5, 0, '#,###'),
  ('ACC_Receipt_SubjectMark_Edit', 'Money', 'Số tiền thu', 90, 1, 1, 6, 0, '#,###'),
  ('ACC_DiscountReceipt', 'StudentCode', 'Mã SV', 90, 0, 1, 1, 0, ''),
  ('ACC_DiscountReceipt', 'FullName', 'Họ tên', 180, 0, 1, 2, 0, ''),
  ('ACC_DiscountReceipt', 'ClassID', 'Lớp', 90, 0, 1, 3, 0, ''),
  ('ACC_DiscountReceipt', 'Money', 'Đơn giá', 90, 0, 1, 4, 0, '#,###'),
  ('ACC_DiscountReceipt', 'SubjectCount', 'Số lượng', 60, 0, 1, 5, 0, ''),
  ('ACC_DiscountReceipt', 'DiscountPercent', '% miễn giảm', 80, 1, 1, 6, 0, '#,##0.##'),
  ('ACC_DiscountReceipt', 'DiscountMoney', 'Tiền miễn giảm', 90, 1, 1, 7, 0, '#,###'),
  ('ACC_DiscountReceipt', 'TotalMoney', 'Phải thu', 90, 0, 1, 8, 0, '#,###'),
  ('ACC_DiscountReceipt', 'Description', 'Ghi chú', 150, 1, 1, 9, 0, ''),
  ('ACC_StudentReceiptPlan', 'StudentCode', 'Mã SV', 90, 0, 1, 1, 0, ''),
  ('ACC_StudentReceiptPlan', 'FullName', 'Họ tên', 180, 0, 1, 2, 0, ''),
  ('ACC_StudentReceiptPlan', 'ClassID', 'Lớp', 90, 0, 1, 3, 0, ''),
  ('ACC_StudentReceiptPlan', 'Money', 'Đơn giá', 90, 1, 1, 4, 0, '#,###'),
  ('ACC_StudentReceiptPlan', 'SubjectCount', 'Số lượng', 60, 1, 1, 5, 0, ''),
  ('ACC_StudentReceiptPlan', 'DiscountPercent', '% miễn giảm', 80, 1, 1, 6, 0, '#,##0.##'),
  ('ACC_StudentReceiptPlan', 'DiscountMoney', 'Tiền miễn giảm', 90, 1, 1, 7, 0, '#,###'),
  ('ACC_StudentReceiptPlan', 'TotalMoney', 'Phải thu', 90, 0, 1, 8, 0, '#,###'),
  ('ACC_StudentReceiptPlan', 'Description', 'Ghi chú', 150, 1, 1, 9, 0, ''),
  ('ACC_ReceiptBook', 'Order', 'STT', 40, 0, 1, 0, 0, ''),
  ('ACC_ReceiptBook', 'ReceiptBookCode', 'Mã quyển', 100, 0, 1, 1, 0, ''),
  ('ACC_ReceiptBook', 'ReceiptBookCode2', 'Ký hiệu', 100, 0, 1, 2, 0, ''),
  ('ACC_ReceiptBook', 'StartReceiptNo', 'Số bắt đầu', 90, 0, 1, 3, 0, ''),
  ('ACC_ReceiptBook', 'TotalReceiptNo', 'Số liên', 80, 0, 1, 4, 0, ''),
  ('ACC_ReceiptBook', 'YearID', 'Năm', 60, 0, 1, 5, 0, ''),
  ('ACC_ReceiptBook', 'IsActived', 'Đang dùng', 70, 0, 1, 6, 0, ''),
  ('ACC_ReceiptBook', 'Description', 'Ghi chú', 200, 0, 1, 7, 0, '');

-- ---------------------------------------------------------------- ExamManager other exam screens
-- Grid columns of frmSameExam (the original exams ticked to make equivalents of: EXM_ExamList)
-- and of the statistics of original and equivalent exams taken or not yet taken.
DELETE FROM SYS_GridColumn WHERE QueryName IN ('EXM_ExamList', 'EXM_Exam_DSDeGocChuaThi', 'EXM_Exam_DSDeGocDaThi', 'EXM_Exam_DSDeThiTTChuaThi');
INSERT INTO SYS_GridColumn (QueryName, FieldName, Caption, Width, Editable, Visible, VisibleIndex, HAlignment, FormatString) VALUES
  ('EXM_ExamList', 'IsSelected', 'Chọn', 50, 1, 1, 1, 0, ''),
  ('EXM_ExamList', 'ExamCode', 'Mã đề gốc', 100, 0, 1, 2, 0, ''),
  ('EXM_ExamList', 'ExamName', 'Tên đề gốc', 250, 0, 1, 3, 0, ''),
  ('EXM_ExamList', 'Description', 'Ghi chú', 200, 0, 1, 4, 0, ''),
  ('EXM_ExamList', 'IsReviewed', 'Đã duyệt', 70, 0, 1, 5, 0, ''),
  ('EXM_Exam_DSDeGocChuaThi', 'ExamCode', 'Mã đề gốc', 100, 0, 1, 1, 0, ''),
  ('EXM_Exam_DSDeGocChuaThi', 'ExamName', 'Tên đề gốc', 220, 0, 1, 2, 0, ''),
  ('EXM_Exam_DSDeGocChuaThi', 'ExamSchemaName', 'Cấu trúc đề', 150, 0, 1, 3, 0, ''),
  ('EXM_Exam_DSDeGocChuaThi', 'SubjectName', 'Môn học', 150, 0, 1, 4, 0, ''),
  ('EXM_Exam_DSDeGocChuaThi', 'SameExamCount', 'Số đề tương đương', 110, 0, 1, 5, 0, ''),
  ('EXM_Exam_DSDeGocChuaThi', 'CreatedDate', 'Ngày tạo', 90, 0, 1, 6, 0, 'dd/MM/yyyy'),
  ('EXM_Exam_DSDeGocDaThi', 'ExamCode', 'Mã đề gốc', 100, 0, 1, 1, 0, ''),
  ('EXM_Exam_DSDeGocDaThi', 'ExamName', 'Tên đề gốc', 220, 0, 1, 2, 0, ''),
  ('EXM_Exam_DSDeGocDaThi', 'ExamSchemaName', 'Cấu trúc đề', 150, 0, 1, 3, 0, ''),
  ('EXM_Exam_DSDeGocDaThi', 'SubjectName', 'Môn học', 150, 0, 1, 4, 0, ''),
  ('EXM_Exam_DSDeGocDaThi', 'SameExamCount', 'Số đề tương đương', 110, 0, 1, 5, 0, ''),
  ('EXM_Exam_DSDeGocDaThi', 'DoneExamCount', 'Số bài đã thi', 90, 0, 1, 6, 0, ''),
  ('EXM_Exam_DSDeGocDaThi', 'LastTestDate', 'Ngày thi gần nhất', 110, 0, 1, 7, 0, 'dd/MM/yyyy'),
  ('EXM_Exam_DSDeThiTTChuaThi', 'SameExamCode', 'Mã đề tương đương', 120, 0, 1, 1, 0, ''),
  ('EXM_Exam_DSDeThiTTChuaThi', 'ExamCode', 'Mã đề gốc', 100, 0, 1, 2, 0, ''),
  ('EXM_Exam_DSDeThiTTChuaThi', 'ExamName', 'Tên đề gốc', 220, 0, 1, 3, 0, ''),
  ('EXM_Exam_DSDeThiTTChuaThi', 'QuestionCount', 'Số câu', 70, 0, 1, 4, 0, ''),
  ('EXM_Exam_DSDeThiTTChuaThi', 'CreatedDate', 'Ngày tạo', 90, 0, 1, 5, 0, 'dd/MM/yyyy');
-- ---------------------------------------------------------------- StudentManager (frmStudentEdit, frmReviewStudentList)
-- Grid columns of Hồ sơ học viên's list (SIM_Student_All) and of the review list (SIM_Student_SearchForReview).
DELETE FROM SYS_GridColumn WHERE QueryName IN ('SIM_Student_All', 'SIM_Student_SearchForReview');
INSERT INTO SYS_GridColumn (QueryName, FieldName, Caption, Width, Editable, Visible, VisibleIndex, HAlignment, FormatString) VALUES
  ('SIM_Student_All', 'IsSelected', 'Chọn', 45, 1, 1, 1, 0, ''),
  ('SIM_Student_All', 'Order', 'STT', 40, 0, 1, 2, 0, ''),
  ('SIM_Student_All', 'StudentCode', 'Mã học viên', 100, 0, 1, 3, 0, ''),
  ('SIM_Student_All', 'StudentFirstName', 'Họ đệm', 130, 0, 1, 4, 0, ''),
  ('SIM_Student_All', 'StudentLastName', 'Tên', 60, 0, 1, 5, 0, ''),
  ('SIM_Student_All', 'BirthDateText', 'Ngày sinh', 80, 0, 1, 6, 0, ''),
  ('SIM_Student_All', 'PersonID', 'Số CMND', 100, 0, 1, 7, 0, ''),
  ('SIM_Student_All', 'ClassName', 'Lớp', 140, 0, 1, 8, 0, ''),
  ('SIM_Student_All', 'GCNKNCM', 'GCNKNCM/CCCM', 100, 0, 1, 9, 0, ''),
  ('SIM_Student_All', 'Rank', 'Chức danh', 100, 0, 1, 10, 0, ''),
  ('SIM_Student_All', 'LenWorking', 'Thời gian đảm nhiệm', 80, 0, 1, 11, 0, ''),
  ('SIM_Student_All', 'PublicServiceCode', 'Mã dịch vụ công', 100, 0, 1, 12, 0, ''),
  ('SIM_Student_All', 'Status', 'Trạng thái', 70, 0, 1, 13, 0, ''),
  ('SIM_Student_SearchForReview', 'StudentCode', 'Mã học viên', 100, 0, 1, 1, 0, ''),
  ('SIM_Student_SearchForReview', 'FullName', 'Họ tên', 170, 0, 1, 2, 0, ''),
  ('SIM_Student_SearchForReview', 'ClassName', 'Lớp', 130, 0, 1, 3, 0, ''),
  ('SIM_Student_SearchForReview', 'GCNKNCM', 'GCNKNCM/CCCM', 100, 0, 1, 4, 0, ''),
  ('SIM_Student_SearchForReview', 'Yearsold', 'Tuổi', 50, 0, 1, 5, 0, ''),
  ('SIM_Student_SearchForReview', 'LenWorking', 'Thâm niên (tháng)', 90, 0, 1, 6, 0, ''),
  ('SIM_Student_SearchForReview', 'Passed', 'Đạt', 45, 1, 1, 7, 0, ''),
  ('SIM_Student_SearchForReview', 'ResultReviewLearning', 'Kết quả xét', 200, 0, 1, 8, 0, '');
-- ---------------------------------------------------------------- FamManager
-- Grid columns of frmDeviceDetail's tree of a device and its parts (FAM_DeviceChildrenTree).
DELETE FROM SYS_GridColumn WHERE QueryName IN ('FAM_DeviceChildrenTree');
INSERT INTO SYS_GridColumn (QueryName, FieldName, Caption, Width, Editable, Visible, VisibleIndex, HAlignment, FormatString) VALUES
  ('FAM_DeviceChildrenTree', 'DeviceCode', 'Mã tài sản', 120, 0, 1, 1, 0, ''),
  ('FAM_DeviceChildrenTree', 'DeviceName', 'Tên tài sản', 220, 0, 1, 2, 0, ''),
  ('FAM_DeviceChildrenTree', 'TechInfo', 'Đặc tính kỹ thuật', 200, 0, 1, 3, 0, ''),
  ('FAM_DeviceChildrenTree', 'UnitName', 'Đơn vị tính', 80, 0, 1, 4, 0, ''),
  ('FAM_DeviceChildrenTree', 'Quantity', 'Số lượng', 70, 0, 1, 5, 3, '#,##0'),
  ('FAM_DeviceChildrenTree', 'Price', 'Giá mua', 100, 0, 1, 6, 3, '#,##0'),
  ('FAM_DeviceChildrenTree', 'DeviceStatusName', 'Trạng thái', 100, 0, 1, 7, 0, ''),
  ('FAM_DeviceChildrenTree', 'UsingRoomID', 'Địa điểm', 90, 0, 1, 8, 0, '');
-- ---------------------------------------------------------------- ValneFen
-- Grid columns of Hồ sơ nhân sự's tabs (frmEmployeeDetail): training, tasks, sanctions, rewards,
-- relatives, contracts (Quá trình lương) and attached files.
DELETE FROM SYS_GridColumn WHERE QueryName IN ('HRS_EmployeeDetail_Training', 'HRS_EmployeeDetail_Task', 'HRS_EmployeeDetail_Sanction', 'HRS_EmployeeDetail_Reward', 'HRS_EmployeeDetail_PersonalRelation', 'HRS_EmployeeDetail_Contract', 'HRS_EmployeeDetail_EmployeeFile');
INSERT INTO SYS_GridColumn (QueryName, FieldName, Caption, Width, Editable, Visible, VisibleIndex, HAlignment, FormatString) VALUES
  ('HRS_EmployeeDetail_Training', 'DecidedNo', 'Số quyết định', 100, 0, 1, 1, 0, ''),
  ('HRS_EmployeeDetail_Training', 'DecidedDate', 'Ngày quyết định', 90, 0, 1, 2, 0, 'dd/MM/yyyy'),
  ('HRS_EmployeeDetail_Training', 'TrainingFromYear', 'Từ năm', 60, 0, 1, 3, 0, ''),
  ('HRS_EmployeeDetail_Training', 'TrainingToYear', 'Đến năm', 60, 0, 1, 4, 0, ''),
  ('HRS_EmployeeDetail_Training', 'TrainingFrom', 'Từ ngày', 80, 0, 1, 5, 0, 'dd/MM/yyyy'),
  ('HRS_EmployeeDetail_Training', 'TrainingTo', 'Đến ngày', 80, 0, 1, 6, 0, 'dd/MM/yyyy'),
  ('HRS_EmployeeDetail_Training', 'TrainingSchool', 'Nơi đào tạo', 150, 0, 1, 7, 0, ''),
  ('HRS_EmployeeDetail_Training', 'TrainingContent', 'Nội dung', 200, 0, 1, 8, 0, ''),
  ('HRS_EmployeeDetail_Training', 'TrainingLen', 'Thời gian', 80, 0, 1, 9, 0, ''),
  ('HRS_EmployeeDetail_Training', 'Fee', 'Kinh phí', 90, 0, 1, 10, 0, '#,##0'),
  ('HRS_EmployeeDetail_Training', 'IsSigned', 'Đã ký', 50, 0, 1, 11, 0, ''),
  ('HRS_EmployeeDetail_Task', 'DecidedNo', 'Số quyết định', 100, 0, 1, 1, 0, ''),
  ('HRS_EmployeeDetail_Task', 'DecidedDate', 'Ngày quyết định', 90, 0, 1, 2, 0, 'dd/MM/yyyy'),
  ('HRS_EmployeeDetail_Task', 'TaskFrom', 'Từ ngày', 80, 0, 1, 3, 0, 'dd/MM/yyyy'),
  ('HRS_EmployeeDetail_Task', 'TaskTo', 'Đến ngày', 80, 0, 1, 4, 0, 'dd/MM/yyyy'),
  ('HRS_EmployeeDetail_Task', 'Work', 'Công việc', 200, 0, 1, 5, 0, ''),
  ('HRS_EmployeeDetail_Task', 'ToOfficeName', 'Đơn vị đến', 150, 0, 1, 6, 0, ''),
  ('HRS_EmployeeDetail_Task', 'ToDepartmentName', 'Phòng ban đến', 150, 0, 1, 7, 0, ''),
  ('HRS_EmployeeDetail_Task', 'DecidedFullName', 'Người quyết định', 130, 0, 1, 8, 0, ''),
  ('HRS_EmployeeDetail_Task', 'IsSigned', 'Đã ký', 50, 0, 1, 9, 0, ''),
  ('HRS_EmployeeDetail_Sanction', 'DecidedNo', 'Số quyết định', 100, 0, 1, 1, 0, ''),
  ('HRS_EmployeeDetail_Sanction', 'DecidedDate', 'Ngày quyết định', 90, 0, 1, 2, 0, 'dd/MM/yyyy'),
  ('HRS_EmployeeDetail_Sanction', 'ViolateDate', 'Ngày vi phạm', 90, 0, 1, 3, 0, 'dd/MM/yyyy'),
  ('HRS_EmployeeDetail_Sanction', 'SanctionContent', 'Nội dung', 200, 0, 1, 4, 0, ''),
  ('HRS_EmployeeDetail_Sanction', 'SanctionMoney', 'Số tiền', 90, 0, 1, 5, 0, '#,##0'),
  ('HRS_EmployeeDetail_Sanction', 'EffectDate', 'Ngày hiệu lực', 90, 0, 1, 6, 0, 'dd/MM/yyyy'),
  ('HRS_EmployeeDetail_Sanction', 'ExpiredDate', 'Ngày hết hạn', 90, 0, 1, 7, 0, 'dd/MM/yyyy'),
  ('HRS_EmployeeDetail_Sanction', 'DecidedFullName', 'Người quyết định', 130, 0, 1, 8, 0, ''),
  ('HRS_EmployeeDetail_Sanction', 'IsSigned', 'Đã ký', 50, 0, 1, 9, 0, ''),
  ('HRS_EmployeeDetail_Reward', 'DecidedNo', 'Số quyết định', 100, 0, 1, 1, 0, ''),
  ('HRS_EmployeeDetail_Reward', 'DecidedDate', 'Ngày quyết định', 90, 0, 1, 2, 0, 'dd/MM/yyyy'),
  ('HRS_EmployeeDetail_Reward', 'RewardContent', 'Nội dung', 200, 0, 1, 3, 0, ''),
  ('HRS_EmployeeDetail_Reward', 'RewardMoney', 'Số tiền', 90, 0, 1, 4, 0, '#,##0'),
  ('HRS_EmployeeDetail_Reward', 'EffectDate', 'Ngày hiệu lực', 90, 0, 1, 5, 0, 'dd/MM/yyyy'),
  ('HRS_EmployeeDetail_Reward', 'DecidedFullName', 'Người quyết định', 130, 0, 1, 6, 0, ''),
  ('HRS_EmployeeDetail_Reward', 'IsSigned', 'Đã ký', 50, 0, 1, 7, 0, ''),
  ('HRS_EmployeeDetail_PersonalRelation', 'FullName', 'Họ tên', 160, 0, 1, 1, 0, ''),
  ('HRS_EmployeeDetail_PersonalRelation', 'BirthDateText', 'Ngày sinh', 80, 0, 1, 2, 0, ''),
  ('HRS_EmployeeDetail_PersonalRelation', 'PersonID', 'CMND', 100, 0, 1, 3, 0, ''),
  ('HRS_EmployeeDetail_PersonalRelation', 'Job', 'Nghề nghiệp', 130, 0, 1, 4, 0, ''),
  ('HRS_EmployeeDetail_PersonalRelation', 'Address', 'Địa chỉ', 200, 0, 1, 5, 0, ''),
  ('HRS_EmployeeDetail_PersonalRelation', 'Tel', 'Điện thoại', 100, 0, 1, 6, 0, ''),
  ('HRS_EmployeeDetail_PersonalRelation', 'DeductTax', 'Giảm trừ thuế', 90, 0, 1, 7, 0, '#,##0'),
  ('HRS_EmployeeDetail_Contract', 'ContractNo', 'Số quyết định', 100, 0, 1, 1, 0, ''),
  ('HRS_EmployeeDetail_Contract', 'ContractDate', 'Ngày quyết định', 90, 0, 1, 2, 0, 'dd/MM/yyyy'),
  ('HRS_EmployeeDetail_Contract', 'ExpiredDate', 'Ngày hết hạn', 90, 0, 1, 3, 0, 'dd/MM/yyyy'),
  ('HRS_EmployeeDetail_Contract', 'SalaryLevel', 'Bậc', 50, 0, 1, 4, 0, ''),
  ('HRS_EmployeeDetail_Contract', 'SalaryRatio', 'Hệ số', 60, 0, 1, 5, 0, '#,##0.00'),
  ('HRS_EmployeeDetail_Contract', 'Salary', 'Đơn vị lương', 100, 0, 1, 6, 0, '#,##0'),
  ('HRS_EmployeeDetail_Contract', 'TotalSub', 'Tổng phụ cấp', 100, 0, 1, 7, 0, '#,##0'),
  ('HRS_EmployeeDetail_Contract', 'IsActived', 'Có hiệu lực', 70, 0, 1, 8, 0, ''),
  ('HRS_EmployeeDetail_Contract', 'IsSigned', 'Đã ký', 50, 0, 1, 9, 0, ''),
  ('HRS_EmployeeDetail_EmployeeFile', 'FileName', 'Tên hồ sơ', 200, 0, 1, 1, 0, ''),
  ('HRS_EmployeeDetail_EmployeeFile', 'FilePath', 'Đường dẫn', 300, 0, 1, 2, 0, ''),
  ('HRS_EmployeeDetail_EmployeeFile', 'Description', 'Ghi chú', 200, 0, 1, 3, 0, '');
-- ---------------------------------------------------------------- SimsSystem System screens
-- Grid columns of Ngày nghỉ trong năm (frmSchoolFreeDate: SIM_SchoolFreeDate; the screen shows the
-- date as dd/MM itself).
DELETE FROM SYS_GridColumn WHERE QueryName IN ('SIM_SchoolFreeDate');
INSERT INTO SYS_GridColumn (QueryName, FieldName, Caption, Width, Editable, Visible, VisibleIndex, HAlignment, FormatString) VALUES
  ('SIM_SchoolFreeDate', 'Date', 'Ngày', 80, 0, 1, 1, 0, ''),
  ('SIM_SchoolFreeDate', 'Description', 'Mô tả', 300, 0, 1, 2, 0, '');

-- Nhập dữ liệu từ excel (frmImportData) lists the tables with "Select name From sys.tables" as
-- written: SQL Server's catalogue view, here a view of this name in MariaDB's sys schema listing the
-- tables of the session's database.
CREATE DATABASE IF NOT EXISTS sys;
CREATE OR REPLACE SQL SECURITY INVOKER VIEW sys.tables AS
  SELECT t.TABLE_NAME AS name FROM information_schema.TABLES t
  WHERE t.TABLE_SCHEMA = DATABASE() AND t.TABLE_TYPE = 'BASE TABLE';
GRANT SELECT ON sys.tables TO 'school'@'localhost';
GRANT SELECT ON sys.tables TO 'school'@'127.0.0.1';

DELIMITER $$
-- frmImportData: the columns of a table, to map the sheet's columns onto (ExcelColumnName, blank,
-- is the screen's to fill). COLUMN_DEFAULT is the default as a value: '' for none, a text default
-- without its quotes, and the current time as GETDATE(), which the screen writes into its INSERT.
CREATE OR REPLACE PROCEDURE SYS_GetColumnsOfTable(IN TableName VARCHAR(255))
BEGIN
  SELECT c.COLUMN_NAME,
    CASE WHEN c.COLUMN_DEFAULT IS NULL OR c.COLUMN_DEFAULT = 'NULL' THEN ''
         WHEN c.COLUMN_DEFAULT LIKE 'current_timestamp%' THEN 'GETDATE()'
         WHEN c.COLUMN_DEFAULT LIKE '''%''' THEN REPLACE(SUBSTRING(c.COLUMN_DEFAULT, 2, CHAR_LENGTH(c.COLUMN_DEFAULT) - 2), '''''', '''')
         ELSE c.COLUMN_DEFAULT END AS COLUMN_DEFAULT,
    c.IS_NULLABLE, c.COLUMN_COMMENT AS Description, CAST('' AS CHAR(255)) AS ExcelColumnName
  FROM information_schema.COLUMNS c
  WHERE c.TABLE_SCHEMA = DATABASE() AND c.TABLE_NAME = TableName
  ORDER BY c.ORDINAL_POSITION;
END$$
DELIMITER ;
-- ---------------------------------------------------------------- ScheduleManager test schedules
-- Grid columns of Hệ số giảng viên (frmTeachingTimeCoefficientDetail: Hệ số is edited in the grid),
-- Tổng hợp lịch học (frmTongHopLich, mẫu 1 and 2: mẫu 2 adds its week columns itself) and TKB
-- tháng của lớp (frmTongHopLichLop).
DELETE FROM SYS_GridColumn WHERE QueryName IN ('SIM_TeachingTimeCoefficient_TeachingTimeDetail', 'SIM_Schedule_TongHopLich', 'SIM_Schedule_TongHopLich_Mau2', 'SIM_Schedule_TongHopLichLop');
INSERT INTO SYS_GridColumn (QueryName, FieldName, Caption, Width, Editable, Visible, VisibleIndex, HAlignment, FormatString) VALUES
  ('SIM_TeachingTimeCoefficient_TeachingTimeDetail', 'Order', 'STT', 40, 0, 1, 1, 2, ''),
  ('SIM_TeachingTimeCoefficient_TeachingTimeDetail', 'FullName', 'Giảng viên', 160, 0, 1, 2, 0, ''),
  ('SIM_TeachingTimeCoefficient_TeachingTimeDetail', 'ClassID', 'Lớp', 80, 0, 1, 3, 0, ''),
  ('SIM_TeachingTimeCoefficient_TeachingTimeDetail', 'SubjectName', 'Môn học', 200, 0, 1, 4, 0, ''),
  ('SIM_TeachingTimeCoefficient_TeachingTimeDetail', 'SubjectKindText', 'Loại môn', 60, 0, 1, 5, 2, ''),
  ('SIM_TeachingTimeCoefficient_TeachingTimeDetail', 'TotalQuantity', 'Số tiết', 60, 0, 1, 6, 3, '#,###'),
  ('SIM_TeachingTimeCoefficient_TeachingTimeDetail', 'Coefficient', 'Hệ số', 60, 1, 1, 7, 3, '#.#'),
  ('SIM_TeachingTimeCoefficient_TeachingTimeDetail', 'RealTotalQuantity', 'Số giờ quy đổi', 90, 0, 1, 8, 3, '#,###.#'),
  ('SIM_Schedule_TongHopLich', 'Order', 'STT', 40, 0, 1, 1, 2, ''),
  ('SIM_Schedule_TongHopLich', 'ClassID', 'Lớp', 80, 0, 1, 2, 0, ''),
  ('SIM_Schedule_TongHopLich', 'SubjectName', 'Môn học', 200, 0, 1, 3, 0, ''),
  ('SIM_Schedule_TongHopLich', 'TeacherName', 'Giảng viên', 150, 0, 1, 4, 0, ''),
  ('SIM_Schedule_TongHopLich', 'PlanQuantity', 'Số tiết KH', 70, 0, 1, 5, 3, '#,##0'),
  ('SIM_Schedule_TongHopLich', 'ScheduleQuantity', 'Số tiết xếp', 70, 0, 1, 6, 3, '#,##0'),
  ('SIM_Schedule_TongHopLich', 'DoneQuantity', 'Đã dạy', 60, 0, 1, 7, 3, '#,##0'),
  ('SIM_Schedule_TongHopLich', 'FromDate', 'Từ ngày', 80, 0, 1, 8, 2, ''),
  ('SIM_Schedule_TongHopLich', 'ToDate', 'Đến ngày', 80, 0, 1, 9, 2, ''),
  ('SIM_Schedule_TongHopLich_Mau2', 'Order', 'STT', 40, 0, 1, 1, 2, ''),
  ('SIM_Schedule_TongHopLich_Mau2', 'ClassID', 'Lớp', 80, 0, 1, 2, 0, ''),
  ('SIM_Schedule_TongHopLich_Mau2', 'SubjectName', 'Môn học', 200, 0, 1, 3, 0, ''),
  ('SIM_Schedule_TongHopLich_Mau2', 'TeacherName', 'Giảng viên', 150, 0, 1, 4, 0, ''),
  ('SIM_Schedule_TongHopLich_Mau2', 'ScheduleQuantity', 'Tổng số tiết', 70, 0, 1, 5, 3, '#,##0'),
  ('SIM_Schedule_TongHopLichLop', 'DayText', 'Thứ', 60, 0, 1, 1, 2, ''),
  ('SIM_Schedule_TongHopLichLop', 'Date', 'Ngày', 80, 0, 1, 2, 2, ''),
  ('SIM_Schedule_TongHopLichLop', 'Morning', 'Sáng', 280, 0, 1, 3, 0, ''),
  ('SIM_Schedule_TongHopLichLop', 'Afternoon', 'Chiều', 280, 0, 1, 4, 0, ''),
  ('SIM_Schedule_TongHopLichLop', 'Evening', 'Tối', 200, 0, 1, 5, 0, '');
-- ---------------------------------------------------------------- StockManager stock output
-- Grid columns of Đề nghị xuất (frmOutputOrderDetail), Phiếu xuất (frmOutputVoucherDetail), its
-- negative-stock list (SMS_KiemTraTonKho) and its serial dialog (frmOutputVoucherDetailSeri).
DELETE FROM SYS_GridColumn WHERE QueryName IN ('SMS_OutputOrderDetail_GetList', 'SMS_OutputVoucherDetail_GetList', 'SMS_KiemTraTonKho', 'SMS_OutputVoucherDetailSeri_GetList');
INSERT INTO SYS_GridColumn (QueryName, FieldName, Caption, Width, Editable, Visible, VisibleIndex, HAlignment, FormatString) VALUES
  ('SMS_OutputOrderDetail_GetList', 'ItemID2', 'Mã hàng', 90, 1, 1, 1, 0, ''),
  ('SMS_OutputOrderDetail_GetList', 'ItemID', 'Tên hàng', 200, 1, 1, 2, 0, ''),
  ('SMS_OutputOrderDetail_GetList', 'ItemOtherName', 'Tên khác', 120, 1, 1, 3, 0, ''),
  ('SMS_OutputOrderDetail_GetList', 'UnitName', 'ĐVT', 60, 0, 1, 4, 0, ''),
  ('SMS_OutputOrderDetail_GetList', 'Quantity', 'Số lượng', 70, 1, 1, 5, 3, '#,##0.##'),
  ('SMS_OutputOrderDetail_GetList', 'OutputPrice', 'Đơn giá', 90, 1, 1, 6, 3, '#,##0'),
  ('SMS_OutputOrderDetail_GetList', 'Discount', 'Giảm giá', 80, 1, 1, 7, 3, '#,##0'),
  ('SMS_OutputOrderDetail_GetList', 'VAT', 'VAT (%)', 50, 1, 1, 8, 0, ''),
  ('SMS_OutputOrderDetail_GetList', 'GoodMoney', 'Tiền hàng', 100, 0, 1, 9, 3, '#,##0'),
  ('SMS_OutputOrderDetail_GetList', 'TaxMoney', 'Tiền thuế', 90, 0, 1, 10, 3, '#,##0'),
  ('SMS_OutputOrderDetail_GetList', 'Money', 'Thành tiền', 100, 0, 1, 11, 3, '#,##0'),
  ('SMS_OutputOrderDetail_GetList', 'Description', 'Ghi chú', 150, 1, 1, 12, 0, ''),
  ('SMS_OutputVoucherDetail_GetList', 'ItemID2', 'Mã hàng', 90, 1, 1, 1, 0, ''),
  ('SMS_OutputVoucherDetail_GetList', 'ItemID', 'Tên hàng', 200, 1, 1, 2, 0, ''),
  ('SMS_OutputVoucherDetail_GetList', 'ItemCode', 'Mã hàng', 90, 0, 0, 0, 0, ''),
  ('SMS_OutputVoucherDetail_GetList', 'ItemName', 'Tên hàng', 200, 0, 0, 0, 0, ''),
  ('SMS_OutputVoucherDetail_GetList', 'ItemOtherName', 'Tên khác', 120, 1, 1, 5, 0, ''),
  ('SMS_OutputVoucherDetail_GetList', 'UnitName', 'ĐVT', 60, 0, 1, 6, 0, ''),
  ('SMS_OutputVoucherDetail_GetList', 'Quantity', 'Số lượng', 70, 1, 1, 7, 3, '#,##0.##'),
  ('SMS_OutputVoucherDetail_GetList', 'OutputPrice', 'Đơn giá', 90, 1, 1, 8, 3, '#,##0'),
  ('SMS_OutputVoucherDetail_GetList', 'Discount', 'Giảm giá', 80, 1, 1, 9, 3, '#,##0'),
  ('SMS_OutputVoucherDetail_GetList', 'VAT', 'VAT (%)', 50, 1, 1, 10, 0, ''),
  ('SMS_OutputVoucherDetail_GetList', 'GoodMoney', 'Tiền hàng', 100, 0, 1, 11, 3, '#,##0'),
  ('SMS_OutputVoucherDetail_GetList', 'TaxMoney', 'Tiền thuế', 90, 0, 1, 12, 3, '#,##0'),
  ('SMS_OutputVoucherDetail_GetList', 'Money', 'Thành tiền', 100, 0, 1, 13, 3, '#,##0'),
  ('SMS_OutputVoucherDetail_GetList', 'SeriText', 'Số seri', 120, 0, 1, 14, 0, ''),
  ('SMS_OutputVoucherDetail_GetList', 'Description', 'Ghi chú', 150, 1, 1, 15, 0, ''),
  ('SMS_KiemTraTonKho', 'ItemCode', 'Mã hàng', 90, 0, 1, 1, 0, ''),
  ('SMS_KiemTraTonKho', 'ItemName', 'Tên hàng', 200, 0, 1, 2, 0, ''),
  ('SMS_KiemTraTonKho', 'UnitName', 'ĐVT', 60, 0, 1, 3, 0, ''),
  ('SMS_KiemTraTonKho', 'InStockQuantity', 'Tồn sau khi xuất', 110, 0, 1, 4, 3, '#,##0.##'),
  ('SMS_OutputVoucherDetailSeri_GetList', 'ItemCode', 'Mã hàng', 90, 0, 1, 1, 0, ''),
  ('SMS_OutputVoucherDetailSeri_GetList', 'ItemName', 'Tên hàng', 180, 0, 1, 2, 0, ''),
  ('SMS_OutputVoucherDetailSeri_GetList', 'Seri', 'Số seri', 140, 1, 1, 3, 0, ''),
  ('SMS_OutputVoucherDetailSeri_GetList', 'Plot', 'Số lô', 90, 1, 1, 4, 0, ''),
  ('SMS_OutputVoucherDetailSeri_GetList', 'ExpiredDate', 'Hạn dùng', 90, 1, 1, 5, 0, 'dd/MM/yyyy'),
  ('SMS_OutputVoucherDetailSeri_GetList', 'ShelfID', 'Kệ', 100, 1, 1, 6, 0, ''),
  ('SMS_OutputVoucherDetailSeri_GetList', 'Description', 'Ghi chú', 150, 1, 1, 7, 0, '');

-- StockManager stock input
-- Grid columns of Phiếu nhập's lines (frmInputVoucherDetail: SMS_InputVoucherDetail_GetList), their
-- serial numbers (frmInputVoucherDetailSeri) and Đề nghị nhập's lines (frmInputOrderDetail). Item
-- code and name are shown only while importing or exporting (captions as the import matches them).
-- Đề nghị nhập's Nhập từ excel matches its rows on the barcode, by the caption Mã vạch.
DELETE FROM SYS_GridColumn WHERE QueryName IN ('SMS_InputVoucherDetail_GetList', 'SMS_InputVoucherDetailSeri_GetList', 'SMS_InputOrderDetail_GetList');
INSERT INTO SYS_GridColumn (QueryName, FieldName, Caption, Width, Editable, Visible, VisibleIndex, HAlignment, FormatString) VALUES
  ('SMS_InputVoucherDetail_GetList', 'ItemID2', 'Mã hàng', 100, 1, 1, 1, 0, ''),
  ('SMS_InputVoucherDetail_GetList', 'ItemID', 'Tên hàng', 220, 1, 1, 2, 0, ''),
  ('SMS_InputVoucherDetail_GetList', 'ItemCode', 'Mã hàng', 100, 0, 0, 0, 0, ''),
  ('SMS_InputVoucherDetail_GetList', 'ItemName', 'Tên hàng', 220, 0, 0, 0, 0, ''),
  ('SMS_InputVoucherDetail_GetList', 'UnitName', 'ĐVT', 60, 0, 1, 3, 0, ''),
  ('SMS_InputVoucherDetail_GetList', 'Quantity', 'Số lượng', 70, 1, 1, 4, 3, '#,##0.##'),
  ('SMS_InputVoucherDetail_GetList', 'InputPrice', 'Đơn giá', 90, 1, 1, 5, 3, '#,##0.##'),
  ('SMS_InputVoucherDetail_GetList', 'Discount', 'Giảm giá', 80, 1, 1, 6, 3, '#,##0.##'),
  ('SMS_InputVoucherDetail_GetList', 'VAT', 'VAT (%)', 60, 1, 1, 7, 3, '#,##0.##'),
  ('SMS_InputVoucherDetail_GetList', 'GoodMoney', 'Thành tiền', 100, 0, 1, 8, 3, '#,##0.##'),
  ('SMS_InputVoucherDetail_GetList', 'TaxMoney', 'Tiền thuế', 90, 0, 1, 9, 3, '#,##0.##'),
  ('SMS_InputVoucherDetail_GetList', 'Money', 'Tổng tiền', 100, 0, 1, 10, 3, '#,##0.##'),
  ('SMS_InputVoucherDetail_GetList', 'SeriText', 'Số seri', 150, 0, 1, 11, 0, ''),
  ('SMS_InputVoucherDetail_GetList', 'Description', 'Ghi chú', 150, 1, 1, 12, 0, ''),
  ('SMS_InputVoucherDetailSeri_GetList', 'ItemCode', 'Mã hàng', 90, 0, 1, 1, 0, ''),
  ('SMS_InputVoucherDetailSeri_GetList', 'ItemName', 'Tên hàng', 200, 0, 1, 2, 0, ''),
  ('SMS_InputVoucherDetailSeri_GetList', 'Seri', 'Số seri', 120, 1, 1, 3, 0, ''),
  ('SMS_InputVoucherDetailSeri_GetList', 'Plot', 'Số lô', 90, 1, 1, 4, 0, ''),
  ('SMS_InputVoucherDetailSeri_GetList', 'ExpiredDate', 'Hạn dùng', 90, 1, 1, 5, 0, 'dd/MM/yyyy'),
  ('SMS_InputVoucherDetailSeri_GetList', 'Description', 'Ghi chú', 150, 1, 1, 6, 0, ''),
  ('SMS_InputOrderDetail_GetList', 'Barcode', 'Mã vạch', 110, 1, 1, 0, 0, ''),
  ('SMS_InputOrderDetail_GetList', 'ItemID2', 'Mã hàng', 100, 1, 1, 1, 0, ''),
  ('SMS_InputOrderDetail_GetList', 'ItemID', 'Tên hàng', 220, 1, 1, 2, 0, ''),
  ('SMS_InputOrderDetail_GetList', 'ItemCode', 'Mã hàng', 100, 0, 0, 0, 0, ''),
  ('SMS_InputOrderDetail_GetList', 'ItemName', 'Tên hàng', 220, 0, 0, 0, 0, ''),
  ('SMS_InputOrderDetail_GetList', 'UnitName', 'ĐVT', 60, 0, 1, 3, 0, ''),
  ('SMS_InputOrderDetail_GetList', 'Quantity', 'Số lượng', 70, 1, 1, 4, 3, '#,##0.##'),
  ('SMS_InputOrderDetail_GetList', 'InputPrice', 'Đơn giá', 90, 1, 1, 5, 3, '#,##0.##'),
  ('SMS_InputOrderDetail_GetList', 'Discount', 'Giảm giá', 80, 1, 1, 6, 3, '#,##0.##'),
  ('SMS_InputOrderDetail_GetList', 'VAT', 'VAT (%)', 60, 1, 1, 7, 3, '#,##0.##'),
  ('SMS_InputOrderDetail_GetList', 'GoodMoney', 'Thành tiền', 100, 0, 1, 8, 3, '#,##0.##'),
  ('SMS_InputOrderDetail_GetList', 'TaxMoney', 'Tiền thuế', 90, 0, 1, 9, 3, '#,##0.##'),
  ('SMS_InputOrderDetail_GetList', 'Money', 'Tổng tiền', 100, 0, 1, 10, 3, '#,##0.##'),
  ('SMS_InputOrderDetail_GetList', 'Description', 'Ghi chú', 150, 1, 1, 11, 0, '');

-- The least the stock screens (StockManager) need and that no screen in the build declares (the store,
-- input type, item group and unit screens are in no file): one store, in an office of its own (a
-- store's office is required, and this file creates the offices' table), one input type, one item
-- group and one unit. Here rather than in 031_SMSObject.sql, as this file loads after their tables.
INSERT INTO SYS_Office (OfficeCode, OfficeName, IsDefault, IsActived, OrderIndex, CreatedUser, CreatedDate)
  SELECT 'CN01', 'Chi nhánh chính', 1, 1, 1, 'administrator', NOW() FROM DUAL
  WHERE NOT EXISTS (SELECT 1 FROM SYS_Office WHERE OfficeCode = 'CN01');
INSERT INTO SMS_Store (StoreCode, StoreName, OfficeID, IsDefault, IsActived, OrderIndex, CreatedUser, CreatedDate)
  SELECT 'KHO01', 'Kho chính', (SELECT OfficeID FROM SYS_Office WHERE OfficeCode = 'CN01'), 1, 1, 1, 'administrator', NOW() FROM DUAL
  WHERE NOT EXISTS (SELECT 1 FROM SMS_Store WHERE StoreCode = 'KHO01');
INSERT INTO SMS_InputType (InputTypeCode, InputTypeName, IsReturnInput, IsFollowOrder, IsDefault, IsActived, OrderIndex, ReportTemplate, CreatedUser, CreatedDate)
  SELECT 'NM', 'Nhập mua', 0, 0, 1, 1, 1, '', 'administrator', NOW() FROM DUAL
  WHERE NOT EXISTS (SELECT 1 FROM SMS_InputType WHERE InputTypeCode = 'NM');
INSERT INTO SMS_ItemGroup (ItemGroupCode, ItemGroupName, IsDefault, IsActived, OrderIndex, CreatedUser, CreatedDate)
  SELECT '000001', 'Vật tư chung', 1, 1, 1, 'administrator', NOW() FROM DUAL
  WHERE NOT EXISTS (SELECT 1 FROM SMS_ItemGroup WHERE ItemGroupCode = '000001');
INSERT INTO GEN_Unit (UnitCode, UnitName, IsDefault, IsActived, OrderIndex, CreatedUser, CreatedDate)
  SELECT 'CAI', 'Cái', 1, 1, 1, 'administrator', NOW() FROM DUAL
  WHERE NOT EXISTS (SELECT 1 FROM GEN_Unit WHERE UnitCode = 'CAI');

-- ---------------------------------------------------------------- ScheduleManager schedules
-- Grid columns of Cập nhật nhanh lịch (frmQuickChangeSchedule: SIM_Schedule_MoreSearch).
DELETE FROM SYS_GridColumn WHERE QueryName IN ('SIM_Schedule_DetailTeachingSchedule');
INSERT INTO SYS_GridColumn (QueryName, FieldName, Caption, Width, Editable, Visible, VisibleIndex, HAlignment, FormatString) VALUES
  ('SIM_Schedule_DetailTeachingSchedule', 'Order', 'STT', 40, 0, 1, 1, 0, ''),
  ('SIM_Schedule_DetailTeachingSchedule', 'Date', 'Ngày', 80, 0, 1, 2, 0, 'dd/MM/yyyy'),
  ('SIM_Schedule_DetailTeachingSchedule', 'DayText', 'Thứ', 40, 0, 1, 3, 0, ''),
  ('SIM_Schedule_DetailTeachingSchedule', 'LessionTimeText', 'Tiết', 40, 0, 1, 4, 0, ''),
  ('SIM_Schedule_DetailTeachingSchedule', 'ClassID', 'Mã lớp', 80, 0, 1, 5, 0, ''),
  ('SIM_Schedule_DetailTeachingSchedule', 'SubjectName', 'Môn học', 180, 0, 1, 6, 0, ''),
  ('SIM_Schedule_DetailTeachingSchedule', 'TeacherShortName', 'Giảng viên', 90, 0, 1, 7, 0, ''),
  ('SIM_Schedule_DetailTeachingSchedule', 'TeacherName', 'Họ tên giảng viên', 160, 0, 1, 8, 0, ''),
  ('SIM_Schedule_DetailTeachingSchedule', 'RoomName', 'Phòng', 90, 0, 1, 9, 0, ''),
  ('SIM_Schedule_DetailTeachingSchedule', 'ScheduleContent', 'Nội dung', 150, 0, 1, 10, 0, '');
-- The timetables' colours (TKB tuần/học kì, lịch bố trí: GetSetting), as packed ARGB, at the values
-- the screens start with; without them every colour reads as white and the lessons' text is white on
-- white. Kept when set already.
INSERT IGNORE INTO SYS_Setting (KeyData, GroupName, Title, Value, Description, ForUsername, IsAllUser, IsSelectColor) VALUES
  ('Schedule_Data_BgColor', 'Thời khóa biểu', 'Màu nền ô có lịch', '-4073229', NULL, NULL, 1, 1),
  ('Schedule_Data_ForeColor', 'Thời khóa biểu', 'Màu chữ ô có lịch', '-16777216', NULL, NULL, 1, 1),
  ('Schedule_Grid_BgColor_Morning', 'Thời khóa biểu', 'Màu nền buổi sáng', '-1', NULL, NULL, 1, 1),
  ('Schedule_Grid_BgColor_Afternoon', 'Thời khóa biểu', 'Màu nền buổi chiều', '-329744', NULL, NULL, 1, 1),
  ('Schedule_Grid_BgColor_Evening', 'Thời khóa biểu', 'Màu nền buổi tối', '-594235', NULL, NULL, 1, 1),
  ('Schedule_Grid_BorderColor', 'Thời khóa biểu', 'Màu đường kẻ lưới', '-6250336', NULL, NULL, 1, 1);
