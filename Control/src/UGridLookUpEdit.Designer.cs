using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Control
{
    partial class UGridLookUpEdit
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblValidated = new Control.DgLabel();
            this.gridLookupValue = new Control.DgGridLookUpEdit();
            this.lblCaption = new Control.DgLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookupValue.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // lblValidated
            //
            this.lblValidated.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.lblValidated.Appearance.BackColor = System.Drawing.Color.White;
            this.lblValidated.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblValidated.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblValidated.Location = new System.Drawing.Point(277, 6);
            this.lblValidated.Name = "lblValidated";
            this.lblValidated.Size = new System.Drawing.Size(0, 14);
            this.lblValidated.TabIndex = 3;
            //
            // gridLookupValue
            //
            this.gridLookupValue.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.gridLookupValue.Location = new System.Drawing.Point(100, 0);
            this.gridLookupValue.Name = "gridLookupValue";
            this.gridLookupValue.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.gridLookupValue.Properties.Appearance.Options.UseBackColor = true;
            this.gridLookupValue.Properties.Appearance.Options.UseFont = true;
            this.gridLookupValue.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.gridLookupValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookupValue.Properties.NullText = "--Chọn--";
            this.gridLookupValue.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.gridLookupValue.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gridLookupValue.ReadOnly = false;
            this.gridLookupValue.RowFilter = "";
            this.gridLookupValue.Size = new System.Drawing.Size(200, 20);
            this.gridLookupValue.TabIndex = 1;
            this.gridLookupValue.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gridLookupValue.EditValueChanged += new System.EventHandler(this.gridLookupValue_EditValueChanged);
            this.gridLookupValue.KeyDown += new KeyEventHandler(this.gridLookupValue_KeyDown);
            this.gridLookupValue.Validated += new System.EventHandler(this.gridLookupValue_Validated);
            //
            // lblCaption
            //
            this.lblCaption.Location = new System.Drawing.Point(0, 3);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(37, 13);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Caption";
            //
            // UGridLookUpEdit
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblValidated);
            this.Controls.Add(this.gridLookupValue);
            this.Controls.Add(this.lblCaption);
            this.Name = "UGridLookUpEdit";
            this.Size = new System.Drawing.Size(300, 20);
            ((System.ComponentModel.ISupportInitialize)(this.gridLookupValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public DgLabel lblCaption;
        public DgGridLookUpEdit gridLookupValue;
        public DgLabel lblValidated;
    }
}
