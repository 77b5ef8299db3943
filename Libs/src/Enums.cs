using System;

namespace Libs
{
	// Parts import these with "using Libs.Enums;", so Enums is a namespace.
	namespace Enums
	{
		/// <summary>
		/// Starts at 1, so default(ColumnType), 0, is not a defined member.
		/// </summary>
		public enum ColumnType
		{
			String=1,
			Number=2,
			DateTime=3,
			Boolean=4,
			// Other names the parts' files use for the same types.
			STRING=String,
			NUMBER=Number,
			NUMERIC=Number,
			INT=Number,
			LONG=Number,
			DATE=DateTime,
			DATETIME=DateTime,
			BOOL=Boolean,
			Bool=Boolean,
			BOOLEAN=Boolean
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
			Login,
			// Other names the parts' files use for the same actions.
			ADD=Add,
			Insert=Add,
			INSERT=Add,
			DELETE=Delete,
			EDIT=Edit,
			Update=Edit,
			UPDATE=Edit,
			Write=Edit,
			VIEW=View,
			Select=View,
			SELECT=View,
			Search=View,
			Query=View,
			Read=View,
			Browse=View,
			Load=View,
			Error=Other,
			ERROR=Other,
			ShowException=Other,
			SaveError=Other,
			SYSTEM=Other
		}

		/// <summary>
		/// The level StudentManager's frmGraduationMarkEdit writes to the action log's WarningLevel; FAM is the
		/// type FamManager's frmDeviceDetail logs a deleted device with.
		/// </summary>
		public enum LogType
		{
			System,
			FAM
		}
	}
}
