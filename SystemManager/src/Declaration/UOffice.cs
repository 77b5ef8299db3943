/*
 * Wraps one grid lookup editor for choosing an office and remembers the last chosen office in a
 * settings file. InitData fills the lookup through the office service and, if nothing is selected,
 * restores the saved value. Each non-null selection writes the value back to that file and updates
 * the default used by Reset(true). The public properties pass straight through to the inner
 * editor, and the editor's change event is re-raised to this control's subscribers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Libs;
using Service;

namespace SystemManager.Declaration
{
    public partial class UOffice : DevExpress.XtraEditors.XtraUserControl
    {
        public UOffice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Relative path of the file holding the last selected office; read and write failures on
        /// it are swallowed.
        /// </summary>
        private string strFileIni = "Setting/OfficeIni.txt";
        /// <summary>
        /// Office restored by Reset(true); set from the file in InitData and from every non-null
        /// selection.
        /// </summary>
        private string strDefaultOfficeID = null;
        private string strOfficeFilter = "";
        public string OfficeFilter
        {
            get { return strOfficeFilter; }
            // Also pushes the filter onto the editor so it applies at once.
            set { strOfficeFilter = value; lookupOfficeID.RowFilter = strOfficeFilter; }
        }

        public string Caption
        {
            get { return lookupOfficeID.Caption; }
            set { lookupOfficeID.Caption = value; }
        }

        public int EditorLeft
        {
            get { return lookupOfficeID.EditorLeft; }
            set { lookupOfficeID.EditorLeft = value; }
        }

        /// <summary>
        /// A plain Reset() call binds to the parameterless overload below, so only an explicit
        /// Reset(false) or Reset(true) reaches this one.
        /// </summary>
        public void Reset(bool setDefault = false)
        {
            if (setDefault) lookupOfficeID.EditValue = strDefaultOfficeID;
            else lookupOfficeID.EditValue = null;
        }

        public bool ReadOnly
        {
            get { return lookupOfficeID.ReadOnly; }
            set { lookupOfficeID.ReadOnly = value; }
        }

        public object EditValue
        {
            get { return lookupOfficeID.EditValue; }
            set { lookupOfficeID.EditValue = value; }
        }

        public string EditValueString
        {
            get { return lookupOfficeID.EditValueString; }
        }

        public int? EditValueInt32
        {
            get { return lookupOfficeID.EditValueInt32; }
            set { lookupOfficeID.EditValueInt32 = value; }
        }

        public string OfficeName
        {
            get { return lookupOfficeID.Text; }
        }

        public float FontSize
        {
            get { return lookupOfficeID.FontSize; }
            set { lookupOfficeID.FontSize = value; }
        }

        public void InitData(bool loadDefault = true)
        {
            SystemService.SYS_OfficeService.InitLookUpEdit(lookupOfficeID);
            // The saved value is skipped when a selection already exists, so InitData never
            // overwrites the current choice.
            if (loadDefault)
                if (lookupOfficeID.EditValue == null)
                    try
                    {
                        string val = Files.ReadFile(strFileIni);
                        // Empty or missing content leaves both the selection and the default
                        // untouched.
                        if (val != null && val != "")
                        {
                            lookupOfficeID.EditValue = val;
                            strDefaultOfficeID = val;
                        }
                    }
                    catch { }

        }

        public void RefrehData()
        {
            // Flags the service before InitData runs again with loadDefault true.
            SystemService.SYS_OfficeService.HaveNewData = true;
            InitData();
        }

        public void Reset()
        {
            lookupOfficeID.EditValue = null;
        }

        private void control_Key_Down(object sender, KeyEventArgs e)
        {
            // F12 calls the parameterless Reset, which clears the selection instead of restoring
            // the default.
            if (e.KeyCode == Keys.F12) Reset();
            else
                if (e.KeyCode == Keys.F5) RefrehData();
        }

        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        event EditValueChangedDelegate EditValueChangedEvent = null;
        public event EditValueChangedDelegate EditValueChanged
        {
            add { EditValueChangedEvent += new EditValueChangedDelegate(value); }
            remove { EditValueChangedEvent -= new EditValueChangedDelegate(value); }
        }

        private void lookupOfficeID_EditValueChanged(object sender, EventArgs arg)
        {
            // A cleared selection is not saved, so the file keeps the last non-null office, but
            // subscribers are still notified below.
            if (lookupOfficeID.EditValue != null)
            {
                string val = lookupOfficeID.EditValue.ToString();
                strDefaultOfficeID = val;
                try
                {
                    Libs.Files.WriteFile(strFileIni, val);
                }
                catch { }
            }
            if (EditValueChangedEvent != null)
                EditValueChangedEvent(sender, arg);
        }
    }
}
