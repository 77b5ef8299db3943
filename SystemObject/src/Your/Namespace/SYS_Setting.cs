/*
 * Declares an empty settings class that has only a parameterless constructor.
 */
using JalvoZo;
namespace Your.Namespace
{
	public class SYS_Setting
	{
		public SYS_Setting()
		{
		}
	}
}
