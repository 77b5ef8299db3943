/*
 * Maps one device record between database rows and a plain object, and runs its stored procedures
 * through an IData accessor from JalvoZo. The Parse overloads copy columns from a data reader or a
 * DataRow into nullable fields, using the C_ constants as column names. Get, Add, Update and the
 * narrower update methods send those fields as named parameters built from the P_ constants. Each
 * stored-procedure method either creates its own accessor and disconnects it in finally, or, once
 * IDB has been set or BeginTransaction has succeeded, reuses the shared accessor and leaves ending
 * the work to the caller. A caught exception makes these methods return false or null, is passed
 * to JalvoZo.SystemError and is kept in ErrorException.
 */
using System;
using System.Data;
using JalvoZo;
using System.Data.SqlClient;

namespace FamObject
{
 /// <summary>
 /// One instance holds one device's values together with the accessor and the shared-accessor flag,
 /// so every call made on the same instance goes through the same objIData field.
 /// </summary>
 public class FAM_Device
 {
 #region Member Variables
  #region Private variables
  /// <summary>
  /// The nullable fields stay null until Parse finds a non-null column or a caller sets them, and a
  /// null is handed unchanged to AddParameter by Add and Update.
  /// </summary>
  private Int64? lngDeviceID = null;
  private String strDeviceCode = null;
  private String strDeviceCode2 = null;
  private String strDeviceName = null;
  private String strDeviceNameEn = null;
  private Int64? lngParentDeviceID = null;
  private Int32? intLevel = null;
  private String strNodeTree = null;
  private Int32? intDeviceKindID = null;
  private Int32? intDeviceStatusID = null;
  private Int32? intUnitID = null;
  private String strTechInfo = null;
  private String strLabelNo = null;
  private String strMadeIn = null;
  private String strSupplier = null;
  private DateTime? dtmWarrantyExpired = null;
  private Int32? intQuantity = null;
  private Int64? lngPrice = null;
  private Int64? lngRemainPrice = null;
  private Decimal? decDepPercent = null;
  private Int64? lngDepValue = null;
  /// <summary>
  /// Unlike most fields this flag is not nullable, so it starts as false and Add and Update always
  /// send a definite value for it.
  /// </summary>
  private Boolean bolIsLineDep = false;
  private DateTime? dtmUsingDate = null;
  private Int32? intUsingLength = null;
  private String strUsingFor = null;
  private String strUsingRoomID = null;
  private Int32? intUsingDepartmentID = null;
  private Int64? lngUsingEmployeeID = null;
  private Int64? lngInputVoucherID = null;
  private String strInputVoucherCode = null;
  private DateTime? dtmInputVoucherDate = null;
  private String strDescription = null;
  private Int64? lngOrderIndex = null;
  /// <summary>
  /// CreatedDate, UpdatedDate and DeletedDate are filled only by Parse; none of the write methods
  /// below sends them.
  /// </summary>
  private DateTime? dtmCreatedDate = null;
  private String strCreatedUser = null;
  private DateTime? dtmUpdatedDate = null;
  private String strUpdatedUser = null;
  /// <summary>
  /// Read by Parse but not sent by Add or Update; Delete sends only the key and DeletedUser, and
  /// this field is not changed afterwards.
  /// </summary>
  private Boolean bolIsDeleted = false;
  private DateTime? dtmDeletedDate = null;
  private String strDeletedUser = null;
  /// <summary>
  /// These text fields are read back by Parse and are also sent by Add and Update next to their
  /// matching IDs.
  /// </summary>
  private String strUnitText = null;
  private String strDepartmentText = null;
  private String strDeviceKindText = null;
  private String strRoomText = null;
  /// <summary>
  /// UsingYear and CostSourceID are read by both Parse overloads and written by Add and Update,
  /// like the fields above them.
  /// </summary>
  private Int32? intUsingYear = null;
  private Int32? intCostSourceID = null;
  #endregion
  /// <summary>
  /// Accessor used by every stored-procedure method: replaced with a fresh one per call while
  /// bolIsExistIData is false, otherwise the one given through IDB or created by BeginTransaction.
  /// </summary>
  private IData objIData = null;
  /// <summary>
  /// True while objIData belongs to a caller or to an open transaction, and methods then neither
  /// create, roll back nor disconnect it. Set by IDB and BeginTransaction, and cleared by
  /// CommitTransaction and RollBackTransaction.
  /// </summary>
  private Boolean bolIsExistIData = false;
  /// <summary>
  /// Holds the last caught exception. It is overwritten on each failure and not cleared on success,
  /// so it is only meaningful right after a false or null result.
  /// </summary>
  private Exception objErrorException = null;
 #endregion
 #region Public Properties

  #region DeviceID (Int64)
  /// <summary>
  /// Key read by Get, Update, UpdateNodeTree, UpdateStatus, EditDep and Delete; Add and Copy
  /// overwrite it with the value their procedure returns.
  /// </summary>
  public Int64? DeviceID
  {
   get { return this.lngDeviceID; }
   set { this.lngDeviceID = value; }
  }
  #endregion

  #region DeviceCode (String)
  public String DeviceCode
  {
   get { return this.strDeviceCode; }
   set { this.strDeviceCode = value; }
  }
  #endregion

  #region DeviceCode2 (String)
  public String DeviceCode2
  {
   get { return this.strDeviceCode2; }
   set { this.strDeviceCode2 = value; }
  }
  #endregion

  #region DeviceName (String)
  public String DeviceName
  {
   get { return this.strDeviceName; }
   set { this.strDeviceName = value; }
  }
  #endregion

  #region DeviceNameEn (String)
  public String DeviceNameEn
  {
   get { return this.strDeviceNameEn; }
   set { this.strDeviceNameEn = value; }
  }
  #endregion

  #region ParentDeviceID (Int64)
  public Int64? ParentDeviceID
  {
   get { return this.lngParentDeviceID; }
   set { this.lngParentDeviceID = value; }
  }
  #endregion

  #region Level (Int32)
  public Int32? Level
  {
   get { return this.intLevel; }
   set { this.intLevel = value; }
  }
  #endregion

  #region NodeTree (String)
  /// <summary>
  /// Add and Update send this value as it stands. UpdateNodeTree passes only DeviceID, and whatever
  /// that procedure stores is not read back into this field.
  /// </summary>
  public String NodeTree
  {
   get { return this.strNodeTree; }
   set { this.strNodeTree = value; }
  }
  #endregion

  #region DeviceKindID (Int32)
  public Int32? DeviceKindID
  {
   get { return this.intDeviceKindID; }
   set { this.intDeviceKindID = value; }
  }
  #endregion

  #region DeviceStatusID (Int32)
  /// <summary>
  /// UpdateStatus sends this value with only DeviceID and UpdatedUser, so the other fields need not
  /// be loaded first.
  /// </summary>
  public Int32? DeviceStatusID
  {
   get { return this.intDeviceStatusID; }
   set { this.intDeviceStatusID = value; }
  }
  #endregion

  #region UnitID (Int32)
  public Int32? UnitID
  {
   get { return this.intUnitID; }
   set { this.intUnitID = value; }
  }
  #endregion

  #region TechInfo (String)
  public String TechInfo
  {
   get { return this.strTechInfo; }
   set { this.strTechInfo = value; }
  }
  #endregion

  #region LabelNo (String)
  public String LabelNo
  {
   get { return this.strLabelNo; }
   set { this.strLabelNo = value; }
  }
  #endregion

  #region MadeIn (String)
  public String MadeIn
  {
   get { return this.strMadeIn; }
   set { this.strMadeIn = value; }
  }
  #endregion

  #region Supplier (String)
  public String Supplier
  {
   get { return this.strSupplier; }
   set { this.strSupplier = value; }
  }
  #endregion

  #region WarrantyExpired (DateTime)
  public DateTime? WarrantyExpired
  {
   get { return this.dtmWarrantyExpired; }
   set { this.dtmWarrantyExpired = value; }
  }
  #endregion

