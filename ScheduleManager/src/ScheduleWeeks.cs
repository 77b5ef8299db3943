using System;
using System.Collections.Generic;
using System.Data;

namespace ScheduleManager
{
    /// <summary>The weeks that the semester schedules (of a class, a room, a teacher) show, counted from 0 as SIM_Schedule.Week.</summary>
    internal static class ScheduleWeeks
    {
        /// <summary>
        /// The typed weeks fromWeek..toWeek (from 1, kept within 1..54) when both are given; else the
        /// weeks that hold a lesson of the schedule, in order.
        /// </summary>
        public static List<int> Of(DataTable schedule, int? fromWeek, int? toWeek)
        {
            List<int> weeks = new List<int>();
            if (fromWeek != null && toWeek != null)
            {
                for (int i = Math.Max(1, fromWeek.Value); i <= Math.Min(54, toWeek.Value); i++) weeks.Add(i - 1);
                return weeks;
            }
            foreach (DataRow row in schedule.Rows)
                if (!weeks.Contains(Convert.ToInt32(row["Week"]))) weeks.Add(Convert.ToInt32(row["Week"]));
            weeks.Sort();
            return weeks;
        }
    }
}
