/*
 * Shows a DataTable in a banded grid on a fixed dialog that closes on Escape. The table-taking
 * constructors bind the grid straight away and also store the table. With the parameterless
 * constructor, the table set through DataSource is bound only when the Load event fires.
 * InitializeComponent sets up one grid column bound to "Money", with a footer sum and a grid
 * lookup editor.
 */
#region --- Imports ---

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

#endregion

namespace Control
{
	public class frmDataGrid : XtraForm
	{
		private DgGridControl gcData;
		private DgAdvBandedGridView gvData;
		private GridBand gridBand1;
		private BandedGridColumn col;
		private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
		private GridView repositoryView;
		private BandedGridColumn bandedGridColumn2;
		private IContainer components = null;

		#region --- Contructor ---

		public frmDataGrid()
		{
			this.InitializeComponent();
		}

        public frmDataGrid(DataTable dtbDataSource)
        {
            this.InitializeComponent();
            this.dtbData = dtbDataSource;
            this.gcData.DataSource = dtbDataSource;
        }

        public frmDataGrid(DataTable dtbDataSource, string formCaption)
        {
            this.InitializeComponent();
            this.dtbData = dtbDataSource;
            this.gcData.DataSource = dtbDataSource;
            this.Text = formCaption;
        }

		#endregion

		#region --- Properties ---

        /// <summary>
        /// Holds the table that Load binds; it is null until a constructor or the DataSource setter
        /// supplies one.
        /// </summary>
        DataTable dtbData = null;

        /// <summary>
        /// Gets or sets the DataSource.
        /// </summary>
        /// <value>The grid data source.</value>
        public DataTable DataSource
        {
            get { return dtbData; }
            // Only stores the table; the grid picks it up at Load, so setting it after the form
            // has loaded does not rebind.
            set { dtbData = value; }
        }


        /// <summary>
        /// Gets or sets the report title.
        /// </summary>
        /// <value>The report title.</value>
        public string FormCaption
        {
            get { return this.Text; }
            set { this.Text = value; }
        }
		#endregion

		#region " My code "

		/// <summary>
		/// Fires for Escape pressed in any child control because KeyPreview is set to true in
		/// InitializeComponent.
		/// </summary>
		private void frmDataGrid_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
			}
		}

		private void frmDataGrid_Load(object sender, EventArgs e)
		{
			// A null table leaves whatever the grid is already bound to.
			if (dtbData != null)
				gcData.DataSource = dtbData;
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The lookup editor shows the "Caption" column and stores the "fieldName" column of its
		/// own data source as the cell value.
		/// </summary>
		private void InitializeComponent()
		{
			this.gcData = new DgGridControl();
			this.gvData = new DgAdvBandedGridView();
			this.gridBand1 = new GridBand();
			this.col = new BandedGridColumn();
			this.repositoryItemGridLookUpEdit1 = new RepositoryItemGridLookUpEdit();
			this.repositoryView = new GridView();
			this.bandedGridColumn2 = new BandedGridColumn();
			((ISupportInitialize)(this.gcData)).BeginInit();
			((ISupportInitialize)(this.gvData)).BeginInit();
			((ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
			((ISupportInitialize)(this.repositoryView)).BeginInit();
			this.SuspendLayout();
			// 
			// gcData
			// 
			this.gcData.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
				| AnchorStyles.Left)
				| AnchorStyles.Right)));
			this.gcData.Location = new Point(41, 40);
			this.gcData.MainView = this.gvData;
			this.gcData.Name = "gcData";
			this.gcData.RepositoryItems.AddRange(new RepositoryItem[] {
				this.repositoryItemGridLookUpEdit1});
			this.gcData.Size = new Size(397, 238);
			this.gcData.TabIndex = 25;
			this.gcData.ViewCollection.AddRange(new BaseView[] {
				this.gvData});
			// 
			// gvData
			// 
			this.gvData.Appearance.FocusedCell.BackColor = Color.Transparent;
			this.gvData.Appearance.FocusedCell.BackColor2 = Color.Transparent;
			this.gvData.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gvData.Appearance.RowSeparator.BackColor = SystemColors.ControlDark;
			this.gvData.Appearance.RowSeparator.Options.UseBackColor = true;
			this.gvData.Bands.AddRange(new GridBand[] {
				this.gridBand1});
			this.gvData.Columns.AddRange(new BandedGridColumn[] {
				this.col,
				this.bandedGridColumn2});
			this.gvData.CustomizationFormBounds = new Rectangle(1048, 450, 223, 215);
			this.gvData.GridControl = this.gcData;
			this.gvData.IndicatorWidth = 35;
			this.gvData.IsSelecting = false;
			this.gvData.Name = "gvData";
			this.gvData.OptionsCustomization.AllowBandMoving = false;
			this.gvData.OptionsCustomization.AllowColumnMoving = false;
			this.gvData.OptionsCustomization.AllowGroup = false;
			this.gvData.OptionsCustomization.AllowQuickHideColumns = false;
			this.gvData.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.gvData.OptionsSelection.InvertSelection = true;
			this.gvData.OptionsSelection.MultiSelect = true;
			this.gvData.OptionsView.ShowFooter = true;
			this.gvData.OptionsView.ShowGroupPanel = false;
			this.gvData.ResetGridColumn = true;
			this.gvData.RowFilter = "";
			this.gvData.RowSeparatorHeight = 1;
			this.gvData.SummaryCollection = "Money";
			// 
			// gridBand1
			// 
			this.gridBand1.Caption = "gridBand1";
			this.gridBand1.Columns.Add(this.col);
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.Width = 75;
			// 
			// col
			// 
			this.col.Caption = "bandedGridColumn1";
			this.col.ColumnEdit = this.repositoryItemGridLookUpEdit1;
			this.col.FieldName = "Money";
			this.col.Name = "col";
			this.col.Visible = true;
			this.col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			// 
			// repositoryItemGridLookUpEdit1
			// 
			this.repositoryItemGridLookUpEdit1.AutoHeight = false;
			this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)});
			this.repositoryItemGridLookUpEdit1.DisplayMember = "Caption";
			this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
			this.repositoryItemGridLookUpEdit1.NullText = "--Chọn--";
			this.repositoryItemGridLookUpEdit1.ValueMember = "fieldName";
			this.repositoryItemGridLookUpEdit1.View = this.repositoryView;
			// 
			// repositoryView
			// 
			this.repositoryView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
			this.repositoryView.Name = "repositoryView";
			this.repositoryView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.repositoryView.OptionsView.ShowGroupPanel = false;
			// 
			// bandedGridColumn2
			// 
			this.bandedGridColumn2.Caption = "bandedGridColumn2";
			this.bandedGridColumn2.Name = "bandedGridColumn2";
			this.bandedGridColumn2.Visible = true;
			// 
			// frmDataGrid
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(484, 290);
			this.Controls.Add(this.gcData);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmDataGrid";
			this.ShowIcon = false;
			this.Text = "Dữ liệu";
			this.Load += new EventHandler(this.frmDataGrid_Load);
			this.KeyDown += new KeyEventHandler(this.frmDataGrid_KeyDown);
			((ISupportInitialize)(this.gcData)).EndInit();
			((ISupportInitialize)(this.gvData)).EndInit();
			((ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
			((ISupportInitialize)(this.repositoryView)).EndInit();
			this.ResumeLayout(false);
		}
	}

}
