/*
 * Day choices and recurrence lengths that recurrence rules are built from and read back into.
 */
using System;

namespace SELRODEX.Data.Internal
{
    [Flags]
    public enum Days
    {
        /// <summary>
        /// Utils.AddDay maps each value to its BYDAY day codes.
        /// </summary>
        Weekdays = 0,
        Weekends = 1,
        Everyday = 2,
        Monday = 3,
        Tuesday = 4,
        Wednesday = 5,
        Thursday = 6,
        Friday = 7,
        Saturday = 8,
        Sunday = 9
    }

    public enum RecurranceLength
    {
        Daily, Weekly, Monthly, Yearly
    }
}
