/*
 * A dialog that shows, in a grid, the rows a stored procedure returns for one subject, and lets
 * the user reload them or close. A caller gets the shared form through Instance, passes a subject
 * to LoadData(subjectID) and displays it through Run. LoadData fills dtbData, binds it to gcData
 * and sets up the columns of gvData. The bolIsRefresh flag links refresh and load: a refresh sets
 * it, so the next load rebuilds the columns. Closing the form empties the bound table, so an
 * instance that is reused shows nothing until it is loaded again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

using SystemObject;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using Global;
using Control;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils;
using ExamObject;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using Libs;
using DevExpress.XtraPrinting;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraCharts.Native;

namespace ExamManager.Statistic
{
    public class frmDeGocChuaThi : FormBase, IForm
    {
        #region Khai bao hang so.

        public const string PERMISSION_ADD = "EXM_Exam_Add";
        public const string PERMISSION_DELETE = "EXM_Exam_Delete";
        public const string PERMISSION_EDIT = "EXM_Exam_Edit";

        #endregion

        #region Khai bao bien.

        private static frmDeGocChuaThi _instance = null;
        public static frmDeGocChuaThi Instance
        {
            // Created on first access and again after it is disposed. Every call to Run shows this shared instance.
            get { if (_instance == null || _instance.IsDisposed) _instance = new frmDeGocChuaThi(); return frmDeGocChuaThi._instance; }
        }
        private bool bolIsOk = false;
        public bool IsOk
        {
            get { return bolIsOk; } set { bolIsOk = value; }
        }

        /// <summary>
        /// Null until LoadData(subjectID) or the SubjectID setter runs. Both write this field, so
        /// setting SubjectID and then calling LoadData() loads the same rows as
        /// LoadData(subjectID).
        /// </summary>
        private string strSubjectID = null;
        public string SubjectID { get { return strSubjectID; } set { strSubjectID = value; } }
        private EXM_SameExam itemSameExamEditing = new EXM_SameExam();

        /// <summary>
        /// Holds the table the grid is bound to and is replaced on every load. A failed load sets
        /// it to null, and ResetData then has nothing to clear.
        /// </summary>
        private DataTable dtbData = null;
        /// <summary>
        /// Starts as true, so the first load that succeeds also sets up the grid columns.
        /// </summary>
        private bool bolIsRefresh = true;
        private System.ComponentModel.IContainer components = null;
        
        #endregion

        #region Khoi tao

        public frmDeGocChuaThi()
        {
            InitializeComponent();
        }

        #endregion

        #region Cac ham dung chung

        public void Run(bool isShowDialog)
        {
            // Shows the shared instance rather than this object.
            FormManager.Run((Form)frmDeGocChuaThi.Instance, isShowDialog);
        }


        private void CheckPermission()
        {

        }

        #endregion

        #region Cac ham xu li du lieu

        /// <summary>
        /// Xóa dữ liệu đang có.
        /// </summary>
        public void ResetData()
        {
            // Clears the rows but keeps the columns. A grid still bound to this table then shows
            // an empty list with its layout in place.
            if (dtbData != null) dtbData.Clear();
        }

        /// <summary>
        /// Load du lieu cho combobox.
        /// </summary>
        public void LoadReferenceData()
        {
            // When called from a worker thread, the call is re-run on the UI thread with Invoke.
            // Invoke waits until it finishes.
            if (InvokeRequired)
            {
                MethodInvoker method = delegate()
                {
                    LoadReferenceData();
                };

                Invoke(method);
            }
            else
            {
                if (bolIsRefresh)
                {
                }
            }
        }

        /// <summary>
        /// Kiem tra form hop le.
        /// </summary>
        /// <returns>
        /// True hop le.
        /// False khong hop le.
        /// </returns>
        private bool IsValidEditForm()
        {
            return true;
        }

        #endregion

        #region Cac ham xu li nghiep vu

        /// <summary>
        /// Remembers the subject so that F5 or the refresh menu item reloads the same subject.
        /// </summary>
        public void LoadData(string subjectID)
        {
            strSubjectID = subjectID;
            LoadData();
        }

        /// <summary>
        /// Reads only the stored subject. Calling this before any subject is set runs the query
        /// with a null subject.
        /// </summary>
        public void LoadData()
        {
            // Cleared on every load. No code on this form sets it to true.
            bolIsOk = false;
            // Passes the stored subject to the procedure as "@SubjectID", even when it is null. A
            // null result is treated as a load failure: the grid keeps its previous source and the
            // user sees an error.
            dtbData = new EXM_Exam().GetDataTable("EXM_Exam_DSDeGocChuaThi", new object[] { "@SubjectID", strSubjectID });
            if (dtbData != null)
            {
                // The new table replaces the old binding on every successful load. The user's
                // filters and sorting in gvData live on the view, not on the table.
                gcData.DataSource = dtbData;
                SystemService.SYS_GridColumnService.InitGridColumn(gvData, "EXM_Exam_DSDeGocChuaThi", bolIsRefresh);
                // Columns are set up from the saved layout only on the first successful load or
                // after a refresh. Later loads keep the user's current column arrangement.
                bolIsRefresh = false;
            }
            else
            {
                ErrorManager.Error("Việc tải thông tin bị lỗi!");
            }
        }

        #endregion

        #region Cac ham xu ly su kien

        private void frmDeGocChuaThi_Load(object sender, EventArgs e)
        {
            SetToolTip();
            CheckPermission();
            bolIsOk = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmDeGocChuaThi_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1: ShowToolTip();
                    break;
                case Keys.F3:
                    break;
                // KeyPreview is on, so the form sees this key before the focused control does.
                case Keys.F5: mnuItemRefresh_Click(null, null);
                    break;
                case Keys.F6:
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    break;
                case Keys.Escape:
                    // Escape works in two steps. The first press moves focus to the return button,
                    // and a second press closes the form.
                    if (btnCancel.Focused) btnCancel_Click(sender,null);
                    else btnCancel.Focus();
                    break;
                case Keys.F2: 
                    break;
                case Keys.F4:
                    break;
            }
        }

        private void frmDeGocChuaThi_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form is reused through Instance. Clearing the rows on close means it opens empty
            // until LoadData runs again.
            ResetData();
            // The grid's source is usually dtbData, which ResetData has already cleared. The
            // source is assigned again so the grid keeps the same table, now empty, rather than
            // losing its binding.
            if (gcData.DataSource != null)
            {
                DataTable dtb = gcData.DataSource as DataTable;
                dtb.Clear();
                gcData.DataSource = dtb;
            }
        }

        /// <summary>
        /// The F5 key and the refresh menu item both run this. LoadData reads the stored
        /// strSubjectID, so a refresh reloads the last subject with no argument.
        /// </summary>
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Forces the columns to be set up again on the next load.
            bolIsRefresh = true;
            LoadReferenceData();
            LoadData();
        }

        #endregion

        /// <summary>
        /// components owns the context menu, because mnuPopupGrid is created with this.components.
        /// The menu is therefore disposed together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Two events lead to btnCancel_Click: the return button and the Close menu item (Ctrl+X).
        /// The refresh menu item is wired to mnuItemRefresh_Click. The form handles its own KeyDown
        /// with KeyPreview on, which lets the F-keys and Escape work from inside the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeGocChuaThi));
            this.btnCancel = new Control.DgButton();
            this.gcData = new Control.DgGridControl();
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemCreate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.gvData = new Control.DgGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::ExamManager.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(715, 281);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.Location = new System.Drawing.Point(5, 12);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(825, 263);
            this.gcData.TabIndex = 11;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemCreate,
            this.toolStripSeparator3,
            this.mnuItemRefresh,
            this.toolStripSeparator1,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(145, 82);
            // 
            // mnuItemCreate
            // 
            this.mnuItemCreate.Enabled = false;
            this.mnuItemCreate.Image = global::ExamManager.Properties.Resources.process;
            this.mnuItemCreate.Name = "mnuItemCreate";
            this.mnuItemCreate.Size = new System.Drawing.Size(144, 22);
            this.mnuItemCreate.Text = "Tạo đề thi";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(149, 6);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh.Image")));
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefresh.Size = new System.Drawing.Size(144, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            this.mnuItemRefresh.Click += new System.EventHandler(this.mnuItemRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // mnuItemClose
            // 
            this.mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuItemClose.Size = new System.Drawing.Size(152, 22);
            this.mnuItemClose.Text = "Đóng";
            this.mnuItemClose.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gvData
            // 
            this.gvData.GridControl = this.gcData;
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
            this.gvData.Name = "gvData";
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ColumnAutoWidth = false;
            this.gvData.OptionsView.ShowAutoFilterRow = true;
            this.gvData.OptionsView.ShowFooter = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.SummaryCollection = "Quantity,GoodMoney,TaxMoney,Money";
            // 
            // frmDeGocChuaThi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 308);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDeGocChuaThi";
            this.ShowIcon = false;
            this.Text = "Danh sách đề đã thi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDeGocChuaThi_FormClosing);
            this.Load += new System.EventHandler(this.frmDeGocChuaThi_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDeGocChuaThi_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        

        private DgButton btnCancel;
        /// <summary>
        /// Its main and only view is gvData. It uses mnuPopupGrid as the right-click menu, so
        /// refresh and close can also be reached from the grid.
        /// </summary>
        private DgGridControl gcData;
        /// <summary>
        /// InitGridColumn arranges the columns of this view, keyed by the same procedure name used
        /// for the query.
        /// </summary>
        private DgGridView gvData;
        private ContextMenuStrip mnuPopupGrid;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuItemRefresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuItemClose;
        
        /// <summary>
        /// Disabled in the designer and given no Click handler, so choosing it does nothing.
        /// </summary>
        private ToolStripMenuItem mnuItemCreate;
    }
}
