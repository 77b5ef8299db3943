/*
 * Provides four fixed palettes of five colours each, for classes, rooms, teachers and subjects,
 * held in static arrays shared by the whole process.
 */
using System.Drawing;

namespace ScheduleManager.TestScheduling
{
    public class ColorDefine
    {
        /// <summary>
        /// Each palette has five entries, so an index must stay between 0 and 4 or be wrapped, for
        /// example with % 5.
        /// </summary>
        public static Color[] CLASS_COLOR = new Color[] {Color.DarkGray, Color.DarkGreen, Color.DarkRed, Color.DarkBlue, Color.DarkOrange};
        public static Color[] ROOM_COLOR = new Color[] {Color.Blue, Color.Gainsboro, Color.MediumPurple, Color.Olive, Color.LawnGreen};
        public static Color[] TEACHER_COLOR = new Color[] { Color.Gold, Color.Black, Color.Orange, Color.MediumPurple, Color.MediumOrchid };
        public static Color[] SUBJECT_COLOR = new Color[] { Color.Red, Color.Purple, Color.Navy, Color.Brown, Color.Green };

    }
}
