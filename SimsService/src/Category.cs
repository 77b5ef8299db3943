/*
 * Keeps lookup tables of classes, test sessions and regulations in static fields and binds them to
 * lookup and grid editor controls. Each service class loads its table the first time Table is
 * read, or again after HaveNewData is set to true, and puts one blank row at the top. The
 * InitLookUpEdit overloads read Table, may filter a copy of it by a caller's condition, and pass
 * it to the control's InitData with the key column, the display column and a caption list.
 */
using System;
using System.Data;

namespace SimsService
{
    public class SIM_ClassService
    {
        /// <summary>
        /// Set to true to make the next read of Table reload from the data layer. Table resets it
        /// to false after loading.
        /// </summary>
        static bool bolHaveNewData = false;
        /// <summary>
        /// The cached table shared by every caller of this class. It stays null until the first
        /// read of Table.
        /// </summary>
        static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                // A reload happens only on first use or after HaveNewData was raised. Otherwise
                // every caller gets the same cached instance.
                if (dtbTable == null || bolHaveNewData)
                {
                    SimsObject.SIM_Class clas = new SimsObject.SIM_Class();
                    // The table's columns come from the data layer's result set, which must
                    // include ClassID, ClassName and IsTempClass for the filters and captions
                    // below.
                    dtbTable = clas.GetDataTable("SIM_Class_SearchCBX");
                    // NewRow leaves every column unset, so this row has a null ClassID. The
                    // "ClassID is null" part of the filters depends on that to keep the empty
                    // choice visible.
                    DataRow dr = dtbTable.NewRow();                  
                    // Inserting at index 0 puts the empty choice first in the list.
                    dtbTable.Rows.InsertAt(dr, 0);                   
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            // Replaces the cache directly. The blank first row is not added here, and HaveNewData
            // is left unchanged.
            set { dtbTable = value; }
        }
        public static bool HaveNewData
        {
            get { return SIM_ClassService.bolHaveNewData; }
            set { SIM_ClassService.bolHaveNewData = value; }
        }


        public static void InitLookUpEdit(Control.DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// Filters on a copy so that setting RowFilter does not change the DefaultView of the
        /// shared cached table, which other bound controls may be using. A null or empty condition
        /// skips filtering.
        /// </summary>
        public static void InitLookUpEdit(Control.DgLookUpEdit lookup, string condition)
        {
            DataTable dta = null;
            if (condition != "" && condition != null)
            {
                dta = Table.Copy();
                // For example, condition "ClassID = 5" gives "(ClassID = 5) or ClassID is null or
                // IsTempClass = 1". The view then shows the blank row, class 5 and every temporary
                // class. The parentheses keep the caller's condition as one unit.
                dta.DefaultView.RowFilter = "(" + condition + ") or ClassID is null or IsTempClass = 1";
            }
            else
            {
                // With no condition the shared cached table itself is bound, so all unfiltered
                // lookups use one instance.
                dta = Table;
            }
            // The string array alternates a column name with the caption text shown for that
            // column.
            lookup.InitData(dta, "--Chọn--", "ClassID", "ClassName",
                            new string[] { 
                                "ClassID", "Mã lớp", 
                                "ClassName", "Tên lớp"
                            });
        }
        public static void InitLookUpEdit(Control.ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// Same flow as the DgLookUpEdit overload, but for the ULookUpEdit control type.
        /// </summary>
        public static void InitLookUpEdit(Control.ULookUpEdit lookup, string condition)
        {
            DataTable dta = null;
            if (condition != "" && condition != null)
            {
                dta = Table.Copy();
                dta.DefaultView.RowFilter = "(" + condition + ") or ClassID is null or IsTempClass = 1";
            }
            else
            {
                dta = Table;
            }
            lookup.InitData(dta, "--Chọn--", "ClassID", "ClassName",
                            new string[] { 
                                "ClassID", "Mã lớp", 
                                "ClassName", "Tên lớp"
                            });
        }
        public static void InitLookUpEdit(Control.UGridLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        /// <summary>
        /// Same flow again, for the UGridLookUpEdit control type.
        /// </summary>
        public static void InitLookUpEdit(Control.UGridLookUpEdit lookup, string condition)
        {
            DataTable dta = null;
            if (condition != "" && condition != null)
            {
                dta = Table.Copy();
                dta.DefaultView.RowFilter = "(" + condition + ") or ClassID is null or IsTempClass = 1";
            }
            else
            {
                dta = Table;
            }
            lookup.InitData(dta, "--Chọn--", "ClassID", "ClassName",
                            new string[] { 
                                "ClassID", "Mã lớp", 
                                "ClassName", "Tên lớp"
                            });
        }
        /// <summary>
        /// Binds a grid cell editor to the whole cached table. It takes no condition, so the blank
        /// row and every class are always offered.
        /// </summary>
        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository)
        {
            Control.DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn lớp--", "ClassID", "ClassName",
                        new String[] { 
                            "ClassID", "Mã lớp", 
                            "ClassName", "Tên lớp"
                        });
        }            
    }

