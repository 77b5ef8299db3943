using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Control
{
    partial class UCalcEdit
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
            this.calcValue = new Control.DgCalcEdit();
            this.lblCaption = new Control.DgLabel();
            ((System.ComponentModel.ISupportInitialize)(this.calcValue.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // calcValue
            //
            this.calcValue.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right));
            this.calcValue.EditMask = "";
            this.calcValue.EditValue = ((long)(0));
            this.calcValue.EditValueDouble = ((double?)(0D));
            this.calcValue.EditValueInt32 = ((int?)(0));
            this.calcValue.EditValueInt64 = ((long?)(0L));
            this.calcValue.EnterMoveNextControl = true;
            this.calcValue.Location = new System.Drawing.Point(100, 0);
            this.calcValue.MaxLength = 0;
            this.calcValue.Name = "calcValue";
            this.calcValue.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.calcValue.Properties.Appearance.Options.UseBackColor = true;
            this.calcValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcValue.ReadOnly = false;
            this.calcValue.Size = new System.Drawing.Size(200, 20);
            this.calcValue.TabIndex = 0;
            this.calcValue.EditValueChanged += new System.EventHandler(this.calcValue_EditValueChanged);
            this.calcValue.KeyDown += new KeyEventHandler(this.calcValue_KeyDown);
            this.calcValue.KeyUp += new KeyEventHandler(this.calcValue_KeyUp);
            //
            // lblCaption
            //
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCaption.Location = new System.Drawing.Point(0, 3);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(41, 14);
            this.lblCaption.TabIndex = 1;
            this.lblCaption.Text = "Caption";
            //
            // UCalcEdit
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.calcValue);
            this.Name = "UCalcEdit";
            this.Size = new System.Drawing.Size(300, 21);
            ((System.ComponentModel.ISupportInitialize)(this.calcValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public DgCalcEdit calcValue;
        public DgLabel lblCaption;
    }
}
