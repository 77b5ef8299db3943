/*
 * Single-lookup user control for choosing a training type from a fixed in-memory list rather than
 * from a database service. The list is built once into a static table that every instance shares,
 * and it is bound on Load through InitData. The control forwards the inner lookup's value, text,
 * read-only state and change event. IsValidData warns and focuses the lookup when nothing is
 * chosen.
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

    public class UTrainingType : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Static, so the first InitData call builds it and every later instance in the process
        /// binds to that same table.
        /// </summary>
        private static DataTable dtbData = null;
        private ULookUpEdit lookupValue;
        private IContainer components = null;

        public UTrainingType()
        {
            this.InitializeComponent();
        }

        public int EditorLeft
        {
            get
            {
                return this.lookupValue.EditorLeft;
            }
            set
            {
                this.lookupValue.EditorLeft = value;
            }
        }

        public bool ReadOnly
        {
            get
            {
                return this.lookupValue.ReadOnly;
            }
            set
            {
                this.lookupValue.ReadOnly = value;
            }
        }

        public object EditValue
        {
            get
            {
                return this.lookupValue.EditValue;
            }
            set
            {
                this.lookupValue.EditValue = value;
            }
        }

        public string EditValueString
        {
            get
            {
                return this.lookupValue.EditValueString;
            }
            set
            {
                this.lookupValue.EditValue = value;
            }
        }

        public void InitData()
        {
            if (dtbData == null)
            {
                dtbData = new DataTable();
                dtbData.Columns.Add("TrainingType", typeof(string));

                // A row with no TrainingType value, so the list offers an empty choice ahead of
                // the named types.
                DataRow drl = dtbData.NewRow();
                dtbData.Rows.Add(drl);

                //Add loai dao tao "Chinh quy"
                drl = dtbData.NewRow();
                drl["TrainingType"] = "Chính quy";
                dtbData.Rows.Add(drl);

                //Them loai dao tao "Tu xa"
                drl = dtbData.NewRow();
                drl["TrainingType"] = "Từ xa";
                dtbData.Rows.Add(drl);

                drl = dtbData.NewRow();
                drl["TrainingType"] = "Chính quy";
                dtbData.Rows.Add(drl);
            }
            // Display and value members are both the TrainingType column, so EditValue holds the
            // shown text itself, e.g. "Từ xa".
            this.lookupValue.InitData(dtbData, "--Chọn loại đào tạo--", "TrainingType", "TrainingType", new string[] { "TrainingType", "Loại đào tạo" });
        }

        public void Reset()
        {
            this.lookupValue.EditValue = null;
        }

        public bool IsValidData()
        {
            // The ToString check also catches DBNull, whose string form is empty, so picking the
            // blank row fails validation just like no selection.
            if ((this.lookupValue.EditValue == null) || (this.lookupValue.EditValue.ToString() == ""))
            {
                MessageManager.Warning("Bạn phải chọn loại đào tạo!");
                this.lookupValue.Focus();
                return false;
            }
            return true;
        }

        public string TrainingTypeName
        {
            get
            {
                // For this table the display text equals the stored value, since both members use
                // the same column.
                return this.lookupValue.Text;
            }
        }

        public event EditValueChangedDelegate EditValueChanged;

        private void lookup_EditValueChanged(object sender, EventArgs e)
        {
            if (this.EditValueChanged != null)
            {
                this.EditValueChanged(sender, e);
            }
        }

        private void UTrainingType_Load(object sender, EventArgs e)
        {
            // Binding happens on Load, so hosts need not call InitData themselves; a later call
            // only rebinds the shared table.
            this.InitData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lookupValue = new ULookUpEdit();
            this.SuspendLayout();
            // 
            // lookupValue
            // 
            this.lookupValue.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.lookupValue.Caption = "Loại đào tạo:";
            this.lookupValue.DataSource = null;
            this.lookupValue.EditorLeft = 100;
            this.lookupValue.Location = new System.Drawing.Point(0, 0);
            this.lookupValue.Name = "lookupValue";
            this.lookupValue.ReadOnly = false;
            this.lookupValue.Size = new System.Drawing.Size(300, 21);
            this.lookupValue.TabIndex = 0;
            this.lookupValue.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupValue.EditValueChanged += new ULookUpEdit.EditValueChangedDelegate(this.lookup_EditValueChanged);
            // 
            // UTrainingType
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lookupValue);
            this.Name = "UTrainingType";
            this.Size = new System.Drawing.Size(300, 21);
            this.Load += new System.EventHandler(this.UTrainingType_Load);
            this.ResumeLayout(false);
        }
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
    }
}
