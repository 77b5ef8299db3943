/*
 * Combines a subject picker and a question bank lookup into one control, where the subject choice
 * narrows which banks the lookup lists and choosing a bank sets the subject from that bank's
 * record. Changes in either child raise this control's EditValueChanged. A caller-supplied base
 * filter can be combined with the subject-based conditions. IsInit reports whether the lookup has
 * been given a data source, and F12 and F5 reset or reload the control.
 */
using System;
using System.Windows.Forms;
using ExamService;
namespace ExamManager.Declaration
{
    public partial class UQuestionBank : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);


        string strSubjectGroupFilter = "";
        string strSubjectFilter = "";
        /// <summary>
        /// Setting the group filter also overwrites SubjectFilter with the same string and applies
        /// it as the lookup's row filter, so the string must be valid against question bank rows
        /// too; setting it after SubjectFilter replaces that value.
        /// </summary>
        public string SubjectGroupFilter
        {
            get { return strSubjectGroupFilter; }
            set
            {
                strSubjectGroupFilter = value;
                strSubjectFilter = value;
                
                uSubject.SubjectGroupFilter = strSubjectGroupFilter;
                lookupQuestionBankID.RowFilter = strSubjectFilter;
            }

        }

        public string SubjectFilter
        {
            get { return strSubjectFilter; }
            set
            {
                strSubjectFilter = value;
                uSubject.SubjectFilter = strSubjectFilter;
                lookupQuestionBankID.RowFilter = strSubjectFilter;
            }

        }

        public int EditorLeft
        {
            get { return lookupQuestionBankID.EditorLeft; }
            set
            {
                 lookupQuestionBankID.EditorLeft = uSubject.EditorLeft = value;
            }
        }


        public bool ReadOnly
        {
            get { return lookupQuestionBankID.ReadOnly; }
            set
            {
                lookupQuestionBankID.ReadOnly=uSubject.ReadOnly=value;
            }
        }

        public USubject SubjectEditor
        {
            get { return uSubject; }
        }


        public long? QuestionBankID
        {
            get { return lookupQuestionBankID.EditValueInt64; }
            set
            {
                lookupQuestionBankID.EditValue = value;
                // Running the Validated handler here makes the subject editor follow the assigned
                // bank; the handler does not read its null arguments.
                lookupQuestionBankID_Validated(null, null);
               
            }
        }
        public string QuestionBankName
        {
            get { return lookupQuestionBankID.Text; }
        }



        public bool IsInit
        {

            get { return lookupQuestionBankID.DataSource != null; }

        }
        public UQuestionBank()
        {
            InitializeComponent();

           

        }




        

   
        public event EditValueChangedDelegate EditValueChanged=null;
        public  void InitData()
        {
            uSubject.InitData();


            EXM_QuestionBankService.InitLookUpEdit(lookupQuestionBankID);



           
           

        }


        public  void RefrehData()
        {
            uSubject.RefrehData();
            // The static service flag is set before the lookup is initialised again, and the
            // subject-based row filter is then reapplied, which also raises EditValueChanged with
            // a null sender.
            EXM_QuestionBankService.HaveNewData = true;
            EXM_QuestionBankService.InitLookUpEdit(lookupQuestionBankID);
            uSubject_EditValueChanged(null, null);
           

        }

        public  void Reset()
        {
            lookupQuestionBankID.EditValue = null;
            uSubject.Reset();
        }
        /// <summary>
        /// The subject editor is checked first, and its failure returns at once without the bank
        /// warning; otherwise a bank must be selected, or the user is warned and focus moves to the
        /// lookup.
        /// </summary>
        public bool IsValidData()
        {
            bool isOK = uSubject.IsValidData();
            if (!isOK) return false;
            isOK = lookupQuestionBankID.EditValue != null;
            if (!isOK)
            {
                Libs.MessageManager.Warning("Bạn phải chọn ngân hàng câu hỏi!");
                lookupQuestionBankID.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Doubles single quotes so the value fits inside a quoted filter literal, for example
        /// O'Brien becomes O''Brien; a null value becomes an empty string.
        /// </summary>
        private static string EscapeFilterValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        #region  event
        private void control_Key_Down(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12) Reset();
            else if (e.KeyCode == Keys.F5) RefrehData();

        }


        /// <summary>
        /// Each selected level adds a clause prefixed with " and ", for example science 3 and
        /// subject 7 give " and ScienceID = '3' and SubjectID = '7'".
        /// </summary>
        private void uSubject_EditValueChanged(object sender, EventArgs arg)
        {
            string sqlFilter = "";



            if (uSubject.SubjectGroupEditor.ScienceEditValue != null)
            {
                sqlFilter += " and ScienceID = '" + EscapeFilterValue(uSubject.SubjectGroupEditor.ScienceEditValue) + "'";
            }

            if (uSubject.SubjectGroupEditor.SubjectGroupEditValue != null)
            {
                sqlFilter += " and SubjectGroupID = '" + EscapeFilterValue(uSubject.SubjectGroupEditor.SubjectGroupEditValue) + "'";
            }


            if (uSubject.SubjectID != null)
            {
                sqlFilter += " and SubjectID = '" + EscapeFilterValue(uSubject.SubjectID) + "'";
            }


            
            // With nothing selected the bank choice is cleared and only the base filter remains.
            if (sqlFilter == "")
            {
                lookupQuestionBankID.EditValue = null;
                sqlFilter = strSubjectFilter;
            }
            else
            {
                // Drops the leading " and" of the first clause, leaving " ScienceID = '3' and
                // SubjectID = '7'".
                sqlFilter = sqlFilter.Substring(4);
                if (strSubjectFilter !="")
                {
                    // Both sides are bracketed so any "or" inside the base filter cannot change
                    // how the two parts combine.
                    sqlFilter = "(" + sqlFilter + ") and (" + strSubjectFilter + ")";
                }
            }

            lookupQuestionBankID.RowFilter = sqlFilter;

            if (EditValueChanged != null) EditValueChanged(sender, arg);
        }

        private void lookupQuestionBankID_EditValueChanged(object sender, EventArgs arg)
        {

            if (EditValueChanged != null) EditValueChanged(sender, arg);

        }

        
        /// <summary>
        /// Only a non-empty selection loads the bank record, and its SubjectID is copied into the
        /// subject editor when Get returns true; any exception is ignored and leaves the subject as
        /// it was.
        /// </summary>
        private void lookupQuestionBankID_Validated(object sender, EventArgs e)
        {
            try
            {
                if (lookupQuestionBankID.EditValueText != "")
                {
                    ExamObject.EXM_QuestionBank info=new ExamObject.EXM_QuestionBank();
                    info.QuestionBankID=lookupQuestionBankID.EditValueInt64;
                    
                    if (info.Get()) uSubject.SubjectID=info.SubjectID;
                    
                }
            }
            catch { }  

        }
       
        #endregion
    }
}
