/*
 * Stacks four pickers (science, course, training level and a UTrainingType selector) into one
 * control that a form fills, reads and checks as a unit. InitData loads the three lookups through
 * their SIM_*Service helpers and passes ScienceFilter only to the science lookup; the fourth loads
 * through UTrainingType.InitData. RefrehData sets each service's HaveNewData flag before calling
 * InitData. Every editor change is forwarded to EditValueChanged, and a science change raises
 * ScienceEditValueChanged before it. IsValidData checks the editors from top to bottom and stops
 * at the first empty one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Service;
using SimsObject;
using Control;
using Libs;

namespace DeclarationManager.Education
{
    public class UScienceCourseTypeLevelV : DevExpress.XtraEditors.XtraUserControl
    {
        private ULookUpEdit lookupScienceID;
        private ULookUpEdit lookupCourseID;
        private ULookUpEdit lookupTrainingLevelID;
        private UTrainingType lookupTrainingType;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Read only by InitData, so a filter set after InitData takes effect only when InitData or
        /// RefrehData runs again.
        /// </summary>
        private string strScienceFilter = "";
        /// <summary>
        /// Cache behind TrainingLevel, reused while its TrainingLevelID still matches the selected
        /// editor value.
        /// </summary>
        private SIM_TrainingLevel objTrainingLevel = null;

        /// <summary>
        /// Backing delegates for the custom event accessors below; null means no subscriber, and
        /// the raising methods test for that before invoking.
        /// </summary>
        private EditValueChangedDelegate editValueChangedHandler = null;
        private ScienceEditValueChangedDelegate scienceEditValueChangedHandler = null;
        public UScienceCourseTypeLevelV()
        {
            InitializeComponent();
        }

        public string ScienceFilter
        {
            get { return strScienceFilter; }
            set
            {
                strScienceFilter = value;
            }
        }

        /// <summary>
        /// Reads from the course editor but writes all four, so the editor columns stay aligned
        /// under their captions; the designer starts each at 100.
        /// </summary>
        public int EditorLeft
        {
            get { return lookupCourseID.EditorLeft; }
            set
            {
                lookupScienceID.EditorLeft = lookupCourseID.EditorLeft = value;
                lookupTrainingLevelID.EditorLeft = lookupTrainingType.EditorLeft = value;
            }
        }

        /// <summary>
        /// Locks or unlocks all four editors together; the getter reports the course editor alone.
        /// </summary>
        public bool ReadOnly
        {
            get { return lookupCourseID.ReadOnly; }
            set
            {
                lookupScienceID.ReadOnly = lookupCourseID.ReadOnly = value;
                lookupTrainingLevelID.ReadOnly = lookupTrainingType.ReadOnly = value;
            }
        }

        public string CourseIDEditValue
        {
            get { return lookupCourseID.EditValueString; }
            set { lookupCourseID.EditValue =value; }
        }

        public string ScienceIDEditValue
        {
            get { return lookupScienceID.EditValueString; }
            set { lookupScienceID.EditValue = value; }
        }

        public string TrainingLevelIDEditValue
        {
            get { return lookupTrainingLevelID.EditValueString; }
            set { lookupTrainingLevelID.EditValue = value; }
        }

        public string TrainingTypeEditValue
        {
            get { return lookupTrainingType.EditValueString; }
            set { lookupTrainingType.EditValue = value; }
        }

        /// <summary>
        /// Loads the full record for the selected level on demand. With ID X selected and no cache,
        /// a new object gets TrainingLevelID X and Get() is called; a false result clears the cache
        /// and returns null. Selecting another ID replaces the cache on the next read. An empty
        /// selection returns null but leaves the old cache in place.
        /// </summary>
        public SIM_TrainingLevel TrainingLevel
        {
            get 
            {
                if (lookupTrainingLevelID.EditValue != null)
                {
                    if (objTrainingLevel == null || objTrainingLevel.TrainingLevelID != lookupTrainingLevelID.EditValueString)
                    {
                        objTrainingLevel = new SIM_TrainingLevel();
                        objTrainingLevel.TrainingLevelID = lookupTrainingLevelID.EditValueString;
                        if (!objTrainingLevel.Get())
                            objTrainingLevel = null;
                    }
                    return objTrainingLevel;
                }
                return null;
            }
        }

        public void InitData()
        {
            SIM_ScienceService.InitLookUpEdit(lookupScienceID, strScienceFilter);
            SIM_CourseService.InitLookUpEdit(lookupCourseID);
            SIM_TrainingLevelService.InitLookUpEdit(lookupTrainingLevelID);
            lookupTrainingType.InitData();
        }

        /// <summary>
        /// Sets HaveNewData on the three lookup services before InitData reloads them;
        /// UTrainingType gets only its own InitData call.
        /// </summary>
        public void RefrehData()
        {
            SIM_ScienceService.HaveNewData = true;
            SIM_CourseService.HaveNewData = true;
            SIM_TrainingLevelService.HaveNewData = true;
            InitData();
        }

        /// <summary>
        /// Clears the four selections but leaves the loaded lists and ScienceFilter in place.
        /// </summary>
        public void Reset()
        {
            lookupScienceID.EditValue = null;
            lookupCourseID.EditValue = null;
            lookupTrainingLevelID.EditValue = null;
            lookupTrainingType.Reset();
        }


        /// <summary>
        /// The first empty editor in top-to-bottom order gets the warning and the focus. The
        /// training type is checked only after the other three are filled, and its own result is
        /// returned.
        /// </summary>
        public bool IsValidData()
        {
            if (lookupScienceID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn khoa!");
                lookupScienceID.Focus();
                return false;
            }
            else if (lookupCourseID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn khóa học!");
                lookupCourseID.Focus();
                return false;
            }
            else if (lookupTrainingLevelID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn bậc đào tạo!");
                lookupTrainingLevelID.Focus();
                return false;
            }
            return lookupTrainingType.IsValidData();
        }

        /// <summary>
        /// Subscribers are kept in editValueChangedHandler, which both lookup_EditValueChanged and
        /// lookupScienceID_EditValueChanged invoke.
        /// </summary>
        public event EditValueChangedDelegate EditValueChanged
        {
            add { editValueChangedHandler = (EditValueChangedDelegate)Delegate.Combine(editValueChangedHandler, value); }
            remove { editValueChangedHandler = (EditValueChangedDelegate)Delegate.Remove(editValueChangedHandler, value); }
        }
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public event ScienceEditValueChangedDelegate ScienceEditValueChanged
        {
            add { scienceEditValueChangedHandler = (ScienceEditValueChangedDelegate)Delegate.Combine(scienceEditValueChangedHandler, value); }
            remove { scienceEditValueChangedHandler = (ScienceEditValueChangedDelegate)Delegate.Remove(scienceEditValueChangedHandler, value); }
        }
        public delegate void ScienceEditValueChangedDelegate(object sender, EventArgs arg);

        /// <summary>
        /// The designer wires this to the course, training level and training type editors, and it
        /// passes the original sender on so subscribers can tell which editor changed.
        /// </summary>
        private void lookup_EditValueChanged(object sender, EventArgs arg)
        {
            if (editValueChangedHandler != null) editValueChangedHandler(sender, arg);
        }
        /// <summary>
        /// Raises the science-specific event first, then the general one, so a listener on both
        /// sees the science notification before the shared one.
        /// </summary>
        private void lookupScienceID_EditValueChanged(object sender, EventArgs arg)
        {
            if (scienceEditValueChangedHandler != null) scienceEditValueChangedHandler(sender, arg);
            if (editValueChangedHandler != null) editValueChangedHandler(sender, arg);
        }
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// Places four editors, each 21 pixels tall, at y 0, 25, 51 and 76 in a control 98 pixels
        /// high, and binds their change events; only the science editor gets its own handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.lookupScienceID = new Control.ULookUpEdit();
            this.lookupCourseID = new Control.ULookUpEdit();
            this.lookupTrainingLevelID = new Control.ULookUpEdit();
            this.lookupTrainingType = new UTrainingType();
            this.SuspendLayout();
            // 
            // lookupScienceID
            // 
            this.lookupScienceID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupScienceID.Caption = "Khoa:";
            this.lookupScienceID.DataSource = null;
            this.lookupScienceID.EditorLeft = 100;
            this.lookupScienceID.EditValue = null;
            this.lookupScienceID.Location = new System.Drawing.Point(0, 0);
            this.lookupScienceID.Name = "lookupScienceID";
            this.lookupScienceID.ReadOnly = false;
            this.lookupScienceID.RowFilter = "";
            this.lookupScienceID.Size = new System.Drawing.Size(300, 21);
            this.lookupScienceID.TabIndex = 0;
            this.lookupScienceID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupScienceID.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookupScienceID_EditValueChanged);
            // 
            // lookupCourseID
            // 
            this.lookupCourseID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupCourseID.Caption = "Khóa:";
            this.lookupCourseID.DataSource = null;
            this.lookupCourseID.EditorLeft = 100;
            this.lookupCourseID.EditValue = null;
            this.lookupCourseID.Location = new System.Drawing.Point(0, 25);
            this.lookupCourseID.Name = "lookupCourseID";
            this.lookupCourseID.ReadOnly = false;
            this.lookupCourseID.RowFilter = "";
            this.lookupCourseID.Size = new System.Drawing.Size(300, 21);
            this.lookupCourseID.TabIndex = 1;
            this.lookupCourseID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupCourseID.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookup_EditValueChanged);
            // 
            // lookupTrainingLevelID
            // 
            this.lookupTrainingLevelID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupTrainingLevelID.Caption = "Bậc đào tạo:";
            this.lookupTrainingLevelID.DataSource = null;
            this.lookupTrainingLevelID.EditorLeft = 100;
            this.lookupTrainingLevelID.EditValue = null;
            this.lookupTrainingLevelID.Location = new System.Drawing.Point(0, 51);
            this.lookupTrainingLevelID.Name = "lookupTrainingLevelID";
            this.lookupTrainingLevelID.ReadOnly = false;
            this.lookupTrainingLevelID.RowFilter = "";
            this.lookupTrainingLevelID.Size = new System.Drawing.Size(300, 21);
            this.lookupTrainingLevelID.TabIndex = 2;
            this.lookupTrainingLevelID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupTrainingLevelID.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookup_EditValueChanged);
            // 
            // lookupTrainingType
            // 
            this.lookupTrainingType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupTrainingType.EditorLeft = 100;
            this.lookupTrainingType.EditValue = null;
            this.lookupTrainingType.EditValueString = null;
            this.lookupTrainingType.Location = new System.Drawing.Point(0, 76);
            this.lookupTrainingType.Name = "lookupTrainingType";
            this.lookupTrainingType.ReadOnly = false;
            this.lookupTrainingType.Size = new System.Drawing.Size(300, 21);
            this.lookupTrainingType.TabIndex = 3;
            this.lookupTrainingType.EditValueChanged += new UTrainingType.EditValueChangedDelegate(this.lookup_EditValueChanged);
            // 
            // UScienceCourseTypeLevelV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupTrainingType);
            this.Controls.Add(this.lookupTrainingLevelID);
            this.Controls.Add(this.lookupCourseID);
            this.Controls.Add(this.lookupScienceID);
            this.Name = "UScienceCourseTypeLevelV";
            this.Size = new System.Drawing.Size(300, 98);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
