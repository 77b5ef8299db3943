using System;
using System.Runtime.InteropServices;

namespace Libs
{
	/// <summary>
	/// User32 - contains wrapper code for imported User32.dll functions
	/// </summary>
	public class User32
	{

		#region Prototypes

		/// <summary>
		/// The return value is nonzero on success; callers here ignore it.
		/// </summary>
		[DllImport("User32.dll")]
		public static extern int DestroyIcon(IntPtr hIcon);
		#endregion Prototypes
	}//end of User32
}
