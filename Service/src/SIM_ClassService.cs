/*
 * Keeps one static class table, loaded through SIM_ClassDAO.Search with an empty row inserted at
 * position 0, and passes it to three lookup editor types and a grid repository item with fixed
 * captions and columns. Every caller shares the cached instance, and it reloads only when no table
 * is held or HaveNewData is true, so code that changes class data must set HaveNewData before the
 * next read. Lookups given a condition filter a copy, which leaves the shared table unfiltered.
 * The two Hashtable methods walk a caller-supplied table to collect classes linked through
 * OriginClassID and GroupSmallClass.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Control;
using DataAccess;
using BusinessObject;
using Libs;

namespace Service
{
    public class SIM_ClassService
    {
        public static DataTable Table
        {
            get
            {
                // Reloads only when nothing is cached or a caller has flagged new data; every
                // other read returns the same instance.
                if (dtbTable == null || bolHaveNewData)
                {
                    SIM_ClassDAO dao = new SIM_ClassDAO();
                    dtbTable = dao.Search();
                    // The empty row goes in at position 0, and while its ClassID stays null it
                    // passes the "ClassID is null" clause of the filters below.
                    DataRow row = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(row, 0);
                    // Clearing the flag here means one set of HaveNewData causes one reload.
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            // The setter stores the table as given, without the empty row, and setting null forces
            // a reload on the next get.
            set
            {
                dtbTable = value;
            }
        }

        private static bool bolHaveNewData = false;
        public static bool HaveNewData
        {
            get
            {
                return bolHaveNewData;
            }
            set
            {
                bolHaveNewData = value;
            }
        }

        private static DataTable dtbTable = null;

        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            SIM_ClassService.InitLookUpEdit(lookup, "");
        }

        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            // Null and empty conditions are treated alike and mean no filter.
            if (condition != "" && condition != null)
            {
                // The copy keeps RowFilter on its DefaultView from filtering the shared cached
                // table that other editors read.
                dt = SIM_ClassService.Table.Copy();
                // Keeps the empty row and every temporary class whatever the condition, and adds
                // active classes that match it. The condition is inserted as it stands into a
                // DataView expression, so it must be valid over this table's columns, such as
                // "ClassName like 'A%'".
                dt.DefaultView.RowFilter = "ClassID is null " + " or IsTempClass = 1" + " OR (IsActived =1 AND (" + condition + "))";
            }
            else
            {
                // Without a condition the shared instance itself is passed.
                dt = SIM_ClassService.Table;
            }

            lookup.InitData(dt, "--Chọn--", "ClassID", "ClassName",
                        "ClassID", "Mã lớp", "ClassName", "Tên lớp");
        }

        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            SIM_ClassService.InitLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Same steps as the DgLookUpEdit overload, for a ULookUpEdit.
        /// </summary>
        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                dt = SIM_ClassService.Table.Copy();
                dt.DefaultView.RowFilter = "ClassID is null " + " or IsTempClass = 1" + " OR (IsActived =1 AND (" + condition + "))";
            }
            else
            {
                dt = SIM_ClassService.Table;
            }
            lookup.InitData(dt, "--Chọn--", "ClassID", "ClassName",
                        "ClassID", "Mã lớp", "ClassName", "Tên lớp");
        }

        public static void InitLookUpEdit(UGridLookUpEdit lookup)
        {
            SIM_ClassService.InitLookUpEdit(lookup, "");
        }

        /// <summary>
        /// Same steps again, for a UGridLookUpEdit.
        /// </summary>
        public static void InitLookUpEdit(UGridLookUpEdit lookup, string condition)
        {
            DataTable dt = null;
            if (condition != "" && condition != null)
            {
                dt = SIM_ClassService.Table.Copy();
                dt.DefaultView.RowFilter = "ClassID is null " + " or IsTempClass = 1" + " OR (IsActived =1 AND (" + condition + "))";
            }
            else
            {
                dt = SIM_ClassService.Table;
            }
            lookup.InitData(dt, "--Chọn--", "ClassID", "ClassName",
                        "ClassID", "Mã lớp", "ClassName", "Tên lớp");
        }

        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository)
        {
            // Reads through the Table getter, so it may trigger a reload, and it never filters.
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn lớp--", "ClassID", "ClassName",
                                                   "ClassID", "Mã lớp", "ClassName", "Tên lớp");
        }

        /// <summary>
        /// <para>Lay ds cac lop trong lop ghep</para>
        /// </summary>
        /// <param name="classID">ClassID để lấy ds lớp cùng nhóm với nó</param>
        /// <param name="classIndex">ClassIndex để so sánh</param>
        /// <param name="classType">
        /// <para>0 - lop thuong</para>
        /// </param>
        public static System.Collections.Hashtable GetGroupClass(DataTable bigAndSmallClass,
            string classID, int classIndex, int classType)
        {
            // Maps ClassID to ClassIndex. It is seeded with the given class and the caller's
            // index, so that entry is always present, and the ContainsKey checks keep later rows
            // from replacing it.
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht.Add(classID, classIndex);
            DataRow[] list;
            if (classType == 0)
            {
                // Type 0 treats classID as an origin and adds its child classes whose ClassIndex
                // is zero or more.
                list = bigAndSmallClass.Select("OriginClassID = '" + classID + "' and ClassIndex >= 0");
                foreach (DataRow row in list)
                {
                    if (!ht.ContainsKey(row["ClassID"].ToString()))
                        ht.Add(row["ClassID"].ToString(), System.Convert.ToInt32(row["ClassIndex"]));
                }
            }           
            else if (classType == 2)
            {
                // The class must have a row in bigAndSmallClass, because list[0] is read without a
                // check.
                list = bigAndSmallClass.Select("ClassID = '" + classID + "'");
                string originClassID = list[0]["OriginClassID"].ToString();
                int groupSmallClass = System.Convert.ToInt32(list[0]["GroupSmallClass"]);
                int originClassIndex = System.Convert.ToInt32(list[0]["OriginClassIndex"]);
                // The origin is added only when its index is not negative.
                if (originClassIndex >= 0)
                    ht.Add(originClassID, originClassIndex);
                // Collects siblings under the same origin that are in group 0 or in this class's
                // own group. For example, with groupSmallClass 3, children with GroupSmallClass 0
                // or 3 and ClassIndex of zero or more are added.
                list = bigAndSmallClass.Select("OriginClassID = '" + originClassID 
                    + "' and (GroupSmallClass = 0 or GroupSmallClass = " 
                    + groupSmallClass + ")" + "  and ClassIndex >= 0");
                foreach (DataRow row in list)
                {
                    if (!ht.ContainsKey(row["ClassID"].ToString()))
                        ht.Add(row["ClassID"].ToString(), System.Convert.ToInt32(row["ClassIndex"]));
                }
            }    
            else
            {
                // Other types look at each row of this class with GroupSmallClass 0. Each such row
                // names an origin, and that origin and all of its indexed children are added.
                list = bigAndSmallClass.Select("ClassID = '" + classID + "' and GroupSmallClass = 0");
                foreach (DataRow row in list)
                {
                    string originClassID = row["OriginClassID"].ToString();
                    int originClassIndex = System.Convert.ToInt32(row["OriginClassIndex"]);
                    
                    if (originClassIndex >= 0)
                        if (!ht.ContainsKey(originClassID))
                            ht.Add(originClassID, originClassIndex);

                    DataRow[] childRows = bigAndSmallClass.Select("OriginClassID = '" + originClassID + "'"
                        + "  and ClassIndex >= 0");
                    foreach (DataRow childRow in childRows)
                    {
                        if (!ht.ContainsKey(childRow["ClassID"].ToString()))
                            ht.Add(childRow["ClassID"].ToString(), System.Convert.ToInt32(childRow["ClassIndex"]));
                    }
                }
            }

            return ht;
        }

        /// <summary>
        /// Follows the same three paths as GetGroupClass but maps ClassID to GroupSmallClass and
        /// applies no ClassIndex filter. The seed value is the int passed in, while the values read
        /// from rows are strings from ToString, so callers must handle both types.
        /// </summary>
        public static System.Collections.Hashtable GetReferenceClass(DataTable bigAndSmallClass,
            string classID, int classType, int groupSmallClass)
        {
            System.Collections.Hashtable ret = new System.Collections.Hashtable();
            ret.Add(classID, groupSmallClass);
            DataRow[] list;
            if (classType == 0)
            {
                list = bigAndSmallClass.Select("OriginClassID = '" + classID + "'");
                foreach (DataRow row in list)
                {
                    if (!ret.ContainsKey(row["ClassID"].ToString()))
                        ret.Add(row["ClassID"].ToString(), row["GroupSmallClass"].ToString());
                }
            }
            else if (classType == 2)
            {
                list = bigAndSmallClass.Select("ClassID = '" + classID + "'");
                string originClassID = list[0]["OriginClassID"].ToString();
                int myGroupSmallClass = System.Convert.ToInt32(list[0]["GroupSmallClass"]);
                // The origin is always added, with the int 0, whatever its row holds.
                ret.Add(originClassID, 0);
                // Takes siblings in group 0 or this class's group, whatever their ClassIndex.
                list = bigAndSmallClass.Select("OriginClassID = '" + originClassID
                    + "' and (GroupSmallClass = 0 or GroupSmallClass = " + myGroupSmallClass + ")");
                foreach (DataRow row in list)
                {
                    if (!ret.ContainsKey(row["ClassID"].ToString()))
                        ret.Add(row["ClassID"].ToString(), row["GroupSmallClass"].ToString());
                }
            }
            else
            {
                // Each group-0 row of this class adds its origin, under the GroupSmallClass text
                // of that row, and then every child of that origin.
                list = bigAndSmallClass.Select("ClassID = '" + classID + "' and GroupSmallClass = 0");
                foreach (DataRow row in list)
                {
                    string originClassID = row["OriginClassID"].ToString();
                    if (!ret.ContainsKey(originClassID))
                        ret.Add(originClassID, row["GroupSmallClass"].ToString());

                    DataRow[] childRows = bigAndSmallClass.Select("OriginClassID = '" + originClassID + "'");
                    foreach (DataRow childRow in childRows)
                    {
                        if (!ret.ContainsKey(childRow["ClassID"].ToString()))
                            ret.Add(childRow["ClassID"].ToString(), childRow["GroupSmallClass"].ToString());
                    }
                }
            }
            return ret;
        }
    }
}
