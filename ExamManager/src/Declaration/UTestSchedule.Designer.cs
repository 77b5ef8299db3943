namespace ExamManager.Declaration
{
    partial class UTestSchedule
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lookupTestScheduleID = new Control.UGridLookUpEdit();
            this.dtmToDate = new Control.UDateEdit();
            this.dtmFromDate = new Control.UDateEdit();
            this.uExamDate = new UExamDate();
            this.uSubject = new USubject();
            this.dgLabel1 = new Control.DgLabel();
            this.cbxTestOrder = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTestOrder.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lookupTestScheduleID
            // 
            this.lookupTestScheduleID.AllowNull = true;
            this.lookupTestScheduleID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupTestScheduleID.Caption = "Ca thi:";
            this.lookupTestScheduleID.DataSource = null;
            this.lookupTestScheduleID.EditorLeft = 100;
            this.lookupTestScheduleID.EditValue = null;
            this.lookupTestScheduleID.EditValueInt32 = null;
            this.lookupTestScheduleID.EditValueInt64 = null;
            this.lookupTestScheduleID.EditValueString = null;
            this.lookupTestScheduleID.EditValueText = "";
            this.lookupTestScheduleID.Location = new System.Drawing.Point(0, 247);
            this.lookupTestScheduleID.Name = "lookupTestScheduleID";
            this.lookupTestScheduleID.ReadOnly = false;
            this.lookupTestScheduleID.RowFilter = "";
            this.lookupTestScheduleID.Size = new System.Drawing.Size(300, 21);
            this.lookupTestScheduleID.TabIndex = 1;
            this.lookupTestScheduleID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupTestScheduleID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupTestScheduleID_EditValueChanged);
            this.lookupTestScheduleID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            this.lookupTestScheduleID.Validated += new System.EventHandler(this.lookupTestScheduleID_Validated);
            // 
            // dtmToDate
            // 
            this.dtmToDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtmToDate.Caption = "Đến ngày:";
            this.dtmToDate.EditorLeft = 100;
            this.dtmToDate.EditValue = null;
            this.dtmToDate.EditValueDate = null;
            this.dtmToDate.EditValueDateTime = null;
            this.dtmToDate.Location = new System.Drawing.Point(0, 222);
            this.dtmToDate.Name = "dtmToDate";
            this.dtmToDate.ReadOnly = false;
            this.dtmToDate.Size = new System.Drawing.Size(300, 21);
            this.dtmToDate.TabIndex = 57;
            this.dtmToDate.EditValueChanged += new Control.UDateEdit.EditValueChangedDelegate(this.dtmToDate_EditValueChanged);
            this.dtmToDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_Key_Down);
            // 
            // dtmFromDate
            // 
            this.dtmFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtmFromDate.Caption = "Từ ngày:";
            this.dtmFromDate.EditorLeft = 100;
            this.dtmFromDate.EditValue = null;
            this.dtmFromDate.EditValueDate = null;
            this.dtmFromDate.EditValueDateTime = null;
            this.dtmFromDate.Location = new System.Drawing.Point(0, 197);
            this.dtmFromDate.Name = "dtmFromDate";
            this.dtmFromDate.ReadOnly = false;
            this.dtmFromDate.Size = new System.Drawing.Size(300, 21);
            this.dtmFromDate.TabIndex = 56;
            this.dtmFromDate.EditValueChanged += new Control.UDateEdit.EditValueChangedDelegate(this.dtmFromDate_EditValueChanged);
            this.dtmFromDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_Key_Down);
            // 
            // uExamDate
            // 
            this.uExamDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uExamDate.EditorLeft = 100;
            this.uExamDate.ExamDateID = null;
            this.uExamDate.Location = new System.Drawing.Point(0, 81);
            this.uExamDate.Name = "uExamDate";
            this.uExamDate.ReadOnly = false;
            this.uExamDate.Size = new System.Drawing.Size(300, 71);
            this.uExamDate.TabIndex = 59;
            this.uExamDate.EditValueChanged += new UExamDate.EditValueChangedDelegate(this.uExamDate_EditValueChanged);
            this.uExamDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_Key_Down);
            // 
            // uSubject
            // 
            this.uSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uSubject.EditorLeft = 100;
            this.uSubject.Location = new System.Drawing.Point(0, 0);
            this.uSubject.Name = "uSubject";
            this.uSubject.ReadOnly = false;
            this.uSubject.Size = new System.Drawing.Size(300, 71);
            this.uSubject.SubjectFilter = "";
            this.uSubject.SubjectGroupFilter = "";
            this.uSubject.SubjectID = null;
            this.uSubject.TabIndex = 58;
            this.uSubject.EditValueChanged += new USubject.EditValueChangedDelegate(this.uSubject_EditValueChanged);
            this.uSubject.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_Key_Down);
            // 
            // dgLabel1
            // 
            this.dgLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel1.Location = new System.Drawing.Point(0, 173);
            this.dgLabel1.Name = "dgLabel1";
            this.dgLabel1.Size = new System.Drawing.Size(41, 14);
            this.dgLabel1.TabIndex = 61;
            this.dgLabel1.Text = "Lần thi:";
            // 
            // cbxTestOrder
            // 
            this.cbxTestOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxTestOrder.EditValue = "--Chọn--";
            this.cbxTestOrder.Location = new System.Drawing.Point(100, 171);
            this.cbxTestOrder.Name = "cbxTestOrder";
            this.cbxTestOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTestOrder.Properties.Items.AddRange(new object[] {
            "--Chọn--",
            "1",
            "2",
            "3"});
            this.cbxTestOrder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTestOrder.Size = new System.Drawing.Size(200, 20);
            this.cbxTestOrder.TabIndex = 60;
            this.cbxTestOrder.SelectedIndexChanged += new System.EventHandler(this.cbxTestOrder_SelectedIndexChanged);
            // 
            // UTestSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgLabel1);
            this.Controls.Add(this.cbxTestOrder);
            this.Controls.Add(this.uExamDate);
            this.Controls.Add(this.uSubject);
            this.Controls.Add(this.dtmToDate);
            this.Controls.Add(this.dtmFromDate);
            this.Controls.Add(this.lookupTestScheduleID);
            this.Name = "UTestSchedule";
            this.Size = new System.Drawing.Size(300, 271);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_Key_Down);
            ((System.ComponentModel.ISupportInitialize)(this.cbxTestOrder.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Control.UGridLookUpEdit lookupTestScheduleID;
        private Control.UDateEdit dtmToDate;
        private Control.UDateEdit dtmFromDate;
        private USubject uSubject;
        private UExamDate uExamDate;
        private Control.DgLabel dgLabel1;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTestOrder;
    }
}
