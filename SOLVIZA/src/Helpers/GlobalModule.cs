/*
 * Holds the aspect enum and a shared calendar used for date arithmetic.
 */
using System;
using SOLVIZA.Entities;


namespace SOLVIZA.Helpers
{
    public sealed class GlobalModule
    {
        public enum Aspect
        {
            None,
            North,
            South,
            EastWest
        }

        /// <summary>
        /// Must be assigned before GetDayHalfwayOfMonth is called, since that method reads it
        /// directly.
        /// </summary>
        public static System.Globalization.Calendar  gCalendar;

        public static  int GetDayHalfwayOfMonth(DateTime hydroDataDate)
        {
            // The result is half the month's length, rounded down, plus one. A 31-day month gives
            // 15.5, then 15, then 16. A 28-day February gives 14, then 15.
            return (int)Math.Round(Microsoft.VisualBasic.Conversion.Int(gCalendar.GetDaysInMonth(gCalendar.GetYear(hydroDataDate), gCalendar.GetMonth(hydroDataDate)) / 2.0 )+ 1);
        }
    }
}
