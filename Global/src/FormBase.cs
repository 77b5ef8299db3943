/*
 * Base form that opens centred on screen and keeps one tooltip text, which ToolTipHelper applies
 * and displays. The constructor loads that text from ToolTipHelper.GetTooltipFormListData.
 * SetToolTip(string) replaces it and applies it to the form, SetToolTip() reloads the default and
 * applies it, and ShowToolTip() shows whichever text is stored.
 */
using System.Windows.Forms;
using Control;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Utils;

namespace Global
{
    /// <summary>
    /// Summary description for FormBase.
    /// </summary>
    public class FormBase : DevExpress.XtraEditors.XtraForm
    {

        #region public property


        #endregion

        #region private var
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The text that ShowToolTip() displays; both SetToolTip overloads update it.
        /// </summary>
        string strToolTipText = "";

        #endregion
        #region Khởi tạo
        public FormBase()
        {
            StartPosition = FormStartPosition.CenterScreen;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            strToolTipText = ToolTipHelper.GetTooltipFormListData();
        }

        public void SetToolTip(string toolTipText)
        {
            // Stored first, so a later ShowToolTip() shows the same text that was applied to the
            // form.
            strToolTipText = toolTipText;
            ToolTipHelper.SetToolTip(this, toolTipText);
        }

        public void SetToolTip()
        {
            strToolTipText = ToolTipHelper.GetTooltipFormListData();
            this.SetToolTip(strToolTipText);
        }

        public void ShowToolTip()
        {
            ToolTipHelper.ShowToolTip(strToolTipText);
        }
        public void ShowToolTip(string toolTipText)
        {
            // Shows the given text without changing the stored one.
            ToolTipHelper.ShowToolTip(toolTipText);
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormBase
            // 
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormBase";
            this.ResumeLayout(false);

        }

    }//end class
}//end namespace
