/*
 * Horizontal pair of lookups for choosing an academic year and a semester. InitData fills the year
 * list from the year service and the semester list from a small in-memory table. When both lookups
 * are still empty and defaults are requested, it then restores the last year and semester pair
 * from a settings file. Both lookups feed one EditValueChanged event, and validation checks the
 * year before the semester and stops at the first gap. Layout properties let a host move and
 * resize each lookup independently.
 */
namespace DeclarationManager.Education
{
    using Control;
    using Libs;
    using Service;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class UYearSemesterH : DevExpress.XtraEditors.XtraUserControl
    {
        private ULookUpEdit lookupYearID;
        private ULookUpEdit lookupSemester;
        private IContainer components = null;
        /// <summary>
        /// Settings file read by InitData; its text is expected as year ID and semester separated
        /// by a semicolon, e.g. "5;2".
        /// </summary>
        private string strFileIni = "Setting/YearSemesterIni.txt";
        private bool bolIsLoadDefaultValue = true;

        public UYearSemesterH()
        {
            this.InitializeComponent();
        }

        public int EditorLeft
        {
            get
            {
                return this.lookupYearID.EditorLeft;
            }
            set
            {
                this.lookupYearID.EditorLeft = value;
            }
        }

        public int EditorLeft2
        {
            get
            {
                return this.lookupSemester.EditorLeft;
            }
            set
            {
                this.lookupSemester.EditorLeft = value;
            }
        }
        public int LabelLeft2
        {
            get
            {
                return this.lookupSemester.Left;
            }
            set
            {
                // Moves the semester lookup and stretches it to the control's right edge: with
                // Width 608 and value 320 its width becomes 288, which matches the designer
                // layout.
                this.lookupSemester.Left = value;
                this.lookupSemester.Width = this.Width - value;
            }
        }
        public int EditorWidth1
        {
            get
            {
                return this.lookupYearID.Width;
            }
            set
            {
                this.lookupYearID.Width = value;
            }
        }
        public bool ReadOnly
        {
            get
            {
                // The setter changes both lookups, but the getter reports only the semester
                // lookup's state.
                return this.lookupSemester.ReadOnly;
            }
            set
            {
                this.lookupSemester.ReadOnly = this.lookupYearID.ReadOnly = value;
            }
        }
        public object SemesterEditValue
        {
            get
            {
                return this.lookupSemester.EditValue;
            }
            set
            {
                this.lookupSemester.EditValue = value;
            }
        }
        public int? SemesterEditValueInt32
        {
            get
            {
                return this.lookupSemester.EditValueInt32;
            }
        }
        public object YearIDEditValue
        {
            get
            {
                return this.lookupYearID.EditValue;
            }
            set
            {
                this.lookupYearID.EditValue = value;
            }
        }
        public int? YearIDEditValueInt32
        {
            get
            {
                return this.lookupYearID.EditValueInt32;
            }
        }
        public string YearEditValueText
        {
            get
            {
                return this.lookupYearID.Text;
            }
        }
        public bool IsLoadDefaultValue
        {
            set
            {
                this.bolIsLoadDefaultValue = value;
            }
        }

        public void InitData(bool loadDefault = true)
        {
            // The year list comes from the year service, while the semester table below is rebuilt
            // on every call.
            SIM_YearService.InitLookUpEdit(lookupYearID);
            DataTable ltb = new DataTable();
            ltb.Columns.Add("Semester", typeof(int));

            // First row is DBNull so the semester can be left blank; the other two rows are
            // semesters 1 and 2.
            DataRow drl = ltb.NewRow();
            drl["Semester"] = DBNull.Value;
            ltb.Rows.Add(drl);
            drl = ltb.NewRow();
            drl["Semester"] = 1;
            ltb.Rows.Add(drl);
            drl = ltb.NewRow();
            drl["Semester"] = 2;
            ltb.Rows.Add(drl);

            this.lookupSemester.InitData(ltb, "--Chọn học kỳ--", "Semester", "Semester", new string[] { "Semester", "Học kỳ" });

            // Defaults are applied only when both lookups are empty, so a selection already made
            // survives RefrehData.
            if (loadDefault)
            {
                if ((lookupYearID.EditValue == null) && (lookupSemester.EditValue == null))
                {
                    try
                    {
                        string sLui = Files.ReadFile(strFileIni);
                        if ((sLui != null) && (sLui != ""))
                        {
                            // Text "5;2" sets year ID 5 and semester 2. A failed read, a missing
                            // second part or non-numeric text throws, and the empty catch swallows
                            // it; if only the semester part fails, the year stays set.
                            string[] sl = sLui.Split(';');
                            lookupYearID.EditValue = Convert.ToInt32(sl[0]);
                            lookupSemester.EditValue = Convert.ToInt32(sl[1]);
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        public void RefrehData()
        {
            // Flags the year service as having new data, then reloads with defaults enabled.
            SIM_YearService.HaveNewData = true;
            this.InitData(true);
        }

        public void Reset()
        {
            this.lookupYearID.EditValue = null;
            this.lookupSemester.EditValue = null;
        }

        public bool IsValidData()
        {
            // Year is checked before semester, so at most one warning is shown per call and focus
            // moves to the first empty lookup.
            if (this.lookupYearID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn niên học!");
                this.lookupYearID.Focus();
                return false;
            }
            else if (this.lookupSemester.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn học kỳ!");
                this.lookupSemester.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// For hosts that need only the year; the semester may stay empty here.
        /// </summary>
        public bool IsValidYear()
        {
            if (this.lookupYearID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn niên học!");
                this.lookupYearID.Focus();
                return false;
            }

            return true;
        }

        public event EditValueChangedDelegate EditValueChanged;

        /// <summary>
        /// Both lookups route here, so subscribers get either lookup as sender and must inspect it
        /// to tell which value changed.
        /// </summary>
        private void lookup_EditValueChanged(object sender, EventArgs e)
        {
            if (this.EditValueChanged != null)
            {
                this.EditValueChanged(sender, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lookupSemester = new ULookUpEdit();
            this.lookupYearID = new ULookUpEdit();
            this.SuspendLayout();
            // 
            // lookupSemester
            // 
            this.lookupSemester.AllowNull = true;
            this.lookupSemester.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.lookupSemester.Caption = "Học kỳ:";
            this.lookupSemester.DataSource = null;
            this.lookupSemester.EditorLeft = 100;
            this.lookupSemester.EditValue = null;
            this.lookupSemester.Location = new System.Drawing.Point(320, 0);
            this.lookupSemester.Name = "lookupSemester";
            this.lookupSemester.ReadOnly = false;
            this.lookupSemester.RowFilter = "";
            this.lookupSemester.Size = new System.Drawing.Size(288, 21);
            this.lookupSemester.TabIndex = 1;
            this.lookupSemester.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupSemester.EditValueChanged += new ULookUpEdit.EditValueChangedDelegate(this.lookup_EditValueChanged);
            // 
            // lookupYearID
            // 
            this.lookupYearID.AllowNull = true;
            this.lookupYearID.Caption = "Năm học:";
            this.lookupYearID.DataSource = null;
            this.lookupYearID.EditorLeft = 100;
            this.lookupYearID.EditValue = null;
            this.lookupYearID.Location = new System.Drawing.Point(0, 0);
            this.lookupYearID.Name = "lookupYearID";
            this.lookupYearID.ReadOnly = false;
            this.lookupYearID.RowFilter = "";
            this.lookupYearID.Size = new System.Drawing.Size(279, 21);
            this.lookupYearID.TabIndex = 0;
            this.lookupYearID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupYearID.EditValueChanged += new ULookUpEdit.EditValueChangedDelegate(this.lookup_EditValueChanged);
            // 
            // UYearSemesterH
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lookupSemester);
            this.Controls.Add(this.lookupYearID);
            this.Name = "UYearSemesterH";
            this.Size = new System.Drawing.Size(608, 24);
            this.ResumeLayout(false);
        }
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
    }
}
