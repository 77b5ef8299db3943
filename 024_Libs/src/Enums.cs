using System;

namespace Libs
{
	public class Enums
	{
		public Enums()
		{
		}

		/// <summary>
		/// Starts at 1, so default(ColumnType), 0, is not a defined member.
		/// </summary>
		public enum ColumnType
		{
			String=1,
			Number=2,
			DateTime=3,
			Boolean=4
		}

		public enum ActionType
		{
			/// <summary>
			/// Later members count up from here: Add is 1 and Login is 5.
			/// </summary>
			Other=0,
			Add,
			Delete,
			Edit,
			View,
			Login
		}
	}
}
