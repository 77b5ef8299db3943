/*
 * Shows one stored picture that belongs to an object ID and a type. It loads the picture through
 * SYS_ImageData and saves or deletes it from inside the control. LoadData looks the record up by
 * ObjectID and TypeObject, and double-clicking lets the user pick a file that is saved at once as
 * JPEG. The field lngImageDataID records whether a saved record is on screen; IsValidData,
 * UpdateObjectID and DeleteData all depend on it, and the delete button is shown together with it
 * when AllowDelete is set.
 */
using System;
using System.IO;

using System.Drawing;
using System.Windows.Forms;
using SystemObject;
using Libs;


namespace DeclarationManager.Image
{
    public partial class UImage : DevExpress.XtraEditors.XtraUserControl
    {
        #region DataMembers
        /// <summary>
        /// Id of the displayed picture record, or null when none is loaded; a fallback picture
        /// shown by LoadData leaves it null.
        /// </summary>
        private long? lngImageDataID = null;
        private byte[] byeImageData = null;
        private int? intTypeObject = null;
        private long? lngObjectID = null;
        /// <summary>
        /// Read only when a record is loaded or saved, so changing it afterwards does not update a
        /// delete button that is already showing.
        /// </summary>
        private bool bolAllowDelete = true;
        #endregion

        #region Constructors
        public UImage()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        public long? ImageDataID
        {
            set { lngImageDataID = value; }
            get { return lngImageDataID; }
        }

        public byte[] ImageData
        {
            set { byeImageData = value; }
            get { return byeImageData; }
        }

        public int? TypeObject
        {
            set { intTypeObject = value; }
            get { return intTypeObject; }
        }

        public long? ObjectID
        {
            set { lngObjectID = value; }
            get { return lngObjectID; }
        }

