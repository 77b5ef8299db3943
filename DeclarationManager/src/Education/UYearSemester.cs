/*
 * Pairs a school-year picker with a semester picker and remembers the last complete choice between
 * sessions. InitData fills both lists and, when both are empty, restores the pair saved in a small
 * settings file. Whenever either picker changes, the shared handler notifies subscribers and, once
 * both hold a value, writes the pair back to that file. The validation methods then warn about and
 * focus the first missing field.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Service;
using System.Data;
using Libs;

namespace DeclarationManager.Education
{
    public partial class UYearSemester : XtraUserControl
    {
        #region Contructor
        public UYearSemester()
        {
            InitializeComponent();
        }
        #endregion

        #region Variable
        /// <summary>
        /// Relative path holding the last chosen pair as "year;semester"; lookup_EditValueChanged
        /// writes it and InitData reads it back.
        /// </summary>
        private string strFileIni = "Setting/YearSemesterIni.txt";
        #endregion

        #region Properties
        public int EditorLeft
        {
            get { return lookupSemester.EditorLeft; }
            // The chained assignment gives both editors the same value, but the getter reads only
            // the semester editor.
            set { lookupSemester.EditorLeft = lookupYearID.EditorLeft = value; }
        }

        public bool ReadOnly
        {
            get { return lookupSemester.ReadOnly; }
            // Both editors are locked or unlocked together; the getter reports the semester
            // editor's state.
            set { lookupSemester.ReadOnly = lookupYearID.ReadOnly = value; }
        }

        public object SemesterEditValue
        {
            get { return lookupSemester.EditValue; }
            set { lookupSemester.EditValue = value; }
        }

        public int? SemesterEditValueInt32
        {
            get { return lookupSemester.EditValueInt32; }
        }

        public object YearIDEditValue
        {
            get { return lookupYearID.EditValue; }
            set { lookupYearID.EditValue = value; }
        }

        public int? YearIDEditValueInt32
        {
            get { return lookupYearID.EditValueInt32; }
        }
        public string YearEditValueText
        {
            get { return lookupYearID.Text; }
        }
        #endregion

        #region Function
    public void InitData(bool loadDefault = true)
    {
        SIM_YearService.InitLookUpEdit(lookupYearID);
        // The semester list is built locally with a DBNull row first and then 1 and 2, so the
        // lookup offers an empty choice beside the two semesters.
        DataTable dtbSemester = new DataTable();
        dtbSemester.Columns.Add("Semester", typeof(int));
        DataRow newRow = dtbSemester.NewRow();
        newRow["Semester"] = DBNull.Value;
        dtbSemester.Rows.Add(newRow);
        newRow = dtbSemester.NewRow();
        newRow["Semester"] = 1;
        dtbSemester.Rows.Add(newRow);
        newRow = dtbSemester.NewRow();
        newRow["Semester"] = 2;
        dtbSemester.Rows.Add(newRow);
        lookupSemester.InitData(dtbSemester, "--Chọn học kỳ--", "Semester", "Semester",
            new string[] { "Semester", "Học kỳ" });
        if (loadDefault)
        {
            //gán giá trị mặc định
            if (lookupYearID.EditValue == null && lookupSemester.EditValue == null)
            {
                // Defaults are restored only when both pickers are empty, so a selection already
                // made is not overwritten. Any failure here, such as a missing file, fewer than
                // two fields or non-numeric text, is caught and ignored.
                try
                {
                    string strIniData = Files.ReadFile(strFileIni);
                    if (strIniData != null && strIniData != "")
                    {
                        string[] strField = strIniData.Split(';');
                        // Example: the file text "5;2" sets year 5 and semester 2. If the second
                        // field fails to convert, the year set on this line stays.
                        lookupYearID.EditValue = Convert.ToInt32(strField[0]);
                        lookupSemester.EditValue = Convert.ToInt32(strField[1]);
                    }
                }
                catch { }

            }
        }
    }
        public void RefrehData()
        {
            // The flag is set before InitData so SIM_YearService.InitLookUpEdit sees it during
            // that call; InitData then also runs with loadDefault true.
            SIM_YearService.HaveNewData = true;
            InitData();
        }
        public void Reset()
        {
            lookupYearID.EditValue = null;
            lookupSemester.EditValue = null;
        }
        public bool IsValidData()
        {
            // The year is checked first, so when both are empty only the year warning is shown and
            // the year editor gets focus.
            if (lookupYearID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn niên học!");
                lookupYearID.Focus();
                return false;
            }
            if (lookupSemester.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn học kỳ!");
                lookupSemester.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Unlike IsValidData, this accepts an empty semester.
        /// </summary>
        public bool IsValidYear()
        {
            if (lookupYearID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn niên học!");
                lookupYearID.Focus();
                return false;
            }
            return true;
        }
        #endregion

        #region Event
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged;
        /// <summary>
        /// Both lookups are wired to this handler, so subscribers receive the inner editor as
        /// sender, not this control.
        /// </summary>
        private void lookup_EditValueChanged(object sender, EventArgs e)
        {
            if (EditValueChanged != null)
                EditValueChanged(sender, e);
            
            // The pair is saved only when both values are set, so clearing one field never
            // overwrites the stored pair. The "year;semester" format matches what InitData splits.
            if (lookupYearID.EditValue != null && lookupSemester.EditValue != null)
            {
                
                string strIniData = lookupYearID.EditValue.ToString() + ";" + lookupSemester.EditValue.ToString();
                try
                {
                    Files.WriteFile(strFileIni, strIniData);
                }
                catch { }
            }
        }
        #endregion
    }
}
