using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Libs
{
	/// <summary>
	/// IconReader - reads the icons associated with files and folders.
	/// </summary>
	public class IconReader
	{
		/// <summary>
		/// Size can be small or large
		/// </summary>
		public enum IconSize
		{
			Large,
			Small
		}
		/// <summary>
		/// Selected or not
		/// </summary>
		public enum FolderType
		{
			Open,
			Closed
		}

		/// <summary>
		/// Returns an icon for a given file - indicated by the name parameter.
		/// </summary>
		/// <param name="name">Pathname for file.</param>
		/// <param name="size">Large or small</param>
		/// <param name="linkOverlay">Whether to include the link icon</param>
		/// <returns>System.Drawing.Icon</returns>
		public static Icon GetFileIcon(string name, IconSize size, bool linkOverlay)
		{
			Shell32.SHFILEINFO shfi = new Shell32.SHFILEINFO();
			uint flags = Shell32.SHGFI_ICON | Shell32.SHGFI_USEFILEATTRIBUTES;

			// Flags are added rather than OR-ed, which only works while each constant is a
			// distinct bit added once.
			if (true == linkOverlay) flags += Shell32.SHGFI_LINKOVERLAY;

			/* Check the size specified for return.                    */
			if (IconSize.Small == size)
				flags += Shell32.SHGFI_SMALLICON;
			else
				flags = flags; // include the large icon flag

			// SHGFI_USEFILEATTRIBUTES makes the shell use the given attributes rather than reading
			// the file, so the name need not exist on disk.
			Shell32.SHGetFileInfo(name, 128u /* FILE_ATTRIBUTE_NORMAL */, ref shfi,
				(uint)Marshal.SizeOf(shfi), flags);

			// Icon.FromHandle does not take ownership of the HICON, so the clone is taken before
			// the handle is destroyed on the next line; without it the returned icon would refer
			// to a freed handle.
			Icon icon = (Icon)Icon.FromHandle(shfi.hIcon).Clone(); // Get the System.Drawing.Icon for the ImageList	 

			// The shell hands the HICON to the caller, so it has to be released here or it leaks
			// on every call.
			User32.DestroyIcon(shfi.hIcon);		// Cleanup
			return icon;

		}//end of GetFileIcon


		/// <summary>
		/// Get an icon for a folder.
		/// </summary>
		/// <param name="size">Large or small</param>
		/// <param name="folderType">Open or closed</param>
		/// <returns>System.Drawing.Icon</returns>
		public static Icon GetFolderIcon(IconSize size, FolderType folderType)
		{
			uint flags = Shell32.SHGFI_ICON | Shell32.SHGFI_USEFILEATTRIBUTES;

			if (FolderType.Open == folderType)
			{
				// Only the open folder needs an extra flag; the closed icon is the default.
				flags += Shell32.SHGFI_OPENICON;
			}

			if (IconSize.Small == size)
				flags += Shell32.SHGFI_SMALLICON;
			else
				flags = flags; // add the large icon flag - is zero, so do nothing!

			//Get the folder icon
			Shell32.SHFILEINFO shfi = new Shell32.SHFILEINFO();
			// No path is passed; with SHGFI_USEFILEATTRIBUTES the directory attribute alone
			// selects the generic folder icon.
			Shell32.SHGetFileInfo(
				null,
				16u /* FILE_ATTRIBUTE_DIRECTORY */,
				ref shfi,
				(uint)Marshal.SizeOf(shfi),
				flags);

			Icon.FromHandle(shfi.hIcon); // Load the icon from an HICON handle
			// Now clone the icon, so that it can be successfully stored in an ImageList
			Icon icon = (Icon)Icon.FromHandle(shfi.hIcon).Clone();

			User32.DestroyIcon(shfi.hIcon);		// Cleanup
			return icon;
		}//end of getFolder icon

	}

}
