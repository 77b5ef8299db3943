/*
 * Wraps a single school-year lookup. InitData fills it from SIM_YearService, RefrehData sets the
 * service's HaveNewData flag and fills it again, and Reset clears the selection. The selection can
 * be read as a raw object, as a nullable integer or as the displayed text, and IsValidData blocks
 * saving until a year is chosen. Each change of the lookup's value is forwarded through the public
 * EditValueChanged event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Libs;
using Service;

namespace DeclarationManager.Education
{
    public partial class UYear : XtraUserControl
    {
        #region khai báo
        // khai baos
         private EditValueChangedDelegate editValueChangedHandler = null;

        #endregion

        #region Thanh phan
        // thiet lap hien thi

        public UYear()
        {
            InitializeComponent();
        }

        public int EditorLeft
        {
            get { return lookupYearID.EditorLeft; }
            set { lookupYearID.EditorLeft = value; }
        }

        public bool ReadOnly
        {
            get { return lookupYearID.ReadOnly; }
            set { lookupYearID.ReadOnly = value; }
        }

        /// <summary>
        /// Raw lookup value, which may be null when nothing is chosen. The setter writes it
        /// straight to the lookup.
        /// </summary>
        public object YearIDEditValue
        {
            get 
            {
                return lookupYearID.EditValue;
            }
            set 
            {
                lookupYearID.EditValue = value; 
            }
        }
        public int? YearIDEditValueInt32
        {
            get { return lookupYearID.EditValueInt32; }            
        }

        /// <summary>
        /// Displayed text of the lookup rather than its key value.
        /// </summary>
        public string YearEditValueText
        {
            get { return lookupYearID.Text; }
            
        }
        #endregion

        #region Thu tuc

        public void InitData()
        {
            SIM_YearService.InitLookUpEdit(lookupYearID);
        }

        public void RefrehData()
        {
            SIM_YearService.HaveNewData = true;
            InitData();
        }

        public void Reset()
        {
            lookupYearID.EditValue = null;
        }

        #endregion

        #region Ham
        public bool IsValidData()
        {
            // Unlike the branch control, an empty string counts as unset as well as null. On
            // failure the user is warned and focus moves to the lookup.
            if (lookupYearID.EditValue == null || lookupYearID.EditValue.ToString() == "")
           {
              MessageManager.Warning("Bạn phải chọn niên học!");
              lookupYearID.Focus();
              return false;
           }
            return true;
        }
        #endregion

        #region EditValueChanged

        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);

        // su kien thay doi niem hoc
        public event EditValueChangedDelegate EditValueChanged
        {
            // Same compare-and-swap retry loop as the branch control: combine, store only if the
            // field is unchanged, otherwise retry with the newer list. Remove mirrors it.
            add
            {
                EditValueChangedDelegate oldEvent;
                EditValueChangedDelegate newEvent = editValueChangedHandler;
                do
                {
                    oldEvent = newEvent;
                    EditValueChangedDelegate newEvent2 = (EditValueChangedDelegate)Delegate.Combine(oldEvent, value);
                    newEvent = System.Threading.Interlocked.CompareExchange(ref editValueChangedHandler, newEvent2, oldEvent);
                } while (newEvent != oldEvent);
            }
            remove
            {
                EditValueChangedDelegate oldEvent;
                EditValueChangedDelegate newEvent = editValueChangedHandler;
                do
                {
                    oldEvent = newEvent;
                    EditValueChangedDelegate newEvent2 = (EditValueChangedDelegate)Delegate.Remove(oldEvent, value);
                    newEvent = System.Threading.Interlocked.CompareExchange(ref editValueChangedHandler, newEvent2, oldEvent);
                } while (newEvent != oldEvent);
            }
        }

        // thay doi niem hoc
        private void lookupYearID_EditValueChanged(object sender, EventArgs arg)
        {
            // Forwards the lookup's own sender and arguments, so subscribers see the inner lookup
            // as sender rather than this control.
            if (editValueChangedHandler != null) editValueChangedHandler(sender, arg);
        }

        #endregion
    }

}
