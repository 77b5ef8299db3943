/*
 * Builds a form with a button, a grid and three region picker controls, each at fixed coordinates
 * and with its edit values set to null.
 */
namespace General
{
    public class XtraForm1 : DevExpress.XtraEditors.XtraForm
    {
        public XtraForm1()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when disposing is true, that is, from an
            // explicit Dispose call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.dgButton1 = new Control.DgButton();
            this.dgGridControl1 = new Control.DgGridControl();
            this.uWardH1 = new UWardH();
            this.uDistrictH1 = new UDistrictH();
            this.uVillageH1 = new UVillageH();

            ((System.ComponentModel.ISupportInitialize)(this.dgGridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgButton1
            // 
            this.dgButton1.Image = global::General.Properties.Resources.process;
            this.dgButton1.Location = new System.Drawing.Point(136, 78);
            this.dgButton1.Name = "dgButton1";
            this.dgButton1.Size = new System.Drawing.Size(75, 23);
            this.dgButton1.TabIndex = 0;
            this.dgButton1.Text = "dgButton1";
            // 
            // dgGridControl1
            // 
            this.dgGridControl1.Location = new System.Drawing.Point(-19, -45);
            this.dgGridControl1.Name = "dgGridControl1";
            this.dgGridControl1.Size = new System.Drawing.Size(400, 200);
            this.dgGridControl1.TabIndex = 1;
            
            // 
            // uWardH1
            // 
            this.uWardH1.DistrictEditValue = null;
            this.uWardH1.EditorLeft = 100;
            this.uWardH1.EditorLeft2 = 80;
            this.uWardH1.EditorLeft3 = 80;
            this.uWardH1.EditorWidth1 = 300;
            this.uWardH1.EditorWidth2 = 600;
            this.uWardH1.LabelLeft2 = 324;
            this.uWardH1.LabelLeft3 = 628;
            this.uWardH1.Location = new System.Drawing.Point(12, 202);
            this.uWardH1.Name = "uWardH1";
            this.uWardH1.ProvinceEditValue = null;
            this.uWardH1.ReadOnly = false;
            this.uWardH1.Size = new System.Drawing.Size(886, 24);
            this.uWardH1.TabIndex = 2;
            this.uWardH1.WardEditValue = null;
            // 
            // uDistrictH1
            // 
            this.uDistrictH1.DistrictEditValue = null;
            this.uDistrictH1.EditorLeft = 100;
            this.uDistrictH1.EditorLeft2 = 70;
            this.uDistrictH1.EditorWidth1 = 300;
            this.uDistrictH1.LabelLeft2 = 324;
            this.uDistrictH1.Location = new System.Drawing.Point(43, 279);
            this.uDistrictH1.Name = "uDistrictH1";
            this.uDistrictH1.ProvinceEditValue = null;
            this.uDistrictH1.ReadOnly = false;
            this.uDistrictH1.Size = new System.Drawing.Size(581, 24);
            this.uDistrictH1.TabIndex = 3;
            // 
            // uVillageH1
            // 
            this.uVillageH1.DistrictEditValue = null;
            this.uVillageH1.EditorLeft = 90;
            this.uVillageH1.EditorLeft2 = 90;
            this.uVillageH1.EditorLeft3 = 90;
            this.uVillageH1.EditorWidth1 = 310;
            this.uVillageH1.EditorWidth2 = 600;
            this.uVillageH1.LabelLeft2 = 324;
            this.uVillageH1.LabelLeft3 = 630;
            this.uVillageH1.Location = new System.Drawing.Point(23, 306);
            this.uVillageH1.Name = "uVillageH1";
            this.uVillageH1.ProvinceEditValue = null;
            this.uVillageH1.ReadOnly = false;
            this.uVillageH1.Size = new System.Drawing.Size(949, 49);
            this.uVillageH1.TabIndex = 4;
            this.uVillageH1.VillageEditValue = null;
            this.uVillageH1.WardEditValue = null;
            // 
            // XtraForm1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1027, 367);
            this.Controls.Add(this.uVillageH1);
            this.Controls.Add(this.uDistrictH1);
            this.Controls.Add(this.uWardH1);
            this.Controls.Add(this.dgGridControl1);
            this.Controls.Add(this.dgButton1);
            this.Name = "XtraForm1"; 
            this.Text = "XtraForm1";
            ((System.ComponentModel.ISupportInitialize)(this.dgGridControl1)).EndInit();
            this.ResumeLayout(false);

        }

        private Control.DgButton dgButton1;
        private Control.DgGridControl dgGridControl1;
        private UWardH uWardH1;
        private UDistrictH uDistrictH1;
        private UVillageH uVillageH1;
    }
}
