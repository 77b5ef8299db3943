/*
 * A dialog for picking subjects from a USubjectList. Settings made before showing are passed to
 * the list: data, subject, special-branch and course restrictions at once, while row filter and
 * multi-select are applied again on Load before the list loads its data. The Select button or a
 * double-click in the list sets IsOk and closes; the Close button, the Close menu item and Escape
 * clear it and close. Callers then read ListIDSelected, ListCaptionSelected, ItemSelected or
 * ListSelected, and Instance gives one shared form created on first use.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO.IsolatedStorage;

using System.Windows.Forms;



using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.Utils.Win;

using Control;
using Global;
using Libs;
using SimsObject;

namespace DeclarationManager.Education
{
    /// <summary>
    /// Chọn môn học
    /// </summary>    
    public partial class frmSubjectSelect : FormBase, IForm
    {
        /// <summary>
        /// True only after a selection; cleared on every Load and every close without selecting.
        /// </summary>
        bool bolIsOk = false;
        bool bolISMultiSelect = false;
        /// <summary>
        /// Stored here and handed to the list only on Load.
        /// </summary>
        string strRowFilter = "";
        string strSubjectID = "";
        string strSpecialBranchID = "";
        int? intCourseID = null;
                
        #region Properties Members    
        /// <summary>
        /// Có được chọn
        /// </summary>
        public bool IsOk
        {
            get
            {
                return bolIsOk;
            }
            set
            {
                bolIsOk = value;
            }
        }
        /// <summary>
        /// Có chọn nhiều Môn học
        /// =true : cho chọn nhiều Môn học
        /// =false : chỉ chọn được 1 Môn học
        /// </summary>
        public bool ISMultiSelect
        {
            get
            {
                return bolISMultiSelect;
            }
            set
            {
                bolISMultiSelect = value;
                uSubjectList.ISMultiSelect = value;
            }
        }
        /// <summary>
        /// Dòng lọc
        /// </summary>
        public string RowFilter
        {
            get
            {
                return strRowFilter;
            }
            set
            {
                strRowFilter = value;
            }
        }
        /// <summary>
        /// Dữ liệu cần binding
        /// </summary>
        public DataTable Data
        {
            get
            {
                return uSubjectList.Data;
            }
            set
            {
                uSubjectList.Data = value;
            }
        }
        /// <summary>
        /// Gets or sets các môn học cho phép chọn
        /// </summary>
        public string SubjectID
        {
            get
            {
                return strSubjectID;
            }
            set
            {
                strSubjectID = value;
                uSubjectList.SubjectID = strSubjectID;
            }
        }
        /// <summary>
        /// Gets or sets các chuyên ngành cho phép chọn
        /// </summary>
        public string SpecialBranchID
        {
            get
            {
                return strSpecialBranchID;
            }
            set
            {
                strSpecialBranchID = value;
                uSubjectList.SpecialBranchID = strSpecialBranchID;
            }
        }
        /// <summary>
        /// Khoá học được chọn
        /// </summary>
        public int? CourseID
        {
            get
            {
                return intCourseID;
            }
            set
            {
                intCourseID = value;
                uSubjectList.CourseID = intCourseID;
            }
        }
        /// <summary>
        /// Ds SubjectID 
        /// </summary>
        public string ListIDSelected
        {
            get
            {
                // Each read switches the list to multi-select before reading its comma-separated
                // IDs.
                uSubjectList.ISMultiSelect = true;
                return uSubjectList.ListIDSelected;
            }
        }
        /// <summary>
        /// Ds Caption 
        /// </summary>
        public string ListCaptionSelected
        {
            get
            {
                return uSubjectList.ListCaptionSelected;
            }
        }
        /// <summary>
        /// ItemSelected
        /// </summary>
        public SIM_Subject ItemSelected
        {
            get
            {
                return uSubjectList.ItemSelected;
            }

        }
        /// <summary>
        /// The ticked subjects, or null when the dialog was closed without a choice or none is
        /// ticked.
        /// </summary>
        public System.Collections.Generic.List<BO.SIM_Subject> ListSelected
        {
            get
            {
                // Gives null unless the dialog ended with a selection.
                string ids = bolIsOk ? ListIDSelected : null;
                if (ids == null) return null;
                System.Collections.Generic.List<BO.SIM_Subject> list = new System.Collections.Generic.List<BO.SIM_Subject>();
                // Each ID from the comma list is matched against Data with quotes doubled, so
                // "M1,O'B" runs "SubjectID = 'M1'" and "SubjectID = 'O''B'". Every matching row
                // adds one entry and an ID with no matching row adds none.
                foreach (string id in ids.Split(','))
                    foreach (DataRow dr in Data.Select("SubjectID = '" + id.Replace("'", "''") + "'"))
                        list.Add(new BO.SIM_Subject { SubjectID = id, SubjectName = dr["SubjectName"].ToString() });
                return list;
            }
        }
        #endregion Properties Members
      

        #region Contructor
        /// <summary>
        /// Chọn Môn học
        /// </summary>
        public frmSubjectSelect()
        {
            InitializeComponent();
        }


        /// <summary>
        /// instance
        /// </summary>
        private static frmSubjectSelect _instance = null;
        /// <summary>
        /// static singleton instance: Chỉ có 1 SubjectSelect duy nhất
        /// </summary>
        public static frmSubjectSelect Instance
        {
            get
            {
                // Created on first read and the same form is returned by every later read.
                if (_instance == null)
                    _instance = new frmSubjectSelect();
                return _instance;
            }
        }
        #endregion

        #region Methods  
        #region Override
        /// <summary>
        /// Chạy Form
        /// </summary>
        /// <param name="isShowDialog">bool</param>
        public void Run(bool isShowDialog)
        {
            // Shows the form through FormManager, modally when isShowDialog is true.
            FormManager.Run(this, isShowDialog);
        }
        #endregion


        #endregion Methods        

        #region Event Members
        private void frmSubjectSelect_Load(object sender, EventArgs e)
        {
            // Clears any earlier selection each time the form loads, so a reused instance starts
            // unselected.
            bolIsOk = false;

            this.SetToolTip();

            uSubjectList.ISMultiSelect = bolISMultiSelect;
            uSubjectList.RowFilter = strRowFilter;
            uSubjectList.Data = Data;
            // Row filter and multi-select are set before InitData so the list loads with them in
            // place.
            uSubjectList.InitData();
        }

        /// <summary>
        /// Shared by the Close button, the Close menu item and Escape.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            bolIsOk = false;
            this.Close();
        }
            
       

        private void frmSubjectSelect_KeyDown(object sender, KeyEventArgs e)
        {
            // Matches on KeyData, so only the bare keys count: Shift+Escape or Ctrl+F1 fall
            // through unhandled.
            switch (e.KeyData)
            {
                #region "F1"
                case Keys.F1:
                    {                        
                        ShowToolTip();
                        return;
                    }

                #endregion "F1"
                case Keys.Escape:
                    {
                        btnClose_Click(sender, null);
                        return;
                    }
            }
        }

        /// <summary>
        /// Also wired to the list's double-click, so double-clicking a subject selects and closes.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            bolIsOk = true;

            this.Close();
        }
        #endregion
       
    }//End of class frmSubjectSelect
}//End of namespace