  #region Quantity (Int32)
  public Int32? Quantity
  {
   get { return this.intQuantity; }
   set { this.intQuantity = value; }
  }
  #endregion

  #region Price (Int64)
  /// <summary>
  /// Parse fills this with Convert.ToInt64, which rounds a fractional column to the nearest whole
  /// number with halves going to even: 1234.5 becomes 1234 and 1235.5 becomes 1236.
  /// </summary>
  public Int64? Price
  {
   get { return this.lngPrice; }
   set { this.lngPrice = value; }
  }
  #endregion

  #region RemainPrice (Int64)
  /// <summary>
  /// EditDep sends this value with only DeviceID and UpdatedUser.
  /// </summary>
  public Int64? RemainPrice
  {
   get { return this.lngRemainPrice; }
   set { this.lngRemainPrice = value; }
  }
  #endregion

  #region DepPercent (Decimal)
  /// <summary>
  /// Kept as Decimal while Price, RemainPrice and DepValue are whole Int64 amounts, so a fraction
  /// here survives Parse: a column value of 12.5 stays 12.5.
  /// </summary>
  public Decimal? DepPercent
  {
   get { return this.decDepPercent; }
   set { this.decDepPercent = value; }
  }
  #endregion

  #region DepValue (Int64)
  public Int64? DepValue
  {
   get { return this.lngDepValue; }
   set { this.lngDepValue = value; }
  }
  #endregion

  #region IsLineDep (Boolean)
  public Boolean IsLineDep
  {
   get { return this.bolIsLineDep; }
   set { this.bolIsLineDep = value; }
  }
  #endregion

  #region UsingDate (DateTime)
  public DateTime? UsingDate
  {
   get { return this.dtmUsingDate; }
   set { this.dtmUsingDate = value; }
  }
  #endregion

  #region UsingLength (Int32)
  public Int32? UsingLength
  {
   get { return this.intUsingLength; }
   set { this.intUsingLength = value; }
  }
  #endregion

  #region UsingFor (String)
  public String UsingFor
  {
   get { return this.strUsingFor; }
   set { this.strUsingFor = value; }
  }
  #endregion

  #region UsingRoomID (String)
  /// <summary>
  /// A string, unlike the other ID fields, so both Parse overloads read it with Convert.ToString
  /// and it is passed on without any numeric conversion.
  /// </summary>
  public String UsingRoomID
  {
   get { return this.strUsingRoomID; }
   set { this.strUsingRoomID = value; }
  }
  #endregion

  #region UsingDepartmentID (Int32)
  public Int32? UsingDepartmentID
  {
   get { return this.intUsingDepartmentID; }
   set { this.intUsingDepartmentID = value; }
  }
  #endregion

  #region UsingEmployeeID (Int64)
  public Int64? UsingEmployeeID
  {
   get { return this.lngUsingEmployeeID; }
   set { this.lngUsingEmployeeID = value; }
  }
  #endregion

  #region InputVoucherID (Int64)
  public Int64? InputVoucherID
  {
   get { return this.lngInputVoucherID; }
   set { this.lngInputVoucherID = value; }
  }
  #endregion

  #region InputVoucherCode (String)
  public String InputVoucherCode
  {
   get { return this.strInputVoucherCode; }
   set { this.strInputVoucherCode = value; }
  }
  #endregion

  #region InputVoucherDate (DateTime)
  public DateTime? InputVoucherDate
  {
   get { return this.dtmInputVoucherDate; }
   set { this.dtmInputVoucherDate = value; }
  }
  #endregion

  #region Description (String)
  public String Description
  {
   get { return this.strDescription; }
   set { this.strDescription = value; }
  }
  #endregion

  #region OrderIndex (Int64)
  public Int64? OrderIndex
  {
   get { return this.lngOrderIndex; }
   set { this.lngOrderIndex = value; }
  }
  #endregion

  #region CreatedDate (DateTime)
  public DateTime? CreatedDate
  {
   get { return this.dtmCreatedDate; }
   set { this.dtmCreatedDate = value; }
  }
  #endregion

  #region CreatedUser (String)
  /// <summary>
  /// Sent only by Add; Update sends UpdatedUser in its place.
  /// </summary>
  public String CreatedUser
  {
   get { return this.strCreatedUser; }
   set { this.strCreatedUser = value; }
  }
  #endregion

  #region UpdatedDate (DateTime)
  public DateTime? UpdatedDate
  {
   get { return this.dtmUpdatedDate; }
   set { this.dtmUpdatedDate = value; }
  }
  #endregion

  #region UpdatedUser (String)
  /// <summary>
  /// Sent by Update, UpdateStatus and EditDep.
  /// </summary>
  public String UpdatedUser
  {
   get { return this.strUpdatedUser; }
   set { this.strUpdatedUser = value; }
  }
  #endregion

  #region IsDeleted (Boolean)
  public Boolean IsDeleted
  {
   get { return this.bolIsDeleted; }
   set { this.bolIsDeleted = value; }
  }
  #endregion

  #region DeletedDate (DateTime)
  public DateTime? DeletedDate
  {
   get { return this.dtmDeletedDate; }
   set { this.dtmDeletedDate = value; }
  }
  #endregion

  #region DeletedUser (String)
  /// <summary>
  /// Sent only by Delete; the two-argument Delete sets it before delegating.
  /// </summary>
  public String DeletedUser
  {
   get { return this.strDeletedUser; }
   set { this.strDeletedUser = value; }
  }
  #endregion

  #region UnitText (String)
  public String UnitText
  {
   get { return this.strUnitText; }
   set { this.strUnitText = value; }
  }
  #endregion

  #region DepartmentText (String)
  public String DepartmentText
  {
   get { return this.strDepartmentText; }
   set { this.strDepartmentText = value; }
  }
  #endregion

  #region DeviceKindText (String)
  public String DeviceKindText
  {
   get { return this.strDeviceKindText; }
   set { this.strDeviceKindText = value; }
  }
  #endregion

  #region RoomText (String)
  public String RoomText
  {
   get { return this.strRoomText; }
   set { this.strRoomText = value; }
  }
  #endregion

  #region UsingYear (Int32)
  public Int32? UsingYear
  {
   get { return this.intUsingYear; }
   set { this.intUsingYear = value; }
  }
  #endregion

  #region CostSourceID (Int32)
  public Int32? CostSourceID
  {
   get { return this.intCostSourceID; }
   set { this.intCostSourceID = value; }
  }
  #endregion

  #region IData
  /// <summary>
  /// Thuoc tinh doi tuong truy cap du lieu
  /// --> Truyen doi tuong nay neu muon su dung giao dich (Transaction) ben ngoai
  /// </summary>
  public IData IDB
  {
   get { return this.objIData; }
   // Assigning a non-null accessor makes later calls on this object reuse it without creating,
   // rolling back or disconnecting it; assigning null returns to one accessor per call.
   set
   {
    this.objIData = value;
    if (value != null)
     this.bolIsExistIData = true;
    else
     this.bolIsExistIData = false;
   }
  }
  #endregion

