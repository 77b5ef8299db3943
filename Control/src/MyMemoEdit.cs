/*
 * Defines a DevExpress memo editor whose text box is shifted right by a configurable indent.
 * MyMemoEdit is the control. RepositoryItemMyMemoEdit holds the TextIndent setting and registers
 * the editor, repository item, view info and memo painter under the name MyMemoEdit.
 * MyMemoEditViewInfo applies the indent when the content rectangle is laid out. Both static
 * constructors run the registration, so the editor is registered whichever type is used first.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using System.ComponentModel.Design.Serialization;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors;
namespace Control {
	public class MyMemoEdit : MemoEdit {
		static MyMemoEdit() {
			RepositoryItemMyMemoEdit.RegisterMyMemoEdit();
		}
		public MyMemoEdit() { }
		public override string EditorTypeName { get { return "MyMemoEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemMyMemoEdit Properties { get { return (RepositoryItemMyMemoEdit)base.Properties; } }
	}
	[DevExpress.XtraEditors.Registrator.UserRepositoryItem("RegisterMyMemoEdit")]
	public class RepositoryItemMyMemoEdit : RepositoryItemMemoEdit {
		internal const string MyMemoEditName = "MyMemoEdit";
		static RepositoryItemMyMemoEdit() {
			RegisterMyMemoEdit();
		}
		private int fTextIndent = 0;
		public RepositoryItemMyMemoEdit() { }
		public override string EditorTypeName { get { return MyMemoEditName; } }
		[DefaultValue(0)]
		public int TextIndent {
			get { return fTextIndent; }
			set {
				fTextIndent = value;
			}
		}
		public static void RegisterMyMemoEdit() {
			DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors.Add(new DevExpress.XtraEditors.Registrator.EditorClassInfo(MyMemoEditName,
				typeof(MyMemoEdit), typeof(RepositoryItemMyMemoEdit), typeof(MyMemoEditViewInfo), new DevExpress.XtraEditors.Drawing.MemoEditPainter(), true));
		}
		/// <summary>
		/// Copies the base settings, and copies TextIndent only when the source is also a
		/// RepositoryItemMyMemoEdit. BeginUpdate and EndUpdate batch the change notifications, and
		/// finally makes sure EndUpdate runs even on the early return.
		/// </summary>
		public override void Assign(RepositoryItem item) {
			BeginUpdate();
			try {
				base.Assign(item);
				RepositoryItemMyMemoEdit source = item as RepositoryItemMyMemoEdit;
				if(source == null) return;
				TextIndent = source.TextIndent;
			}
			finally {
				EndUpdate();
			}
		}
	}
	public class MyMemoEditViewInfo : MemoEditViewInfo {
		public MyMemoEditViewInfo(RepositoryItem item) : base(item) { }
		/// <summary>
		/// Moves the left edge of the text box without moving its right edge. With TextIndent 8 and
		/// a base rectangle at X 2 with Width 100, the text box becomes X 10 with Width 92.
		/// </summary>
		protected override void CalcContentRect(Rectangle bounds) {
			try {
				base.CalcContentRect(bounds);
				int indent = ((RepositoryItemMyMemoEdit)Item).TextIndent;
				fMaskBoxRect.X += indent;
				fMaskBoxRect.Width -= indent;
			}
			catch { }
		}
	}
}
