/*
 * Loads stored grid column settings and applies them to DevExpress grid columns. The data comes
 * from SYS_GridColumnDAO and is cached twice, as a DataTable and as a list of SYS_GridColumn.
 * Reading either property loads both and clears HaveNewData. InitGridColumn matches each column of
 * a view against the list by query name and field name. It hides any column that has no matching
 * setting and styles those that do.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Control;
using DataAccess;
using BO;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace Service
{
    public class SYS_GridColumnService
    {
        #region Private Members

        /// <summary>
        /// Reload flag shared by both caches. The first property read after it is set reloads both
        /// and clears it.
        /// </summary>
        private static bool bolHaveNewData = false;
        private static DataTable dtbTable = null;
        private static List<SYS_GridColumn> lstList = null;

        #endregion

        #region Properties

        /// <summary>
        /// Gets<seealso cref="DataTable"/> that represents the grid column settings.
        /// </summary>
        /// <value>The table</value>
        public static DataTable Table
        {
            get
            {
                // Also refreshes lstList, so after a reload through this property, ListObject
                // returns data from the same load without querying again.
                if (dtbTable == null || bolHaveNewData)
                {
                    SYS_GridColumnDAO objDAO = new SYS_GridColumnDAO();
                    lstList = objDAO.GetAllList();
                    dtbTable = objDAO.GetAll();

                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            set
            {
                dtbTable = value;
            }
        }

        public static List<SYS_GridColumn> ListObject
        {
            get
            {
                // Also refreshes dtbTable, so both caches stay from the same load.
                if (lstList == null || bolHaveNewData)
                {
                    SYS_GridColumnDAO objDAO = new SYS_GridColumnDAO();
                    lstList = objDAO.GetAllList();
                    dtbTable = objDAO.GetAll();

                    bolHaveNewData = false;
                }
                return lstList;
            }
            set
            {
                lstList = value;
            }
        }

        /// <summary>
        /// This is a linear search of ListObject that returns the first entry matching both names,
        /// or null. It may trigger a load the first time it runs.
        /// </summary>
        public static SYS_GridColumn GetColumn(string queryName, string fieldName)
        {
            foreach (SYS_GridColumn info in ListObject)
            {
                if (info.QueryName == queryName && info.FieldName == fieldName)
                    return info;
            }
            return null;
        }

        public static bool HaveNewData
        {
            get { return bolHaveNewData; }
            set { bolHaveNewData = value; }
        }

        #endregion

        #region Các hàm user defined

        public static void InitGridColumn(DgGridView gvData, string queryName)
        {
            SYS_GridColumn objInfo = null;
            // Every column of the view is either hidden or styled by this loop, so columns absent
            // from the stored settings end up hidden.
            foreach (GridColumn col in gvData.Columns)
            {
                if ((objInfo = GetColumn(queryName, col.FieldName)) != null)
                {

                    // Visible and Editable must hold values, because .Value throws on a null
                    // nullable.
                    if (objInfo.Visible.Value)
                    {
                        col.Visible = true;
                        col.Caption = objInfo.Caption;
                        col.OptionsColumn.AllowEdit = objInfo.Editable.Value;

                        // A null or 0 width leaves the column's current width.
                        if (objInfo.Width != null && objInfo.Width != 0)
                            col.Width = objInfo.Width.Value;

                        // A null or 0 index leaves the current order, so a stored index of 0 is
                        // not applied.
                        if (objInfo.VisibleIndex != null && objInfo.VisibleIndex != 0)
                            col.VisibleIndex = objInfo.VisibleIndex.Value;

                        // Only a format string containing "#" is applied, and always as Numeric. A
                        // null FormatString is skipped.
                        if (objInfo.FormatString != null && objInfo.FormatString.Contains("#"))
                        {
                            col.DisplayFormat.FormatString = objInfo.FormatString;
                            col.DisplayFormat.FormatType = FormatType.Numeric;
                        }

                        // For example, HAlignment 2 centres the cell text. Values 1 and 3 give
                        // Near and Far, and any other value, including null, gives Default.
                        switch (objInfo.HAlignment)
                        {
                            case 1:
                                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                                break;
                            case 2:
                                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                                break;
                            case 3:
                                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                                break;
                            default:
                                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Default;
                                break;
                        }
                    }
                    else
                    {
                        col.Visible = false;
                    }
                }
                else
                {
                    col.Visible = false;
                }
            }

        }
        #endregion
    }
}