    public class SIM_TestSessionService
    {
        /// <summary>
        /// Reload flag for the test session cache, separate from the other classes' flags.
        /// </summary>
        static bool bolHaveNewData = false;
        static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                // Same lazy load and blank first row as the class cache, with GetAll as the
                // source.
                if (dtbTable == null || bolHaveNewData)
                {
                    SimsObject.SIM_TestSession TestSession = new SimsObject.SIM_TestSession();
                    dtbTable = TestSession.GetAll();
                    DataRow dr = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(dr, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            set { dtbTable = value; }
        }
        public static bool HaveNewData
        {
            get { return SIM_TestSessionService.bolHaveNewData; }
            set { SIM_TestSessionService.bolHaveNewData = value; }
        }
        public static void InitLookUpEdit(Control.DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(Control.DgLookUpEdit lookup, string condition)
        {
            DataTable dta = null;
            if (condition != "" && condition != null)
            {
                dta = Table.Copy();
                // There is no extra clause for temporary entries here. A filtered list keeps only
                // rows matching the condition plus the blank row with null TestSessionID.
                dta.DefaultView.RowFilter = "(" + condition + ") or TestSessionID is null";

            }
            else
            {
                dta = Table;
            }
            lookup.InitData(dta, "--Chọn--", "TestSessionID", "TestSessionName",
                            new string[] { 
                                "TestSessionID", "Mã ca thi", 
                                "TestSessionName", "Tên ca thi"
                            });
        }
        public static void InitLookUpEdit(Control.ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(Control.ULookUpEdit lookup, string condition)
        {
            DataTable dta = null;
            if (condition != "" && condition != null)
            {
                dta = Table.Copy();
                dta.DefaultView.RowFilter = "(" + condition + ") or TestSessionID is null";

            }
            else
            {
                dta = Table;
            }
            lookup.InitData(dta, "--Chọn--", "TestSessionID", "TestSessionName",
                            new string[] { 
                                "TestSessionID", "Mã ca thi", 
                                "TestSessionName", "Tên ca thi"
                            });
        }
        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository)
        {
            // Uses a grid cell editor placeholder text that differs from the plain lookups'
            // "--Chọn--".
            Control.DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn ca thi--", "TestSessionID", "TestSessionName",
                        new String[] { 
                            "TestSessionID", "Mã ca thi", 
                            "TestSessionName", "Tên ca thi"
                        });
        }        
    }

    public class SIM_RegulationService
    {
        static bool bolHaveNewData = false;
        static DataTable dtbTable = null;

        public static DataTable Table
        {
            get
            {
                // Loads regulations with GetAll on first read or after HaveNewData, then adds the
                // blank row at index 0.
                if (dtbTable == null || bolHaveNewData)
                {
                    SimsObject.SIM_Regulation Regulation = new SimsObject.SIM_Regulation();
                    dtbTable = Regulation.GetAll();
                    DataRow dr = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(dr, 0);
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            set { dtbTable = value; }
        }
        public static bool HaveNewData
        {
            get { return SIM_RegulationService.bolHaveNewData; }
            set { SIM_RegulationService.bolHaveNewData = value; }
        }
        public static void InitLookUpEdit(Control.DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(Control.DgLookUpEdit lookup, string condition)
        {
            DataTable dta = null;
            if (condition != "" && condition != null)
            {
                dta = Table.Copy();
                // The blank row survives the filter because its RegulationID is null.
                dta.DefaultView.RowFilter = "(" + condition + ") or RegulationID is null";
            }
            else
            {
                dta = Table;
            }
            lookup.InitData(dta, "--Chọn--", "RegulationID", "RegulationName",
                            new string[] { 
                                "RegulationID", "Mã qui chế", 
                                "RegulationName", "Tên qui chế"
                            });
        }
        public static void InitLookUpEdit(Control.ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(Control.ULookUpEdit lookup, string condition)
        {
            DataTable dta = null;
            if (condition != "" && condition != null)
            {
                dta = Table.Copy();
                dta.DefaultView.RowFilter = "(" + condition + ") or RegulationID is null";
            }
            else
            {
                dta = Table;
            }
            lookup.InitData(dta, "--Chọn--", "RegulationID", "RegulationName",
                            new string[] { 
                                "RegulationID", "Mã qui chế", 
                                "RegulationName", "Tên qui chế"
                            });
        }               
    }
}
