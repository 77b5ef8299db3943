/*
 * Applies stored column settings to DevExpress grid views, banded grid views and tree lists,
 * matched by query name and field name. Setting rows come from SYS_GridColumn searches, cached in
 * shared static fields that reload when HaveNewData is set. Each InitGridColumn overload runs once
 * per view and query name unless isReinit is set. When no stored row matches, AutoCreateColumns
 * stores one row per column in a transaction and calls InitGridColumn again with isReinit, which
 * forces that reload.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using SystemObject;
using Global;
using Libs;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.Utils;
using Control;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using System.Drawing;
using System.Collections;

namespace SystemService
{
    public class SYS_GridColumnService
    {
        #region
        /// <summary>
        /// Table and ListObject share this flag, and each getter clears it after reloading. After
        /// it is set, whichever getter is read first reloads; the other reloads only if its own
        /// cache is still null.
        /// </summary>
        static bool bolHaveNewData = false;

        static DataTable dtbTable = null;

        static List<SYS_GridColumn> lstList = null;

        /// <summary>
        /// Filled lazily by an unfiltered Search and shared by all callers until HaveNewData is
        /// set.
        /// </summary>
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    SYS_GridColumn objSYS_GridColumn = new SYS_GridColumn();
                    dtbTable = objSYS_GridColumn.Search();
                    bolHaveNewData = false;
                }

                return dtbTable;
            }
            set { dtbTable = value; }
        }

        /// <summary>
        /// Query names already configured, per grid or tree list; a repeat call for the same view
        /// and name returns early unless isReinit is set. A screen made anew sets its view again.
        /// </summary>
        static System.Runtime.CompilerServices.ConditionalWeakTable<object, Hashtable> hstLoadQuery = new System.Runtime.CompilerServices.ConditionalWeakTable<object, Hashtable>();

        /// <summary>
        /// Parses every row of a fresh Search into objects and also replaces the Table cache with
        /// that result. GetColumn, and through it the grid and tree list overloads of
        /// InitGridColumn, read from this list.
        /// </summary>
        public static List<SYS_GridColumn> ListObject
        {
            get
            {
                if (lstList == null || bolHaveNewData)
                {
                    SYS_GridColumn objSYS_GridColumn = new SYS_GridColumn();
                    dtbTable = objSYS_GridColumn.Search();

                    lstList = new List<SYS_GridColumn>();
                    foreach (DataRow dtrData in dtbTable.Rows)
                    {
                        SYS_GridColumn objObject = new SYS_GridColumn();
                        objObject.Parse(dtrData);
                        lstList.Add(objObject);
                    }

                    bolHaveNewData = false;
                }

                return lstList;
            }
            set { lstList = value; }
        }

        /// <summary>
        /// Get object.
        /// </summary>
        public static SYS_GridColumn GetColumn(string queryName, string fieldName)
        {
            // Linear scan with exact, case-sensitive matching on both names. The first match wins,
            // and null means the pair has no stored row.
            List<SYS_GridColumn> lstObject = ListObject;
            foreach (SYS_GridColumn objItem in lstObject)
            {
                if (objItem.QueryName == queryName && objItem.FieldName == fieldName) return objItem;
            }

            return null;
        }

        /// <summary>
        /// Set this after changing stored column rows so that the cached table or list reloads on
        /// its next read.
        /// </summary>
        public static bool HaveNewData
        {
            get { return bolHaveNewData; }
            set { bolHaveNewData = value; }
        }
        #region GridView
        public static void InitGridColumn(DgGridView gvData, string queryName, bool isReinit = false)
        {
            // While the view has no data source, nothing is applied and the query name is not
            // recorded, so a later call made after binding still runs.
            if (gvData.DataSource == null) return;
            bool isNewQueryName = true;
            if (hstLoadQuery.GetOrCreateValue(gvData).ContainsKey(queryName))
            {
                if (!isReinit) return;
            }
            else
            {
                hstLoadQuery.GetOrCreateValue(gvData).Add(queryName, queryName);
            }

            // Reinitialising marks the shared caches stale, so GetColumn below sees rows just
            // added by AutoCreateColumns.
            if (isReinit) bolHaveNewData = true;

            // The column pass runs twice with the same stored settings. The widths and visible
            // indices set in the first pass are therefore set again once every column's visibility
            // has been decided.
            for (int i = 0; i < 2; i++)
            {
                SYS_GridColumn objCurrent = null;

                foreach (GridColumn col in gvData.Columns)
                {
                    // Columns with no stored row are hidden, and so are rows with Visible false.
                    // Any matching row clears isNewQueryName.
                    SYS_GridColumn objGridColumn = GetColumn(queryName, col.FieldName);
                    objCurrent = objGridColumn;
                    if (objGridColumn != null)
                    {
                        isNewQueryName = false;
                        if (objGridColumn.Visible)
                        {
                            col.Visible = true;
                            col.Caption = LanguageResource.Translate(objGridColumn.Caption, gvData.LanguageID);
                            col.OptionsColumn.AllowEdit = objGridColumn.Editable;

                            // A stored 0 is treated like null here and for VisibleIndex, leaving
                            // the column's current width or position.
                            if (objGridColumn.Width != null && objGridColumn.Width != 0)
                            {
                                col.Width = objGridColumn.Width.Value;
                            }

                            if (objGridColumn.VisibleIndex != null && objGridColumn.VisibleIndex != 0)
                            {
                                col.VisibleIndex = objGridColumn.VisibleIndex.Value;
                            }

                            // Matching is case-insensitive but the original string is applied:
                            // "#,##0" gives Numeric, "dd/MM/yyyy" gives DateTime, and anything
                            // else keeps the current format; no FormatString (as AutoCreateColumns
                            // stores) keeps it too.
                            string stemp = (objGridColumn.FormatString ?? "").ToUpper();

                            if (stemp.Contains("#"))
                            {
                                col.DisplayFormat.FormatString = objGridColumn.FormatString;
                                col.DisplayFormat.FormatType = FormatType.Numeric;
                            }
                            else if (stemp.Contains("HH") || stemp.Contains("DD") || stemp.Contains("MM") || stemp.Contains("YY"))
                            {
                                col.DisplayFormat.FormatString = objGridColumn.FormatString;
                                col.DisplayFormat.FormatType = FormatType.DateTime;
                            }

                            // Stored alignments 1, 2 and 3 map to Near, Center and Far; any other
                            // value resets to Default.
                            switch (objGridColumn.HAlignment)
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

            // Stays true only when no column of the view matched a stored row, e.g. a query name
            // seen for the first time. Rows are then created and this method is entered again.
            if (isNewQueryName) AutoCreateColumns(gvData, queryName);
        }

        /// <summary>
        /// One SYS_GridColumn instance is reused for every Add, so QueryName and Visible carry over
        /// while FieldName and Caption change per column. Each stored row takes the column's
        /// current caption.
        /// </summary>
        public static void AutoCreateColumns(DgGridView gvData, string queryName)
        {
            SYS_GridColumn objSYS_GridColumn = new SYS_GridColumn();
            objSYS_GridColumn.BeginTransaction();
            objSYS_GridColumn.QueryName = queryName;
            objSYS_GridColumn.Visible = true;

            foreach (GridColumn col in gvData.Columns)
            {
                objSYS_GridColumn.FieldName = col.FieldName;
                objSYS_GridColumn.Caption = col.Caption;

                bool bolReturn = objSYS_GridColumn.Add();
                // At the first failed Add the method returns without committing or calling
                // InitGridColumn, so the columns stay as the last pass left them, all hidden.
                if (!bolReturn)
                {
                    return;
                }
            }

            objSYS_GridColumn.CommitTransaction();
            // The query name is already recorded for this view, so isReinit is needed to pass the
            // early return. It also forces the cache reload that lets GetColumn find the new rows.
            InitGridColumn(gvData, queryName, true);
        }
        #endregion

        #region BandedGridView
        public static void InitGridColumn(DgAdvBandedGridView gvData, string queryName, bool isReinit = false)
        {
            if (gvData.DataSource == null) return;
            // Commas at both ends match each field as a whole entry. For example, "Qty,Amount"
            // becomes ",Qty,Amount,", so field Amount matches ",Amount," but a field named Amo
            // does not.
            string strSummaryCollection = "," + gvData.SummaryCollection + ",";
            // Stays true only if no stored row has a Width, in which case the view best-fits its
            // columns at the end.
            bool bolNewBandedGrid = true;
            if (hstLoadQuery.GetOrCreateValue(gvData).ContainsKey(queryName))
            {
                if (!isReinit) return;
            }
            else
                hstLoadQuery.GetOrCreateValue(gvData).Add(queryName, queryName);

            // This overload reads its rows through a filtered Search rather than the cached list,
            // so the flag only marks the shared caches stale for other callers.
            if (isReinit) bolHaveNewData = true;

            // Bands and columns are rebuilt from scratch. Clearing happens before the search, so a
            // null result leaves the view empty.
            gvData.Bands.Clear();
            gvData.Columns.Clear();

            SYS_GridColumn objSYS_GridColumn = new SYS_GridColumn();
            DataTable dtbData = objSYS_GridColumn.Search(new object[] { "@QueryName", queryName});
            if (dtbData == null) return;
            if (dtbData.Rows.Count == 0)
            {
                // With no rows yet, rows are created from the view's data, and AutoCreateColumns
                // then rebuilds the view from them itself.
                AutoCreateColumns(gvData, queryName);
                return;
            }

            // A marker that real band names are not expected to equal, so the first row opens a
            // band.
            string strCurrentBanded = "-@#$";
            GridBand gbData = new GridBand();

            for (int i = 0; i < dtbData.Rows.Count; i++)
            {
                DataRow dtrData = dtbData.Rows[i];
                string strBanded = dtrData["Banded"].ToString();
                String strFixedType;
                // A new band starts whenever the band name differs from the previous row's, so
                // rows must arrive grouped by band. A name that reappears after another band gets
                // a second band with the same caption. The band's pinning comes from the FixedType
                // of its first row: "1" pins left, "2" pins right, and anything else leaves the
                // band as created.
                if (strBanded != strCurrentBanded)
                {
                    gbData = new GridBand();
                    gbData.Caption = LanguageResource.Translate(strBanded, gvData.LanguageID);
                    gbData.AppearanceHeader.Options.UseFont = true;
                    gbData.AppearanceHeader.Options.UseTextOptions = true;
                    gbData.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gbData.AppearanceHeader.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
                    // Band names use the row index, e.g. gbBand0 and gbBand3, so they stay
                    // distinct.
                    gbData.Name = "gbBand" + i.ToString();

                    strFixedType = dtrData["FixedType"].ToString();
                    switch (strFixedType)
                    {
                        case "1":
                            gbData.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                            break;
                        case "2":
                            gbData.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
                            break;
                    }

                    gvData.Bands.Add(gbData);
                    strCurrentBanded = strBanded;
                }

                BandedGridColumn gcData = new BandedGridColumn();
                gcData.Caption = LanguageResource.Translate(dtrData["Caption"].ToString(), gvData.LanguageID);
                gcData.FieldName = dtrData["FieldName"].ToString();
                gcData.Name = "gcol" + dtrData["FieldName"].ToString();

                if (strSummaryCollection.Contains("," + gcData.FieldName + ","))
                {
                    gcData.SummaryItem.SummaryType = SummaryItemType.Sum;
                    gcData.SummaryItem.DisplayFormat = "{0:n0}";
                }

                // An empty Width keeps the default width, and any stored width turns off the final
                // best fit.
                if (dtrData["Width"].ToString() != "")
                {
                    gcData.Width = Convert.ToInt32(dtrData["Width"]);
                    bolNewBandedGrid = false;
                }

                gcData.OptionsColumn.AllowEdit = Convert.ToBoolean(dtrData["Editable"]);
                // This text is not upper-cased, unlike in the other overloads, so only upper-case
                // HH, DD, MM or YY select DateTime. For example, "dd/MM/yyyy" matches on MM, but
                // "dd/yy" gets no format.
                string stemp = dtrData["FormatString"].ToString();

                if (stemp.Contains("#"))
                {
                    gcData.DisplayFormat.FormatString = dtrData["FormatString"].ToString();
                    gcData.DisplayFormat.FormatType = FormatType.Numeric;
                }
                else if (stemp.Contains("HH") || stemp.Contains("DD") || stemp.Contains("MM") || stemp.Contains("YY"))
                {
                    gcData.DisplayFormat.FormatString = stemp;
                    gcData.DisplayFormat.FormatType = FormatType.DateTime;
                }

                gcData.AppearanceCell.Options.UseTextOptions = true;

                strFixedType = dtrData["HAlignment"].ToString();
                switch (strFixedType)
                {
                    case "1":
                        gcData.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                        break;
                    case "2":
                        gcData.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                        break;
                    case "3":
                        gcData.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                        break;
                    default:
                        gcData.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Default;
                        break;
                }

                gcData.Visible = true;
                gcData.AppearanceHeader.Options.UseTextOptions = true;
                gcData.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                gvData.Columns.Add(gcData);
                // Each column is added to the view's Columns and to the current band, which places
                // it under that band's header.
                gbData.Columns.Add(gcData);
            }

            if (bolNewBandedGrid) gvData.BestFitColumns();
        }
        #endregion

        #region TreeList
        /// <summary>
        /// Works like the GridView overload but for a TreeList, except that captions are always
        /// translated with language 1.
        /// </summary>
        public static void InitGridColumn(DevExpress.XtraTreeList.TreeList tvData, string queryName, bool isReinit = false)
        {
            if (tvData.DataSource == null) return;
            bool isNewQueryName = true;
            if (hstLoadQuery.GetOrCreateValue(tvData).ContainsKey(queryName))
            {
                if (!isReinit) return;
            }
            else
            {
                hstLoadQuery.GetOrCreateValue(tvData).Add(queryName, queryName);
            }

            if (isReinit) bolHaveNewData = true;

            for (int i = 0; i < 2; i++)
            {
                SYS_GridColumn objCurrent = null;

                foreach (TreeListColumn col in tvData.Columns)
                {
                    SYS_GridColumn objGridColumn = GetColumn(queryName, col.FieldName);
                    objCurrent = objGridColumn;
                    if (objGridColumn != null)
                    {
                        isNewQueryName = false;
                        if (objGridColumn.Visible)
                        {
                            col.Visible = true;
                            col.Caption = LanguageResource.Translate(objGridColumn.Caption, 1);
                            col.OptionsColumn.AllowEdit = objGridColumn.Editable;

                            if (objGridColumn.Width != null && objGridColumn.Width != 0)
                            {
                                col.Width = objGridColumn.Width.Value;
                            }

                            if (objGridColumn.VisibleIndex != null && objGridColumn.VisibleIndex != 0)
                            {
                                col.VisibleIndex = objGridColumn.VisibleIndex.Value;
                            }

                            string stemp = (objGridColumn.FormatString ?? "").ToUpper();

                            if (stemp.Contains("#"))
                            {
                                col.Format.FormatString = objGridColumn.FormatString;
                                col.Format.FormatType = FormatType.Numeric;
                            }
                            else if (stemp.Contains("HH") || stemp.Contains("DD") || stemp.Contains("MM") || stemp.Contains("YY"))
                            {
                                col.Format.FormatString = objGridColumn.FormatString;
                                col.Format.FormatType = FormatType.DateTime;
                            }

                            switch (objGridColumn.HAlignment)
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

            if (isNewQueryName) AutoCreateColumns(tvData, queryName);
        }

        /// <summary>
        /// Builds rows from the columns of a table copy of the view's DataView, not from the view's
        /// columns, which the banded InitGridColumn has just cleared. Every row gets the same
        /// translated band label, so all columns land in one band.
        /// </summary>
        public static void AutoCreateColumns(DgAdvBandedGridView gvData, string queryName)
        {
            SYS_GridColumn objSYS_GridColumn = new SYS_GridColumn();
            objSYS_GridColumn.BeginTransaction();
            objSYS_GridColumn.QueryName = queryName;
            objSYS_GridColumn.Visible = true;
            DataTable dtbData = gvData.DataView.ToTable();

            foreach (DataColumn col in dtbData.Columns)
            {
                objSYS_GridColumn.FieldName = col.ColumnName;
                objSYS_GridColumn.Caption = col.Caption;
                objSYS_GridColumn.Banded = LanguageResource.Translate("NHÓM", gvData.LanguageID);
                bool bolReturn = objSYS_GridColumn.Add();
                if (!bolReturn)
                {
                    return;
                }
            }

            objSYS_GridColumn.CommitTransaction();
            // isReinit is needed because the query name is already recorded for this view. The
            // call made again now finds rows and builds bands from them.
            InitGridColumn(gvData, queryName, true);
        }
        
        /// <summary>
        /// Requires the tree's DataSource to be a DataTable, whose columns supply the field names
        /// and captions. The band label is stored too, though the tree list overload of
        /// InitGridColumn does not read it.
        /// </summary>
        public static void AutoCreateColumns(TreeList tvData, string queryName)
        {
            SYS_GridColumn objSYS_GridColumn = new SYS_GridColumn();
            objSYS_GridColumn.BeginTransaction();
            objSYS_GridColumn.QueryName = queryName;
            objSYS_GridColumn.Visible = true;
            DataTable dtbData = tvData.DataSource as DataTable;
            
            foreach (DataColumn col in dtbData.Columns)
            {
                objSYS_GridColumn.FieldName = col.ColumnName;
                objSYS_GridColumn.Caption = col.Caption;
                objSYS_GridColumn.Banded = LanguageResource.Translate("NHÓM", 1);
                bool bolReturn = objSYS_GridColumn.Add();
                if (!bolReturn)
                {
                    return;
                }
            }

            objSYS_GridColumn.CommitTransaction();
            // isReinit passes the early return for the recorded query name and forces the list
            // reload, so GetColumn finds the new rows.
            InitGridColumn(tvData, queryName, true);
        }
        #endregion
        #endregion
    }
}
