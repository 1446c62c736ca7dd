/*
 * Holds one day of a user event (its date, its event variant, and the start and end times copied
 * from the event) and derives timesheet values from them. The constructors fill these fields from
 * a set_UserEvent, and the parameterless one leaves them at defaults. GetAbbreviation maps the
 * variant to a code, returning empty for unlisted variants and for some variants on non-working
 * days. The time methods measure the span, the span clipped to 8:30–17:30, and the time before
 * 8:30 or after 17:30.
 */
using System;

namespace DalvoTia
{
    public class UserDay
    {
        public DateTime Day;
        public int VarEvent;
        public DateTime DateFrom;
        public DateTime DateTo;

        public UserDay()
        {
        }

        /// <summary>
        /// The day defaults to the event's own date with its time dropped.
        /// </summary>
        public UserDay(set_UserEvent o_ue)
            : this(o_ue, o_ue.DateEvent.Date)
        {
        }

        /// <param name="day">день года</param>
        public UserDay(set_UserEvent o_ue, DateTime day)
        {
            // Time of day is stripped so Day holds a calendar date only.
            Day = day.Date;
            DateFrom = o_ue.UserEventInfo.DateFrom;
            DateTo = o_ue.UserEventInfo.DateTo;
            VarEvent = o_ue.CategoryUserEvent.CategoryUserEventVariant;
        }

        public string GetAbbreviation()
        {
            string abbr = "";
            switch (VarEvent)
            {
                case 0: // работа
                    abbr = "8";
                    break;
                case 6: // командировка
                    abbr = "Р";
                    break;
                case 5: // дежурство
                    abbr = "З";
                    break;
                case 11: // внешняя работа
                    abbr = "А";
                    break;
                case 7: // больничный
                    // A code is given only when IsWorkingDate reports Day as working; otherwise
                    // the result stays empty.
                    abbr = SOLRILIAGlobal.oFuncXpo.IsWorkingDate(Day, null) ? "Б" : "";
                    break;
                case 3: // отпуск
                    abbr = "К";
                    break;
                case 4: // отгул
                    abbr = SOLRILIAGlobal.oFuncXpo.IsWorkingDate(Day, null) ? "О" : "";
                    break;
                case 12: // учеба
                    abbr = SOLRILIAGlobal.oFuncXpo.IsWorkingDate(Day, null) ? "У" : "";
                    break;
            }
            return abbr;
        }

        public int GetTabelHours()
        {
            int retval = 0;
            return retval;
        }

        public TimeSpan GetTimeFull()
        {
            // Variants other than 0 and 6 count as a flat 8 hours.
            TimeSpan retval = new TimeSpan(8, 0, 0);

            if (VarEvent == 0 || VarEvent == 6)
            {  // работа или командировка
                retval = DateTo.TimeOfDay - DateFrom.TimeOfDay;
                // Spans over 5 hours lose one hour, e.g. 9:00–18:00 is 9h, minus 1 gives 8h;
                // exactly 5h is kept.
                if (retval.TotalHours > 5)
                {
                    retval = retval.Add(-new TimeSpan(1, 0, 0));
                }
            }
            return retval;
        }

        public TimeSpan GetTimeWork()
        {
            TimeSpan retval = new TimeSpan(8, 0, 0);

            if (VarEvent == 0 || VarEvent == 6)
            {  // работа или командировка
                TimeSpan t1 = new TimeSpan(8, 30, 0);
                TimeSpan t2 = new TimeSpan(17, 30, 0);
                // Clamps to 8:30–17:30, e.g. 8:00–19:00 becomes 9h, then 8h after the deduction.
                t1 = DateFrom.TimeOfDay < t1 ? t1 : DateFrom.TimeOfDay;
                t2 = DateTo.TimeOfDay > t2 ? t2 : DateTo.TimeOfDay;
                retval = t2 - t1;
                if (retval.TotalHours > 5)
                {
                    retval = retval.Add(-new TimeSpan(1, 0, 0));
                }
            }
            return retval;
        }
        public TimeSpan GetTimeWorkDo()
        {
            TimeSpan retval = new TimeSpan();
            if (VarEvent == 0)              // работа
            {
                // Equals 8:30 minus the start: starting at 7:45 gives +45 min, while starting
                // after 8:30 gives a negative value.
                retval = -DateFrom.TimeOfDay.Add(-new TimeSpan(8, 30, 0));
            }
            return retval;
        }
        public TimeSpan GetTimeWorkPosle()
        {
            TimeSpan retval = new TimeSpan();
            if (VarEvent == 0)              // работа
            {
                // End minus 17:30: leaving at 18:15 gives +45 min, and leaving earlier gives a
                // negative value.
                retval = DateTo.TimeOfDay.Add(-new TimeSpan(17, 30, 0));
            }
            return retval;
        }
    }
}