        public bool AllowDelete
        {
            get { return bolAllowDelete; }
            set { bolAllowDelete = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Làm tươi dữ liệu.
        /// </summary>
        public void RefrehData()
        {
            // Reloads from the current ObjectID and TypeObject and discards whatever picture is on
            // screen.
            LoadData();
        }

        /// <summary>
        /// Gán giá trị mặc định cho các control.
        /// </summary>
        public void Reset()
        {
            // Unlike ClearImage, this also forgets ObjectID, so the next save generates a new one;
            // TypeObject is kept.
            lngImageDataID = null;
            lngObjectID = null;
            picImage.EditValue = null;
            btnDelete.Visible = false;
        }

        /// <summary>
        /// Xóa hình.
        /// </summary>
        public void ClearImage()
        {
            // Keeps ObjectID and TypeObject, so a later save stores the picture under the same
            // object again.
            lngImageDataID = null;
            picImage.EditValue = null;
            btnDelete.Visible = false;
        }

        /// <summary>
        /// Kiểm tra tính hợp lệ của dữ liệu cần lưu.
        /// </summary>
        /// <returns>true nếu hợp lệ, false nếu không hợp lệ.</returns>
        public bool IsValidData()
        {
            // Only checks the record id, so a fallback picture from LoadData still counts as no
            // picture.
            if (lngImageDataID == null)
            {
                MessageManager.Warning("Bạn phải chọn hình!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Nạp dữ liệu .
        /// </summary>
        public void LoadData()
        {
            // Clearing first means a lookup that finds nothing, or keys that are unset, leaves the
            // control empty instead of showing the previous picture.
            ClearImage();
            if (lngObjectID != null && intTypeObject != null)
            {
                SYS_ImageData imageData = new SYS_ImageData();
                imageData.ObjectID = lngObjectID;
                imageData.TypeObject = intTypeObject;

                // On true, the entity's ImageDataID and ImageData are read as the found record.
                if (imageData.GetMore())
                {
                    lngImageDataID = imageData.ImageDataID;
                    btnDelete.Visible = bolAllowDelete;
                    // A record can exist with no bytes; the id is then kept and the delete button
                    // shown, but no picture is displayed.
                    if (imageData.ImageData != null)
                    {
                        byte[] data = imageData.ImageData;
                        MemoryStream stream = new MemoryStream(data);
                        System.Drawing.Image image = System.Drawing.Image.FromStream(stream);
                        stream.Close();
                        picImage.Image = image;
                    }
                }
                else
                {
                    // If nothing is found, a second lookup with ObjectID 0 and TypeObject 1
                    // supplies a display-only picture; no id is stored, so it cannot be deleted
                    // and does not pass IsValidData.
                    imageData.ObjectID = 0;
                    imageData.TypeObject = 1;
                    if (imageData.GetMore())
                    {
                        if (imageData.ImageData != null)
                        {
                            byte[] data = imageData.ImageData;
                            MemoryStream stream = new MemoryStream(data);
                            System.Drawing.Image image = System.Drawing.Image.FromStream(stream);
                            stream.Close();
                            picImage.Image = image;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Sets both keys, then loads; for example, LoadData(5, 2) queries ObjectID 5 with
        /// TypeObject 2.
        /// </summary>
        public void LoadData(long? objectID, int? typeObject)
        {
            lngObjectID = objectID;
            intTypeObject = typeObject;
            LoadData();
        }

        /// <summary>
        /// Cập nhật lại ObjectID.
        /// </summary>
        /// <param name="newObjectID">Số ObjectID mới.</param>
        /// <param name="objIDB">Đối tượng trao đổi với database.</param>
        /// <returns>true nếu thành công, false nếu lỗi.</returns>
        public bool UpdateObjectID(long? newObjectID, JalvoZo.IData objIDB)
        {
            // Returns true without touching the database when nothing is saved or the id is
            // unchanged; a null current ObjectID compared with 42 counts as changed.
            if (lngImageDataID != null && lngObjectID != newObjectID)
            {
                SYS_ImageData imageData = new SYS_ImageData();
                // Routes the update through the caller's data object instead of a fresh one.
                imageData.IDB = objIDB;
                imageData.ImageDataID = lngImageDataID;
                imageData.ObjectID = newObjectID;
                if (!imageData.UpdateObjectID())
                {
                    ErrorManager.Error("Việc cập nhật hình bị lỗi!");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Lưu dữ liệu
        /// </summary>
        /// <returns></returns>
        private bool SaveData()
        {           
            // Allows a picture to be saved before its owner exists; the generated id can later be
            // replaced with UpdateObjectID.
            if (lngObjectID == null)
                lngObjectID = SYS_ImageData.NewObjectID;
            SYS_ImageData imageDataEntity = new SYS_ImageData();
            imageDataEntity.ObjectID = lngObjectID;
            imageDataEntity.TypeObject = intTypeObject;

            MemoryStream stream = new MemoryStream();
            // Re-encodes every source format, including PNG and GIF, as JPEG.
            picImage.Image.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);

            imageDataEntity.ImageData = stream.ToArray();
            if (!imageDataEntity.AddOrEdit())
            {
                MessageManager.Error("Thêm mới hình ảnh bị lỗi.");
                return false;
            }
            // After a successful AddOrEdit, the entity holds the record id that enables deletion
            // and passes IsValidData.
            lngImageDataID = imageDataEntity.ImageDataID;
            btnDelete.Visible = bolAllowDelete;
            stream.Close();
            return true;
        }

        private bool DeleteData()
        {
            SYS_ImageData imageData = new SYS_ImageData();
            // Deletes by record id only; ObjectID and TypeObject stay set for a later save.
            if (!imageData.Delete(lngImageDataID))
            {
                ErrorManager.Error("Việc xoá dữ liệu bị lỗi!");
                return false;
            }
            return true;
        }
        #endregion

        #region Events
        public event EditValueChangedDelegate EditValueChanged = null;
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);

        public event Double_ClickDelegate Double_Click = null;
        public delegate void Double_ClickDelegate(object sender, EventArgs arg);

        private void control_Key_Down(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12) return;

            // F5 reloads from the database, and F12 returns without doing anything.
            if (e.KeyCode == Keys.F5)
                RefrehData();
        }
       
        private void picImage_DoubleClick(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "Chọn hinh anh";
            dlg.Filter = "Image File(*.png, *.jpg, *.jpeg,*.gif)|*.png; *.jpg; *.jpeg;*.gif| All Files(*.*)|*.*";
            // With several files selected, only FileName, the first selection, is used.
            dlg.Multiselect = true;
            dlg.ShowReadOnly = true;

            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // The copy is displayed and then saved immediately, so choosing a file both
                // replaces and stores the picture.
                picImage.Image = (System.Drawing.Image)System.Drawing.Image.FromFile(dlg.FileName).Clone();
                SaveData();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The display is cleared only if the database delete succeeded.
            if (DeleteData())
                ClearImage();
        }
        #endregion
    }
}
