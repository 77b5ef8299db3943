/*
 * Four static palettes of five System.Drawing colors each, one per display category (class, room,
 * teacher, subject), exposed as public fields for callers to index.
 */
using System.Drawing;

namespace ScheduleManager.Scheduling
{
    public class ColorDefine
    {
        public static Color[] CLASS_COLOR = { Color.DarkGray, Color.DarkGreen, Color.DarkRed, Color.DarkBlue, Color.DarkOrange };
        public static Color[] ROOM_COLOR = { Color.Blue, Color.Gainsboro, Color.MediumPurple, Color.Olive, Color.LawnGreen };
        public static Color[] TEACHER_COLOR = { Color.Gold, Color.Black, Color.Orange, Color.MediumPurple, Color.MediumOrchid };
        public static Color[] SUBJECT_COLOR = { Color.Red, Color.Purple, Color.Navy, Color.Brown, Color.Green };
    }
}