  #region ErrorException
  /// <summary>
  /// Thuoc tinh cho biet doi tuong thao tac bi loi
  /// </summary>
  public Exception ErrorException
  {
   get { return this.objErrorException; }
   set { this.objErrorException = value; }
  }
  #endregion
 #endregion
 #region Parse Methods (Parse, ParseExt, ParseExt2)
 /// <summary>
 /// Xac nhan doi tuong hien hanh duoc tao ra tu reader
 /// </summary>
 /// <param name="reader">reader chua thong tin can xac nhan</param>
 /// <returns>true/false</returns>
 public Boolean Parse(IDataReader reader)
 {
  try
  {
   // Walks the reader's columns and tests each name against every known column, so columns may
   // arrive in any order, extra columns are ignored and absent ones leave their fields unchanged.
   for(int i=0;i<reader.FieldCount;i++)
   {
    // Names are compared after ToUpper, so a column aliased "deviceid" still matches; the value is
    // then fetched through the reader's indexer by the constant name. A DBNull keeps the field's
    // previous value instead of clearing it.
    if((reader.GetName(i).ToUpper().Equals(C_DeviceID.ToUpper()))&&(!Convert.IsDBNull(reader[C_DeviceID])))
     this.lngDeviceID = Convert.ToInt64(reader[C_DeviceID]);
    if((reader.GetName(i).ToUpper().Equals(C_DeviceCode.ToUpper()))&&(!Convert.IsDBNull(reader[C_DeviceCode])))
     this.strDeviceCode = Convert.ToString(reader[C_DeviceCode]);
    if((reader.GetName(i).ToUpper().Equals(C_DeviceCode2.ToUpper()))&&(!Convert.IsDBNull(reader[C_DeviceCode2])))
     this.strDeviceCode2 = Convert.ToString(reader[C_DeviceCode2]);
    if((reader.GetName(i).ToUpper().Equals(C_DeviceName.ToUpper()))&&(!Convert.IsDBNull(reader[C_DeviceName])))
     this.strDeviceName = Convert.ToString(reader[C_DeviceName]);
    if((reader.GetName(i).ToUpper().Equals(C_DeviceNameEn.ToUpper()))&&(!Convert.IsDBNull(reader[C_DeviceNameEn])))
     this.strDeviceNameEn = Convert.ToString(reader[C_DeviceNameEn]);
    if((reader.GetName(i).ToUpper().Equals(C_ParentDeviceID.ToUpper()))&&(!Convert.IsDBNull(reader[C_ParentDeviceID])))
     this.lngParentDeviceID = Convert.ToInt64(reader[C_ParentDeviceID]);
    // Convert.ToInt32 throws OverflowException for a value beyond Int32, for example a bigint of
    // 3000000000, which ends the whole parse with false.
    if((reader.GetName(i).ToUpper().Equals(C_Level.ToUpper()))&&(!Convert.IsDBNull(reader[C_Level])))
     this.intLevel = Convert.ToInt32(reader[C_Level]);
    if((reader.GetName(i).ToUpper().Equals(C_NodeTree.ToUpper()))&&(!Convert.IsDBNull(reader[C_NodeTree])))
     this.strNodeTree = Convert.ToString(reader[C_NodeTree]);
    if((reader.GetName(i).ToUpper().Equals(C_DeviceKindID.ToUpper()))&&(!Convert.IsDBNull(reader[C_DeviceKindID])))
     this.intDeviceKindID = Convert.ToInt32(reader[C_DeviceKindID]);
    if((reader.GetName(i).ToUpper().Equals(C_DeviceStatusID.ToUpper()))&&(!Convert.IsDBNull(reader[C_DeviceStatusID])))
     this.intDeviceStatusID = Convert.ToInt32(reader[C_DeviceStatusID]);
    if((reader.GetName(i).ToUpper().Equals(C_UnitID.ToUpper()))&&(!Convert.IsDBNull(reader[C_UnitID])))
     this.intUnitID = Convert.ToInt32(reader[C_UnitID]);
    if((reader.GetName(i).ToUpper().Equals(C_TechInfo.ToUpper()))&&(!Convert.IsDBNull(reader[C_TechInfo])))
     this.strTechInfo = Convert.ToString(reader[C_TechInfo]);
    if((reader.GetName(i).ToUpper().Equals(C_LabelNo.ToUpper()))&&(!Convert.IsDBNull(reader[C_LabelNo])))
     this.strLabelNo = Convert.ToString(reader[C_LabelNo]);
    if((reader.GetName(i).ToUpper().Equals(C_MadeIn.ToUpper()))&&(!Convert.IsDBNull(reader[C_MadeIn])))
     this.strMadeIn = Convert.ToString(reader[C_MadeIn]);
    if((reader.GetName(i).ToUpper().Equals(C_Supplier.ToUpper()))&&(!Convert.IsDBNull(reader[C_Supplier])))
     this.strSupplier = Convert.ToString(reader[C_Supplier]);
    // Date columns go through Convert.ToDateTime; a column that is already a DateTime is returned
    // as it is.
    if((reader.GetName(i).ToUpper().Equals(C_WarrantyExpired.ToUpper()))&&(!Convert.IsDBNull(reader[C_WarrantyExpired])))
     this.dtmWarrantyExpired = Convert.ToDateTime(reader[C_WarrantyExpired]);
    if((reader.GetName(i).ToUpper().Equals(C_Quantity.ToUpper()))&&(!Convert.IsDBNull(reader[C_Quantity])))
     this.intQuantity = Convert.ToInt32(reader[C_Quantity]);
    if((reader.GetName(i).ToUpper().Equals(C_Price.ToUpper()))&&(!Convert.IsDBNull(reader[C_Price])))
     this.lngPrice = Convert.ToInt64(reader[C_Price]);
    if((reader.GetName(i).ToUpper().Equals(C_RemainPrice.ToUpper()))&&(!Convert.IsDBNull(reader[C_RemainPrice])))
     this.lngRemainPrice = Convert.ToInt64(reader[C_RemainPrice]);
    if((reader.GetName(i).ToUpper().Equals(C_DepPercent.ToUpper()))&&(!Convert.IsDBNull(reader[C_DepPercent])))
     this.decDepPercent = Convert.ToDecimal(reader[C_DepPercent]);
    if((reader.GetName(i).ToUpper().Equals(C_DepValue.ToUpper()))&&(!Convert.IsDBNull(reader[C_DepValue])))
     this.lngDepValue = Convert.ToInt64(reader[C_DepValue]);
    // A bit column arrives as a Boolean; Convert.ToBoolean would also turn a numeric 0 into false
    // and any other number into true.
    if((reader.GetName(i).ToUpper().Equals(C_IsLineDep.ToUpper()))&&(!Convert.IsDBNull(reader[C_IsLineDep])))
     this.bolIsLineDep = Convert.ToBoolean(reader[C_IsLineDep]);
    if((reader.GetName(i).ToUpper().Equals(C_UsingDate.ToUpper()))&&(!Convert.IsDBNull(reader[C_UsingDate])))
     this.dtmUsingDate = Convert.ToDateTime(reader[C_UsingDate]);
    if((reader.GetName(i).ToUpper().Equals(C_UsingLength.ToUpper()))&&(!Convert.IsDBNull(reader[C_UsingLength])))
     this.intUsingLength = Convert.ToInt32(reader[C_UsingLength]);
    if((reader.GetName(i).ToUpper().Equals(C_UsingFor.ToUpper()))&&(!Convert.IsDBNull(reader[C_UsingFor])))
     this.strUsingFor = Convert.ToString(reader[C_UsingFor]);
    if((reader.GetName(i).ToUpper().Equals(C_UsingRoomID.ToUpper()))&&(!Convert.IsDBNull(reader[C_UsingRoomID])))
     this.strUsingRoomID = Convert.ToString(reader[C_UsingRoomID]);
    if((reader.GetName(i).ToUpper().Equals(C_UsingDepartmentID.ToUpper()))&&(!Convert.IsDBNull(reader[C_UsingDepartmentID])))
     this.intUsingDepartmentID = Convert.ToInt32(reader[C_UsingDepartmentID]);
    if((reader.GetName(i).ToUpper().Equals(C_UsingEmployeeID.ToUpper()))&&(!Convert.IsDBNull(reader[C_UsingEmployeeID])))
     this.lngUsingEmployeeID = Convert.ToInt64(reader[C_UsingEmployeeID]);
    if((reader.GetName(i).ToUpper().Equals(C_InputVoucherID.ToUpper()))&&(!Convert.IsDBNull(reader[C_InputVoucherID])))
     this.lngInputVoucherID = Convert.ToInt64(reader[C_InputVoucherID]);
    if((reader.GetName(i).ToUpper().Equals(C_InputVoucherCode.ToUpper()))&&(!Convert.IsDBNull(reader[C_InputVoucherCode])))
     this.strInputVoucherCode = Convert.ToString(reader[C_InputVoucherCode]);
    if((reader.GetName(i).ToUpper().Equals(C_InputVoucherDate.ToUpper()))&&(!Convert.IsDBNull(reader[C_InputVoucherDate])))
     this.dtmInputVoucherDate = Convert.ToDateTime(reader[C_InputVoucherDate]);
    if((reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()))&&(!Convert.IsDBNull(reader[C_Description])))
     this.strDescription = Convert.ToString(reader[C_Description]);
    if((reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()))&&(!Convert.IsDBNull(reader[C_OrderIndex])))
     this.lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
    if((reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()))&&(!Convert.IsDBNull(reader[C_CreatedDate])))
     this.dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
    if((reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()))&&(!Convert.IsDBNull(reader[C_CreatedUser])))
     this.strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
    if((reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()))&&(!Convert.IsDBNull(reader[C_UpdatedDate])))
     this.dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
    if((reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()))&&(!Convert.IsDBNull(reader[C_UpdatedUser])))
     this.strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
    if((reader.GetName(i).ToUpper().Equals(C_IsDeleted.ToUpper()))&&(!Convert.IsDBNull(reader[C_IsDeleted])))
     this.bolIsDeleted = Convert.ToBoolean(reader[C_IsDeleted]);
    if((reader.GetName(i).ToUpper().Equals(C_DeletedDate.ToUpper()))&&(!Convert.IsDBNull(reader[C_DeletedDate])))
     this.dtmDeletedDate = Convert.ToDateTime(reader[C_DeletedDate]);
    if((reader.GetName(i).ToUpper().Equals(C_DeletedUser.ToUpper()))&&(!Convert.IsDBNull(reader[C_DeletedUser])))
     this.strDeletedUser = Convert.ToString(reader[C_DeletedUser]);
    if((reader.GetName(i).ToUpper().Equals(C_UnitText.ToUpper()))&&(!Convert.IsDBNull(reader[C_UnitText])))
     this.strUnitText = Convert.ToString(reader[C_UnitText]);
    if((reader.GetName(i).ToUpper().Equals(C_DepartmentText.ToUpper()))&&(!Convert.IsDBNull(reader[C_DepartmentText])))
     this.strDepartmentText = Convert.ToString(reader[C_DepartmentText]);
    if((reader.GetName(i).ToUpper().Equals(C_DeviceKindText.ToUpper()))&&(!Convert.IsDBNull(reader[C_DeviceKindText])))
     this.strDeviceKindText = Convert.ToString(reader[C_DeviceKindText]);
    if((reader.GetName(i).ToUpper().Equals(C_RoomText.ToUpper()))&&(!Convert.IsDBNull(reader[C_RoomText])))
     this.strRoomText = Convert.ToString(reader[C_RoomText]);
    if((reader.GetName(i).ToUpper().Equals(C_UsingYear.ToUpper()))&&(!Convert.IsDBNull(reader[C_UsingYear])))
     this.intUsingYear = Convert.ToInt32(reader[C_UsingYear]);
    // The loop keeps testing columns after a match. A throwing conversion stops it with the fields
    // handled earlier already assigned, so the object can be partly filled when false comes back.
    if((reader.GetName(i).ToUpper().Equals(C_CostSourceID.ToUpper()))&&(!Convert.IsDBNull(reader[C_CostSourceID])))
     this.intCostSourceID = Convert.ToInt32(reader[C_CostSourceID]);
   }
   // Returns true even when no column matched; the result only tells whether a conversion threw.
   return true;
  }
  catch(Exception objErr)
  {
   // The error is logged to the database through JalvoZo.SystemError using the configured connection
   // string, and is also kept in ErrorException.
   new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong FAM_Device", objErr);
   this.objErrorException = objErr;
   return false;
  }
 }

 /// <summary>
 /// Unlike the reader overload, this looks up every column by name directly, so the row's table
 /// must contain all of them. A missing column throws inside the try, and the method returns false
 /// with the earlier fields already set.
 /// </summary>
 public Boolean Parse(DataRow drw)
 {
  try
  {
    // A DBNull leaves the field holding whatever it had before, so parsing into a reused instance
    // keeps earlier values for null columns.
    if(!Convert.IsDBNull(drw[C_DeviceID]))
     this.lngDeviceID = Convert.ToInt64(drw[C_DeviceID]);
    if(!Convert.IsDBNull(drw[C_DeviceCode]))
     this.strDeviceCode = Convert.ToString(drw[C_DeviceCode]);
    if(!Convert.IsDBNull(drw[C_DeviceCode2]))
     this.strDeviceCode2 = Convert.ToString(drw[C_DeviceCode2]);
    if(!Convert.IsDBNull(drw[C_DeviceName]))
     this.strDeviceName = Convert.ToString(drw[C_DeviceName]);
    if(!Convert.IsDBNull(drw[C_DeviceNameEn]))
     this.strDeviceNameEn = Convert.ToString(drw[C_DeviceNameEn]);
    if(!Convert.IsDBNull(drw[C_ParentDeviceID]))
     this.lngParentDeviceID = Convert.ToInt64(drw[C_ParentDeviceID]);
    if(!Convert.IsDBNull(drw[C_Level]))
     this.intLevel = Convert.ToInt32(drw[C_Level]);
    if(!Convert.IsDBNull(drw[C_NodeTree]))
     this.strNodeTree = Convert.ToString(drw[C_NodeTree]);
    if(!Convert.IsDBNull(drw[C_DeviceKindID]))
     this.intDeviceKindID = Convert.ToInt32(drw[C_DeviceKindID]);
    if(!Convert.IsDBNull(drw[C_DeviceStatusID]))
     this.intDeviceStatusID = Convert.ToInt32(drw[C_DeviceStatusID]);
    if(!Convert.IsDBNull(drw[C_UnitID]))
     this.intUnitID = Convert.ToInt32(drw[C_UnitID]);
    if(!Convert.IsDBNull(drw[C_TechInfo]))
     this.strTechInfo = Convert.ToString(drw[C_TechInfo]);
    if(!Convert.IsDBNull(drw[C_LabelNo]))
     this.strLabelNo = Convert.ToString(drw[C_LabelNo]);
    if(!Convert.IsDBNull(drw[C_MadeIn]))
     this.strMadeIn = Convert.ToString(drw[C_MadeIn]);
    if(!Convert.IsDBNull(drw[C_Supplier]))
     this.strSupplier = Convert.ToString(drw[C_Supplier]);
    if(!Convert.IsDBNull(drw[C_WarrantyExpired]))
     this.dtmWarrantyExpired = Convert.ToDateTime(drw[C_WarrantyExpired]);
    if(!Convert.IsDBNull(drw[C_Quantity]))
     this.intQuantity = Convert.ToInt32(drw[C_Quantity]);
    if(!Convert.IsDBNull(drw[C_Price]))
     this.lngPrice = Convert.ToInt64(drw[C_Price]);
    if(!Convert.IsDBNull(drw[C_RemainPrice]))
     this.lngRemainPrice = Convert.ToInt64(drw[C_RemainPrice]);
    if(!Convert.IsDBNull(drw[C_DepPercent]))
     this.decDepPercent = Convert.ToDecimal(drw[C_DepPercent]);
    if(!Convert.IsDBNull(drw[C_DepValue]))
     this.lngDepValue = Convert.ToInt64(drw[C_DepValue]);
    if(!Convert.IsDBNull(drw[C_IsLineDep]))
     this.bolIsLineDep = Convert.ToBoolean(drw[C_IsLineDep]);
    if(!Convert.IsDBNull(drw[C_UsingDate]))
     this.dtmUsingDate = Convert.ToDateTime(drw[C_UsingDate]);
    if(!Convert.IsDBNull(drw[C_UsingLength]))
     this.intUsingLength = Convert.ToInt32(drw[C_UsingLength]);
    if(!Convert.IsDBNull(drw[C_UsingFor]))
     this.strUsingFor = Convert.ToString(drw[C_UsingFor]);
    if(!Convert.IsDBNull(drw[C_UsingRoomID]))
     this.strUsingRoomID = Convert.ToString(drw[C_UsingRoomID]);
    if(!Convert.IsDBNull(drw[C_UsingDepartmentID]))
     this.intUsingDepartmentID = Convert.ToInt32(drw[C_UsingDepartmentID]);
    if(!Convert.IsDBNull(drw[C_UsingEmployeeID]))
     this.lngUsingEmployeeID = Convert.ToInt64(drw[C_UsingEmployeeID]);
    if(!Convert.IsDBNull(drw[C_InputVoucherID]))
     this.lngInputVoucherID = Convert.ToInt64(drw[C_InputVoucherID]);
    if(!Convert.IsDBNull(drw[C_InputVoucherCode]))
     this.strInputVoucherCode = Convert.ToString(drw[C_InputVoucherCode]);
    if(!Convert.IsDBNull(drw[C_InputVoucherDate]))
     this.dtmInputVoucherDate = Convert.ToDateTime(drw[C_InputVoucherDate]);
    if(!Convert.IsDBNull(drw[C_Description]))
     this.strDescription = Convert.ToString(drw[C_Description]);
    if(!Convert.IsDBNull(drw[C_OrderIndex]))
     this.lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
    if(!Convert.IsDBNull(drw[C_CreatedDate]))
     this.dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
    if(!Convert.IsDBNull(drw[C_CreatedUser]))
     this.strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
    if(!Convert.IsDBNull(drw[C_UpdatedDate]))
     this.dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
    if(!Convert.IsDBNull(drw[C_UpdatedUser]))
     this.strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
    if(!Convert.IsDBNull(drw[C_IsDeleted]))
     this.bolIsDeleted = Convert.ToBoolean(drw[C_IsDeleted]);
    if(!Convert.IsDBNull(drw[C_DeletedDate]))
     this.dtmDeletedDate = Convert.ToDateTime(drw[C_DeletedDate]);
    if(!Convert.IsDBNull(drw[C_DeletedUser]))
     this.strDeletedUser = Convert.ToString(drw[C_DeletedUser]);
    if(!Convert.IsDBNull(drw[C_UnitText]))
     this.strUnitText = Convert.ToString(drw[C_UnitText]);
    if(!Convert.IsDBNull(drw[C_DepartmentText]))
     this.strDepartmentText = Convert.ToString(drw[C_DepartmentText]);
    if(!Convert.IsDBNull(drw[C_DeviceKindText]))
     this.strDeviceKindText = Convert.ToString(drw[C_DeviceKindText]);
    if(!Convert.IsDBNull(drw[C_RoomText]))
     this.strRoomText = Convert.ToString(drw[C_RoomText]);
    if(!Convert.IsDBNull(drw[C_UsingYear]))
     this.intUsingYear = Convert.ToInt32(drw[C_UsingYear]);
    if(!Convert.IsDBNull(drw[C_CostSourceID]))
     this.intCostSourceID = Convert.ToInt32(drw[C_CostSourceID]);
   // Reached only when every lookup and conversion succeeded.
   return true;
  }
  catch(Exception objErr)
  {
   // Same reporting path as the reader overload, with a message naming the DataRow overload.
   new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong FAM_Device", objErr);
   this.objErrorException = objErr;
   return false;
  }
 }
 #endregion
 #region Method (Select, SelectAll, Search, ExecNonQuery, Add, Update, Delete, BeginTransaction, CommitTransaction, RollBackTransaction)
  /// <summary>
  /// Lay doi tuong FAM_Device theo khoa
  /// </summary>
  /// <returns>
  /// true/false
  /// </returns>
  public Boolean Get()
  {
   // Without a shared accessor a fresh one is made for this call and disconnected in finally.
   if(this.bolIsExistIData == false)
    objIData = Data.CreateData();
   try
   {
    objIData.CreateNewStoredProcedure("FAM_Device_GET");
    // Uses the DeviceID already on this instance, so it has to be set before Get is called; the
    // nullable value is passed as it is.
    objIData.AddParameter(P_DeviceID, this.lngDeviceID);
    IDataReader objReader = objIData.ExecStoreToDataReader();
    // Only the first row is read. No row at all gives false without an exception, so
    // ErrorException keeps its earlier value.
    if(objReader.Read())
    {
     // If Parse fails, control falls through to the Close below and returns false; Parse has
     // already stored its own exception.
     if(this.Parse(objReader))
     {
      objReader.Close();
      return true;
     }
    }
    objReader.Close();
    return false;
   } 
   catch(Exception objEx)
   {
    // Rollback runs only on an accessor this call created; a shared accessor's transaction is left
    // for its owner to end.
    if(this.bolIsExistIData == false)
     this.RollBackTransaction();

    new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin FAM_Device", objEx);
    this.objErrorException = objEx;
    return false;
   }
   finally
   {
    // Disconnect is skipped for a shared accessor, which keeps a caller's transaction usable
    // across several calls.
    if(this.bolIsExistIData == false)
     objIData.Disconnect(); 
   }
  }
  /// <summary>
  /// Lay doi tuong FAM_Device theo khoa chinh
  /// </summary>
  /// <param name="lngDeviceID">Tro treo khoa chinh doi tuong Device</param>
  /// <returns>
  /// Tra ve doi tuong FAM_Device hoac null neu xay ra loi
  /// </returns>
  public FAM_Device Get(Int64? lngDeviceID)
  {
   // Builds a separate object so this instance's fields are not overwritten. It shares this
   // instance's IData when one is supplied or a transaction is open, so the lookup joins it.
   FAM_Device objFAM_Device = new FAM_Device();
   if(this.bolIsExistIData)
       objFAM_Device.IDB = this.objIData;
   objFAM_Device.DeviceID = lngDeviceID;
   if(objFAM_Device.Get())
    return objFAM_Device;
   else
   {
    // Copies the inner object's exception here before returning null. A missing row copies null,
    // which clears any earlier error on this instance; a failed lookup copies the real exception.
    this.objErrorException = objFAM_Device.ErrorException;
    return null;
   }
  }
     /// <summary>
  /// Thực thi bất kỳ 1 câu truy vấn nào
  /// </summary>
  /// <param name="storeName">Tên strore</param>
  /// <param name="pars">Các tham số của strore</param>
  /// <returns></returns>
  public bool ExecNonQuery(string storeName, params object[] pars)
  {
    // Runs any stored procedure by name and hands pars to AddParameter as a single array, so their
    // order must suit that procedure.
    if (bolIsExistIData == false)
      objIData = Data.CreateData();
    try
    {
      objIData.CreateNewStoredProcedure(storeName);
      objIData.AddParameter(pars);
      objIData.ExecNonQuery();
      // True only means nothing threw; the number of affected rows is not checked.
      return true;
    }
    catch (Exception objError)
    {
      if (bolIsExistIData == false)
        RollBackTransaction();

      new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong FAM_Device", objError);

      objErrorException = objError;
      return false;
    }
    finally
    {
      if (bolIsExistIData == false)
        objIData.Disconnect();
    }
  }
  /// <summary>
  /// Lay danh sach doi tuong FAM_Device theo 1 dieu kien nao do
  /// </summary>
  /// <returns>
  /// Tra ve DataTable chua cac doi tuong FAM_Device hoac null neu xay ra loi
  /// </returns>
  public DataTable GetDataTable(string storeName, params object[] pars)
  {
    // Same accessor lifecycle as ExecNonQuery, but it returns the table produced by the procedure,
    // and null signals a caught error.
    if (bolIsExistIData == false)
      objIData = Data.CreateData();
    try
    {
      objIData.CreateNewStoredProcedure(storeName);
      objIData.AddParameter(pars);
      // The table is obtained before finally runs, so a per-call accessor is disconnected only
      // after the result exists.
      return objIData.ExecStoreToDataTable();
    }
    catch (Exception objError)
    {
      if (bolIsExistIData == false)
        RollBackTransaction();

      new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong FAM_Device", objError);

      objErrorException = objError;
      return null;
    }
    finally
    {
      if (bolIsExistIData == false)
        objIData.Disconnect();
    }
  }
  /// <summary>
  /// Lay tat ca danh sach doi tuong FAM_Device
  /// </summary>
  /// <returns>
  /// Tra ve DataTable chua cac doi tuong FAM_Device hoac null neu xay ra loi
  /// </returns>
  public DataTable GetAll()
  {
    // Calls the general reader with no extra arguments, so pars is an empty array.
    return GetDataTable("FAM_Device_GETALL");
  }
  /// <summary>
  /// Lay danh sach doi tuong FAM_Device theo 1 dieu kien nao do
  /// </summary>
  /// <returns>
  /// Tra ve DataTable chua cac doi tuong FAM_Device hoac null neu xay ra loi
  /// </returns>
  public DataTable Search(params object[] pars)
  {
    // The caller's values reach FAM_Device_SEARCH unchanged, so their number and order follow that
    // procedure.
    return GetDataTable("FAM_Device_SEARCH", pars);
  }
  /// <summary>
  /// Them mới 1 bản ghi FAM_Device
  /// </summary>
  /// <returns>
  /// true nếu thanh cong / false nếu thất bại
  /// </returns>
  public Boolean Add()
  {
   if(bolIsExistIData == false)
    objIData = Data.CreateData();
   try
   {
    // Sends every editable field except DeviceID, the three dates, UpdatedUser, IsDeleted and
    // DeletedUser; the key comes back as the procedure's result.
    objIData.CreateNewStoredProcedure("FAM_Device_ADD");
    objIData.AddParameter(P_DeviceCode, this.strDeviceCode);
    objIData.AddParameter(P_DeviceCode2, this.strDeviceCode2);
    objIData.AddParameter(P_DeviceName, this.strDeviceName);
    objIData.AddParameter(P_DeviceNameEn, this.strDeviceNameEn);
    objIData.AddParameter(P_ParentDeviceID, this.lngParentDeviceID);
    objIData.AddParameter(P_Level, this.intLevel);
    objIData.AddParameter(P_NodeTree, this.strNodeTree);
    objIData.AddParameter(P_DeviceKindID, this.intDeviceKindID);
    objIData.AddParameter(P_DeviceStatusID, this.intDeviceStatusID);
    objIData.AddParameter(P_UnitID, this.intUnitID);
    objIData.AddParameter(P_TechInfo, this.strTechInfo);
    objIData.AddParameter(P_LabelNo, this.strLabelNo);
    objIData.AddParameter(P_MadeIn, this.strMadeIn);
    objIData.AddParameter(P_Supplier, this.strSupplier);
    objIData.AddParameter(P_WarrantyExpired, this.dtmWarrantyExpired);
    objIData.AddParameter(P_Quantity, this.intQuantity);
    objIData.AddParameter(P_Price, this.lngPrice);
    objIData.AddParameter(P_RemainPrice, this.lngRemainPrice);
    objIData.AddParameter(P_DepPercent, this.decDepPercent);
    objIData.AddParameter(P_DepValue, this.lngDepValue);
    // IsLineDep is a plain Boolean, so false is sent when nothing was set.
    objIData.AddParameter(P_IsLineDep, this.bolIsLineDep);
    objIData.AddParameter(P_UsingDate, this.dtmUsingDate);
    objIData.AddParameter(P_UsingLength, this.intUsingLength);
    objIData.AddParameter(P_UsingFor, this.strUsingFor);
    objIData.AddParameter(P_UsingRoomID, this.strUsingRoomID);
    objIData.AddParameter(P_UsingDepartmentID, this.intUsingDepartmentID);
    objIData.AddParameter(P_UsingEmployeeID, this.lngUsingEmployeeID);
    objIData.AddParameter(P_InputVoucherID, this.lngInputVoucherID);
    objIData.AddParameter(P_InputVoucherCode, this.strInputVoucherCode);
    objIData.AddParameter(P_InputVoucherDate, this.dtmInputVoucherDate);
    objIData.AddParameter(P_Description, this.strDescription);
    objIData.AddParameter(P_OrderIndex, this.lngOrderIndex);
    // Only the creating user is sent; no created date is passed from here.
    objIData.AddParameter(P_CreatedUser, this.strCreatedUser);
    objIData.AddParameter(P_UnitText, this.strUnitText);
    objIData.AddParameter(P_DepartmentText, this.strDepartmentText);
    objIData.AddParameter(P_DeviceKindText, this.strDeviceKindText);
    objIData.AddParameter(P_RoomText, this.strRoomText);
    objIData.AddParameter(P_UsingYear, this.intUsingYear);
    objIData.AddParameter(P_CostSourceID, this.intCostSourceID);
    // The procedure's scalar result becomes the new key, for example "42" sets DeviceID to 42. A
    // non-numeric result makes Convert.ToInt64 throw, and Add then returns false.
    this.lngDeviceID = Convert.ToInt64(objIData.ExecStoreToString());
    return true;
   } 
   catch(Exception objError)
   {
    // Inside a caller's transaction nothing is rolled back here; the caller sees false and decides
    // whether to call RollBackTransaction.
    if(this.bolIsExistIData == false)
     this.RollBackTransaction(); 

    new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin FAM_Device", objError);

    this.objErrorException = objError;
    return false;
   }
   finally
   {
    if(this.bolIsExistIData == false)
     objIData.Disconnect();
   }
  }
  /// <summary>
  /// Cap nhat thay doi cho mot bang ghi FAM_Device
  /// </summary>
  /// <returns>
  /// true nếu thanh cong / false nếu thất bại
  /// </returns>
  public Boolean Update()
  {
   if(bolIsExistIData == false)
    objIData = Data.CreateData();
   try
   {
    // Same parameters as Add, keyed by DeviceID and with UpdatedUser in place of CreatedUser.
    // Every field is sent, so nullable fields never set or loaded are passed as null.
    objIData.CreateNewStoredProcedure("FAM_Device_EDIT");
    objIData.AddParameter(P_DeviceID, this.lngDeviceID);
    objIData.AddParameter(P_DeviceCode, this.strDeviceCode);
    objIData.AddParameter(P_DeviceCode2, this.strDeviceCode2);
    objIData.AddParameter(P_DeviceName, this.strDeviceName);
    objIData.AddParameter(P_DeviceNameEn, this.strDeviceNameEn);
    objIData.AddParameter(P_ParentDeviceID, this.lngParentDeviceID);
    objIData.AddParameter(P_Level, this.intLevel);
    objIData.AddParameter(P_NodeTree, this.strNodeTree);
    objIData.AddParameter(P_DeviceKindID, this.intDeviceKindID);
    objIData.AddParameter(P_DeviceStatusID, this.intDeviceStatusID);
    objIData.AddParameter(P_UnitID, this.intUnitID);
    objIData.AddParameter(P_TechInfo, this.strTechInfo);
    objIData.AddParameter(P_LabelNo, this.strLabelNo);
    objIData.AddParameter(P_MadeIn, this.strMadeIn);
    objIData.AddParameter(P_Supplier, this.strSupplier);
    objIData.AddParameter(P_WarrantyExpired, this.dtmWarrantyExpired);
    objIData.AddParameter(P_Quantity, this.intQuantity);
    objIData.AddParameter(P_Price, this.lngPrice);
    objIData.AddParameter(P_RemainPrice, this.lngRemainPrice);
    objIData.AddParameter(P_DepPercent, this.decDepPercent);
    objIData.AddParameter(P_DepValue, this.lngDepValue);
    objIData.AddParameter(P_IsLineDep, this.bolIsLineDep);
    objIData.AddParameter(P_UsingDate, this.dtmUsingDate);
    objIData.AddParameter(P_UsingLength, this.intUsingLength);
    objIData.AddParameter(P_UsingFor, this.strUsingFor);
    objIData.AddParameter(P_UsingRoomID, this.strUsingRoomID);
    objIData.AddParameter(P_UsingDepartmentID, this.intUsingDepartmentID);
    objIData.AddParameter(P_UsingEmployeeID, this.lngUsingEmployeeID);
    objIData.AddParameter(P_InputVoucherID, this.lngInputVoucherID);
    objIData.AddParameter(P_InputVoucherCode, this.strInputVoucherCode);
    objIData.AddParameter(P_InputVoucherDate, this.dtmInputVoucherDate);
    objIData.AddParameter(P_Description, this.strDescription);
    objIData.AddParameter(P_OrderIndex, this.lngOrderIndex);
    // UpdatedUser is the only audit value sent; UpdatedDate is not passed.
    objIData.AddParameter(P_UpdatedUser, this.strUpdatedUser);
    objIData.AddParameter(P_UnitText, this.strUnitText);
    objIData.AddParameter(P_DepartmentText, this.strDepartmentText);
    objIData.AddParameter(P_DeviceKindText, this.strDeviceKindText);
    objIData.AddParameter(P_RoomText, this.strRoomText);
    objIData.AddParameter(P_UsingYear, this.intUsingYear);
    objIData.AddParameter(P_CostSourceID, this.intCostSourceID);
    // No value is read back, unlike Add, so DeviceID and the other fields stay as they were.
    objIData.ExecNonQuery();
    return true;
   } 
   catch(Exception objError)
   {
    if(bolIsExistIData == false)
     this.RollBackTransaction(); 

    new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin FAM_Device", objError);

    this.objErrorException = objError;
    return false;
   }
   finally
   {
    if(bolIsExistIData == false)
     objIData.Disconnect();
   }
  }
  /// <summary>
  /// Cap nhat thay doi cho mot bang ghi FAM_Device (+ Truong Tree)
  /// </summary>
  /// <returns>
  /// true nếu thanh cong / false nếu thất bại
  /// </returns>
  public Boolean UpdateNodeTree()
  {
   if(bolIsExistIData == false)
    objIData = Data.CreateData();
   try
   {
    // Needs only DeviceID; the other fields on this object are neither sent nor refreshed
    // afterwards.
    objIData.CreateNewStoredProcedure("FAM_Device_UpdateNodeTree");
    objIData.AddParameter(P_DeviceID, this.lngDeviceID);
    objIData.ExecNonQuery();
    return true;
   } 
   catch(Exception objError)
   {
    if(bolIsExistIData == false)
     this.RollBackTransaction(); 

    new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin nodetree cho FAM_Device", objError);

    this.objErrorException = objError;
    return false;
   }
   finally
   {
    if(bolIsExistIData == false)
     objIData.Disconnect();
   }
  }
  /// <summary>
  /// Cap nhat tinh trạng của thiết bị
  /// </summary>
  /// <returns>
  /// true nếu thanh cong / false nếu thất bại
  /// </returns>
  public Boolean UpdateStatus()
  {
    if (bolIsExistIData == false)
      objIData = Data.CreateData();
    try
    {
      // A narrow update that sends the key, the new status and the updating user, leaving every
      // other field out of the call.
      objIData.CreateNewStoredProcedure("FAM_Device_UpdateStatus");
      objIData.AddParameter(P_DeviceID, this.lngDeviceID);
      objIData.AddParameter(P_DeviceStatusID, this.intDeviceStatusID);
      objIData.AddParameter(P_UpdatedUser, this.strUpdatedUser);
      objIData.ExecNonQuery();

      return true;
    }
    catch (Exception objError)
    {
      if (bolIsExistIData == false)
        this.RollBackTransaction();

      new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin thanh lý", objError);

      this.objErrorException = objError;
      return false;
    }
    finally
    {
      if (bolIsExistIData == false)
        objIData.Disconnect();
    }
  }
     /// <summary>
  /// Cap nhat trị trị còn lại của thiết bị
  /// </summary>
  /// <returns>
  /// true nếu thanh cong / false nếu thất bại
  /// </returns>
  public Boolean EditDep()
  {
    if (bolIsExistIData == false)
      objIData = Data.CreateData();
    try
    {
      // Sends only the key, RemainPrice and UpdatedUser; DepValue and DepPercent are not passed.
      objIData.CreateNewStoredProcedure("FAM_Device_EditDep");
      objIData.AddParameter(P_DeviceID, this.lngDeviceID);
      objIData.AddParameter(P_RemainPrice, this.lngRemainPrice);
      objIData.AddParameter(P_UpdatedUser, this.strUpdatedUser);
      objIData.ExecNonQuery();

      return true;
    }
    catch (Exception objError)
    {
      if (bolIsExistIData == false)
        this.RollBackTransaction();

      new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin FAM_Device_EditDep", objError);

      this.objErrorException = objError;
      return false;
    }
    finally
    {
      if (bolIsExistIData == false)
        objIData.Disconnect();
    }
  }
  /// <summary>
  /// Sao chep thiết bị
  /// </summary>
  /// <returns>
  /// true nếu thanh cong / false nếu thất bại
  /// </returns>
  public Boolean Copy(Int64? deviceID, Int64? parentID, Int32? copyCount = 1)
  {
   // Works on the deviceID argument rather than this instance's key, and afterwards stores the
   // procedure's returned value in DeviceID.
   if(bolIsExistIData == false)
    objIData = Data.CreateData();
   try
   {
    objIData.CreateNewStoredProcedure("FAM_Device_Copy");
    objIData.AddParameter(P_DeviceID, deviceID);
    // "@ParentID" and "@N" are literal names with no P_ constant. copyCount defaults to 1, and an
    // explicit null is passed on as it is.
    objIData.AddParameter("@ParentID", parentID);
    objIData.AddParameter("@N", copyCount);
    // As in Add, the scalar result must be numeric; "57" sets DeviceID to 57, and anything else
    // throws into the catch below.
    this.lngDeviceID = Convert.ToInt64(objIData.ExecStoreToString());
    return true;
   } 
   catch(Exception objError)
   {
    if(bolIsExistIData == false)
     this.RollBackTransaction(); 

    new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin nodetree cho FAM_Device", objError);

    this.objErrorException = objError;
    return false;
   }
   finally
   {
    if(bolIsExistIData == false)
     objIData.Disconnect();
   }
  }
  /// <summary>
  /// Xoa một bản ghi FAM_Device
  /// </summary>
  /// <returns>
  /// true nếu thanh cong / false nếu thất bại
  /// </returns>
  public Boolean Delete()
  {
   if(bolIsExistIData == false)
    objIData = Data.CreateData();
   try
   {
    // Sends only the key and DeletedUser; IsDeleted and DeletedDate on this object are left
    // untouched afterwards.
    objIData.CreateNewStoredProcedure("FAM_Device_DELETE");
    objIData.AddParameter(P_DeviceID, this.lngDeviceID);
    objIData.AddParameter(P_DeletedUser, this.strDeletedUser);
    objIData.ExecNonQuery();
    return true;
   } 
   catch(Exception objError)
   {
    if(bolIsExistIData == false)
     this.RollBackTransaction(); 

    new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin FAM_Device", objError);

    this.objErrorException = objError;
    return false;
   }
   finally
   {
    if(bolIsExistIData == false)
     objIData.Disconnect();
   }
  }
  /// <summary>
  /// Xoa một bản ghi FAM_Device
  /// </summary>
  /// <param name="lngDeviceID">Khoa chinh doi tuong Device</param>
  /// <param name="strDeletedUser">Gia tri</param>
  /// <returns>
  /// true nếu thanh cong / false nếu thất bại
  /// </returns>
  public Boolean Delete(Int64? lngDeviceID,String strDeletedUser)
  {
   // Overwrites this instance's key and DeletedUser before delegating, so the object still holds
   // them after the call.
   this.lngDeviceID = lngDeviceID;
   this.strDeletedUser = strDeletedUser;
   return this.Delete();
  }

  #region Transaction methods (BeginTransaction, CommitTransaction, RollBackTransaction)
  /// <summary>
  /// Bat dau 1 giao dich
  /// </summary>
  /// <returns>
  /// true/false
  /// </returns>
  public Boolean BeginTransaction()
  {
   // Always replaces objIData with a new accessor, even one supplied through IDB, then connects it
   // and starts the transaction on it.
   objIData = Data.CreateData();
   try
   {
    objIData.Connect();
    objIData.BeginTransaction();
    // The flag is set only after both calls succeed. On failure it keeps its earlier value while
    // objIData already holds the new accessor.
    bolIsExistIData = true;
    return true;
   } 
   catch(Exception objError)
   {
    // Unlike the other methods this failure is not passed to SystemError, only stored.
    this.objErrorException = objError;
    return false;
   }
  }

  /// <summary>
  /// Hoan tat 1 giao dich
  /// </summary>
  public void CommitTransaction()
  {
   // Needs an accessor from BeginTransaction or IDB, and there is no try here, so an exception
   // from commit or disconnect reaches the caller.
   objIData.CommitTransaction();
   objIData.Disconnect();
   // Clearing the flag sends later calls on this object back to one accessor per call.
   bolIsExistIData = false;
  }

  /// <summary>
  /// Di chuyen thay doi ve lai diem truoc khi 1 giao dich bat dau
  /// </summary>
  public void RollBackTransaction()
  {
   // Also called from the catch blocks on an accessor created for that single call, and like
   // commit it has no try of its own.
   objIData.RollBackTransaction();
   objIData.Disconnect();
   bolIsExistIData = false;
  }
  #endregion
 #endregion
  /// <summary>
  /// Thuc hien truy xuat thong tin
  /// </summary>
  public FAM_Device()
  {}

  /// <summary>
  /// Thuc hien truy xuat thong tin
  /// </summary>
  /// <param name="lngDeviceID">Khoa chinh bang Device</param>
  public FAM_Device(Int64? lngDeviceID)
  {
    // Loads the row at once, and the constructor cannot report failure. A missing row leaves the
    // fields null without setting ErrorException, while an error does set it.
    this.lngDeviceID = lngDeviceID;
    this.Get();
  }

  #region Datafield Constants
    #region Parameter
     /// <summary>
     /// These names must match the parameters declared by the stored procedures; Copy uses two more
     /// literal names that are not listed here.
     /// </summary>
     public const String P_DeviceID = "@DeviceID";
  public const String P_DeviceCode = "@DeviceCode";
  public const String P_DeviceCode2 = "@DeviceCode2";
  public const String P_DeviceName = "@DeviceName";
  public const String P_DeviceNameEn = "@DeviceNameEn";
  public const String P_ParentDeviceID = "@ParentDeviceID";
  public const String P_Level = "@Level";
  public const String P_NodeTree = "@NodeTree";
  public const String P_DeviceKindID = "@DeviceKindID";
  public const String P_DeviceStatusID = "@DeviceStatusID";
  public const String P_UnitID = "@UnitID";
  public const String P_TechInfo = "@TechInfo";
  public const String P_LabelNo = "@LabelNo";
  public const String P_MadeIn = "@MadeIn";
  public const String P_Supplier = "@Supplier";
  public const String P_WarrantyExpired = "@WarrantyExpired";
  public const String P_Quantity = "@Quantity";
  public const String P_Price = "@Price";
  public const String P_RemainPrice = "@RemainPrice";
  public const String P_DepPercent = "@DepPercent";
  public const String P_DepValue = "@DepValue";
  public const String P_IsLineDep = "@IsLineDep";
  public const String P_UsingDate = "@UsingDate";
  public const String P_UsingLength = "@UsingLength";
  public const String P_UsingFor = "@UsingFor";
  public const String P_UsingRoomID = "@UsingRoomID";
  public const String P_UsingDepartmentID = "@UsingDepartmentID";
  public const String P_UsingEmployeeID = "@UsingEmployeeID";
  public const String P_InputVoucherID = "@InputVoucherID";
  public const String P_InputVoucherCode = "@InputVoucherCode";
  public const String P_InputVoucherDate = "@InputVoucherDate";
  public const String P_Description = "@Description";
  public const String P_OrderIndex = "@OrderIndex";
  public const String P_CreatedDate = "@CreatedDate";
  public const String P_CreatedUser = "@CreatedUser";
  public const String P_UpdatedDate = "@UpdatedDate";
  public const String P_UpdatedUser = "@UpdatedUser";
  public const String P_IsDeleted = "@IsDeleted";
  public const String P_DeletedDate = "@DeletedDate";
  public const String P_DeletedUser = "@DeletedUser";
  public const String P_UnitText = "@UnitText";
  public const String P_DepartmentText = "@DepartmentText";
  public const String P_DeviceKindText = "@DeviceKindText";
  public const String P_RoomText = "@RoomText";
  public const String P_UsingYear = "@UsingYear";
  public const String P_CostSourceID = "@CostSourceID";
    #endregion

    #region Column Name
    /// <summary>
    /// Both Parse overloads use these names; the reader overload compares them in upper case, so
    /// they must keep matching the column names or aliases that the procedures return.
    /// </summary>
    public const String C_DeviceID = "DeviceID";
  public const String C_DeviceCode = "DeviceCode";
  public const String C_DeviceCode2 = "DeviceCode2";
  public const String C_DeviceName = "DeviceName";
  public const String C_DeviceNameEn = "DeviceNameEn";
  public const String C_ParentDeviceID = "ParentDeviceID";
  public const String C_Level = "Level";
  public const String C_NodeTree = "NodeTree";
  public const String C_DeviceKindID = "DeviceKindID";
  public const String C_DeviceStatusID = "DeviceStatusID";
  public const String C_UnitID = "UnitID";
  public const String C_TechInfo = "TechInfo";
  public const String C_LabelNo = "LabelNo";
  public const String C_MadeIn = "MadeIn";
  public const String C_Supplier = "Supplier";
  public const String C_WarrantyExpired = "WarrantyExpired";
  public const String C_Quantity = "Quantity";
  public const String C_Price = "Price";
  public const String C_RemainPrice = "RemainPrice";
  public const String C_DepPercent = "DepPercent";
  public const String C_DepValue = "DepValue";
  public const String C_IsLineDep = "IsLineDep";
  public const String C_UsingDate = "UsingDate";
  public const String C_UsingLength = "UsingLength";
  public const String C_UsingFor = "UsingFor";
  public const String C_UsingRoomID = "UsingRoomID";
  public const String C_UsingDepartmentID = "UsingDepartmentID";
  public const String C_UsingEmployeeID = "UsingEmployeeID";
  public const String C_InputVoucherID = "InputVoucherID";
  public const String C_InputVoucherCode = "InputVoucherCode";
  public const String C_InputVoucherDate = "InputVoucherDate";
  public const String C_Description = "Description";
  public const String C_OrderIndex = "OrderIndex";
  public const String C_CreatedDate = "CreatedDate";
  public const String C_CreatedUser = "CreatedUser";
  public const String C_UpdatedDate = "UpdatedDate";
  public const String C_UpdatedUser = "UpdatedUser";
  public const String C_IsDeleted = "IsDeleted";
  public const String C_DeletedDate = "DeletedDate";
  public const String C_DeletedUser = "DeletedUser";
  public const String C_UnitText = "UnitText";
  public const String C_DepartmentText = "DepartmentText";
  public const String C_DeviceKindText = "DeviceKindText";
  public const String C_RoomText = "RoomText";
  public const String C_UsingYear = "UsingYear";
  public const String C_CostSourceID = "CostSourceID";
    #endregion
  #endregion
 }
}
