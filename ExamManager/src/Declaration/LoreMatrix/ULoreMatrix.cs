/*
 * Shows a lore matrix's question bank, subject, lore level and lesson names, filled in from a
 * matrix ID or from a name search. Setting LoreMatrixID either loads the matrix or clears the
 * control. The search button and leaving the subject or question bank box run a stored-procedure
 * search: one hit is taken directly, otherwise a selection dialog opens. A successful load fills
 * the boxes, stores the subject and subject group IDs, and raises EditValueChanged. IsValidData
 * then checks that a matrix ended up selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Control;
using JalvoZo;
using Libs;

namespace ExamManager.Declaration.LoreMatrix
{
    public partial class ULoreMatrix : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Handlers are invoked with a null sender and null arguments.
        /// </summary>
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);

        /// <summary>
        /// Starts empty and is filled from the loaded subject; Reset leaves it and strSubjectID
        /// untouched.
        /// </summary>
        private String strSubjectGroupID = "";
        private long? lngLoreMatrixID = null;
        private String strSubjectID = "";
        private Int32 intStatus = 0;
        /// <summary>
        /// Holds the combined handler list behind the EditValueChanged event; it is updated only
        /// through the lock-free add and remove accessors.
        /// </summary>
        private EditValueChangedDelegate EditValueChangedMethod = null;

        public ULoreMatrix()
        {
            InitializeComponent();
        }

        public String SubjectGroupID
        {
            get { return strSubjectGroupID; }
            set { strSubjectGroupID = value; }
        }

        public long? LoreMatrixID
        {
            get { return lngLoreMatrixID; }
            set
            {
                lngLoreMatrixID = value;
                // Only a positive ID loads the matrix; null, 0 or a negative value clears the
                // boxes instead.
                if (lngLoreMatrixID != null && lngLoreMatrixID > 0)
                    LoadLoreMatrixInfo();
                else
                    Reset();
            }
        }

        public String SubjectID
        {
            get { return strSubjectID; }
            set { strSubjectID = value; }
        }

        public Int32 Status
        {
            get { return intStatus; }
        }

        public String LoreMatrixCode
        {
            // Returns the subject box text.
            get { return txtSubjectName.Text; }
        }

        public String LoreMatrixName
        {
            get { return txtLessonName.Text; }
        }

        public int EditorLeft
        {
            get { return this.txtSubjectName.EditorLeft; }
            set { this.txtSubjectName.EditorLeft = value; }
        }

        public int EditorWidth
        {
            get { return this.txtSubjectName.Width; }
            set { this.txtSubjectName.Width = value; }
        }

        public int EditorLeft1
        {
            get { return txtLessonName.EditorLeft; }
            set { txtLessonName.EditorLeft = value; }
        }

        public int LabelLeft1
        {
            get { return this.txtLessonName.Left; }
            // Lesson and lore level boxes share one left edge and fill the space up to the search
            // button. For example, with Width 680, value 302 and a 72-pixel button: 680 - 302 - 72
            // - 10 = 296.
            set { this.txtLessonName.Left = this.txtLoreLevelName.Left = value; this.txtLessonName.Width = this.txtLoreLevelName.Width = this.Width - value - this.btSearch.Width - 10; }
        }

        //Lấy dữ liệu và đổ vào control
        public void LoadLoreMatrixInfo()
        { LoadLoreMatrixInfo(null, null, null, this.lngLoreMatrixID, false); }

        public void LoadLoreMatrixInfo(long? LoreMatrixID)
        { LoadLoreMatrixInfo(null, null, null, LoreMatrixID, false); }

        /// <summary>
        /// Chooses its source in order: a passed obj is used as is, else loreMatrixID is fetched,
        /// else fullName and questionBankCode drive a search.
        /// </summary>
        public void LoadLoreMatrixInfo(ExamObject.EXM_LoreMatrix obj, string fullName, string questionBankCode, long? loreMatrixID, bool isSearching)
        {
            String strFilterAllVietKeyWord = null;
            if (fullName != null)
                strFilterAllVietKeyWord = Filter.FilterVietkey(fullName);

            // Cleared first, so any early return or cancelled dialog leaves no matrix selected and
            // IsValidData fails. The boxes keep their old text in that case.
            lngLoreMatrixID = null;
            if (obj == null)
            {
                obj = new ExamObject.EXM_LoreMatrix();
                if (loreMatrixID == null)
                { // Kiểm tra xem có ma trận bằng tên không? Nếu nhiều hơn 1 thì load form select
                    System.Data.DataTable dtbResult =
                        obj.GetDataTable("EXM_LoreMatrix_SearchForSelect", "@FullName", fullName, "@QuestionBankCode", questionBankCode, "@LoreMatrixID", loreMatrixID);
                    if (dtbResult == null)
                    {
                        ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                        return;
                    }

                    // A single row is accepted silently only outside button searches. Zero rows,
                    // several rows, or isSearching true all go through the selection dialog.
                    if (dtbResult.Rows.Count == 1 && isSearching == false)
                    {
                        obj.LoreMatrixID = Convert.ToInt64(dtbResult.Rows[0]["LoreMatrixID"]);
                    }
                    else
                    {
                        frmLoreMatrixSelect frm = frmLoreMatrixSelect.Instance;
                        frm.Data = dtbResult;
                        frm.ISMultiSelect = false;
                        frm.SubjectID = "";
                        frm.ShowDialog();

                        // On cancel the method returns without filling the boxes or raising
                        // EditValueChanged.
                        if (!frm.IsOk)//btOK was not clicked
                        {
                            return;
                        }

                        obj = frm.ItemSelected;
                    }
                }
                else
                    obj.LoreMatrixID = loreMatrixID;

                // A matrix known only by its ID has no QuestionBankID yet, so the full record is
                // loaded. An item picked in the dialog that already carries one skips this load.
                if (obj.QuestionBankID == null)
                {
                    if (obj.Get() == false)
                    {
                        ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                        return;
                    }
                }
            }

            if (obj != null)
            {
                lngLoreMatrixID = obj.LoreMatrixID;

                // Ngân hàng câu hỏi
                ExamObject.EXM_QuestionBank objQuestionBank = new ExamObject.EXM_QuestionBank().Get(obj.QuestionBankID);
                // The question bank supplies the SubjectID used for the subject lookup, so this
                // order matters.
                this.txtQuestionBankName.Text = objQuestionBank.QuestionBankName;

                // Môn học
                SimsObject.SIM_Subject objSubject = new SimsObject.SIM_Subject().Get(objQuestionBank.SubjectID);
                this.txtSubjectName.Text = objSubject.SubjectName;

                // Mức tri thức
                ExamObject.EXM_LoreLevel objLoreLevel = new ExamObject.EXM_LoreLevel().Get(obj.LoreLevelID);
                this.txtLoreLevelName.Text = objLoreLevel.LoreLevelName;

                // Bài kiến thức
                ExamObject.EXM_Lesson objLesson = new ExamObject.EXM_Lesson().Get(obj.LessonID);
                this.txtLessonName.Text = objLesson.LessonName;


                strSubjectGroupID = objSubject.SubjectGroupID;
                strSubjectID = objSubject.SubjectID;
            }

            // Thêm sự kiện EditValueChanged cho sự kiện bài kiến thức thay đ(change Container_value)
            if (EditValueChangedMethod != null)
                EditValueChangedMethod(null, null);
        }

        public void Reset()
        {
            // Clears all four boxes and the matrix ID but does not raise EditValueChanged.
            txtQuestionBankName.Text = txtLoreLevelName.Text = txtSubjectName.Text = txtLessonName.Text = "";
            lngLoreMatrixID = null;
            intStatus = 0;
        }

        public event EditValueChangedDelegate EditValueChanged
        {
            add
            {
                // Lock-free add: combines the handler into a snapshot and swaps it in only if the
                // field still holds that snapshot, retrying when another thread changed it in
                // between.
                EditValueChangedDelegate x = EditValueChangedMethod, y;
                do
                {
                    y = x;
                    EditValueChangedDelegate z = (EditValueChangedDelegate)Delegate.Combine(y, value);
                    x = System.Threading.Interlocked.CompareExchange<EditValueChangedDelegate>(ref EditValueChangedMethod, z, y);
                } while (x != y);
            }

            remove
            {
                // Same compare-and-swap retry as add, using Delegate.Remove instead.
                EditValueChangedDelegate x = EditValueChangedMethod, y;
                do
                {
                    y = x;
                    EditValueChangedDelegate z = (EditValueChangedDelegate)Delegate.Remove(y, value);
                    x = System.Threading.Interlocked.CompareExchange<EditValueChangedDelegate>(ref EditValueChangedMethod, z, y);
                } while (x != y);
            }
        }

        public bool IsValidData()
        {
            if (lngLoreMatrixID == null)
            {
                MessageManager.Warning("Bạn phải chọn ma trận!");
                txtLessonName.Focus();
                return false;
            }

            return true;
        }

        private void btSearch_Click(object sender, EventArgs e)
        {
            // Passes the lesson text as the name and the subject text as the question bank code.
            // isSearching true forces the dialog even for a single match.
            LoadLoreMatrixInfo(null, txtLessonName.Text, txtSubjectName.Text, null, true);
        }

        private void txtQuestionBankName_Leave(object sender, EventArgs e)
        {
            // A blank or whitespace box skips the search; otherwise its text is searched as
            // @FullName.
            if (this.txtQuestionBankName.TextTrim != "")
                LoadLoreMatrixInfo(null, txtQuestionBankName.Text, null, null, false);
        }

        private void txtSubjectName_Leave(object sender, EventArgs e)
        {
            // Same rule as the question bank box: blank text does nothing.
            if (this.txtSubjectName.TextTrim != "")
                LoadLoreMatrixInfo(null, txtSubjectName.Text, null, null, false);
        }
    }
}
