/*
 * Wraps one office lookup and remembers the last office chosen in a settings file. Each non-null
 * choice is written to that file and kept as the default. InitData reads the file back to
 * preselect an office when none is set, and Reset(true) restores the default. Read and write
 * errors are ignored, so a missing or unreadable file only means there is no default.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Control;

namespace DeclarationManager.School
{
    public partial class UOffice : DevExpress.XtraEditors.XtraUserControl
    {
        string strFileIni = "Setting/OfficeIni.txt";
        /// <summary>
        /// Null until a stored or chosen office exists; Reset(true) then sets the editor to null.
        /// </summary>
        string strDefaultOfficeID = null;
        string strOfficeFilter = "";

        public UOffice()
        {
            InitializeComponent();
        }

        public string OfficeFilter
        {
            get
            {
                return strOfficeFilter;
            }
            set
            {
                strOfficeFilter = value;
                lookupOfficeID.RowFilter = strOfficeFilter;
            }
        }
        public string Caption
        {
            get
            {
                return lookupOfficeID.Caption;
            }
            set
            {
                lookupOfficeID.Caption = value;
            }
        }

        public int EditorLeft
        {
            get
            {
                return lookupOfficeID.EditorLeft;
            }
            set
            {
                lookupOfficeID.EditorLeft = value;
            }
        }

        /// <summary>
        /// A call with no arguments binds to the parameterless Reset below, so this overload runs
        /// only when an argument is given.
        /// </summary>
        public void Reset(bool setDefault = false)
        {
            if (setDefault)
                lookupOfficeID.EditValue = strDefaultOfficeID;
            else
                lookupOfficeID.EditValue = null;
        }


        public bool ReadOnly
        {
            get
            {
                return lookupOfficeID.ReadOnly;
            }
            set
            {
                lookupOfficeID.ReadOnly = value;
            }
        }


        public object EditValue
        {
            get
            {
                return lookupOfficeID.EditValue;
            }
            set
            {

                lookupOfficeID.EditValue = value;
                
            }
        }

        public string EditValueString
        {
            get
            {
                return lookupOfficeID.EditValueString;
            }
        }

        public int? EditValueInt32
        {
            get
            {
                return lookupOfficeID.EditValueInt32;
            }
            set
            {
                lookupOfficeID.EditValueInt32 = value;
            }
        }
        
        public string OfficeName
        {
            get
            {
                return lookupOfficeID.Text;
            }
        }

        public void InitData(bool loadDefault = true)
        {
            SimsService.SIM_OfficeService.InitLookUpEdit(lookupOfficeID);
            // With loadDefault false, only the lookup data is set up and the file is not read.
            if (loadDefault)
            {
                // An office that is already chosen wins over the stored one.
                if (lookupOfficeID.EditValue == null)
                {
                    try
                    {
                        string strFileName = Libs.Files.ReadFile(strFileIni);
                        if (strFileName != null && strFileName != "")
                        {
                            // The file holds the office value as text, which is also kept as the
                            // default for Reset(true).
                            lookupOfficeID.EditValue = strFileName;
                            strDefaultOfficeID = strFileName;
                        }
                    }
                    catch { }
                }
            }

        }

        /// <summary>
        /// Calls InitData with its default argument, so the stored office is preselected only if
        /// the editor is empty.
        /// </summary>
        public void RefrehData()
        {
            SimsService.SIM_OfficeService.HaveNewData = true;
            InitData();

        }

        public void Reset()
        {
            lookupOfficeID.EditValue = null;
        }

        #region Sự kiện điều khiển

        /// <summary>
        /// F12 clears the office without restoring the default; F5 runs RefrehData.
        /// </summary>
        private void control_Key_Down(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
                Reset();
            else if (e.KeyCode == Keys.F5)
                RefrehData();
        }
        #endregion

        #region Event

        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged;

        private void lookupOfficeID_EditValueChanged(object sender, EventArgs arg)
        {
            // Clearing the office leaves both the file and the default as they were.
            if (lookupOfficeID.EditValue != null)
            {
                string strFileName = lookupOfficeID.EditValue.ToString();
                strDefaultOfficeID = strFileName;
                try
                {
                    // Write failures are swallowed, so the choice still counts as the default for
                    // this session.
                    Libs.Files.WriteFile(strFileIni, strFileName);
                }
                catch { }
            }
            // Listeners are told after the default is saved.
            if (EditValueChanged != null)
                EditValueChanged(sender, arg);
        }
        #endregion
    }

}
