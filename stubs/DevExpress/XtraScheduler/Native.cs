// Stand-in for DevExpress XtraScheduler: occurrence calculation of a recurrence rule and time helpers.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraScheduler.Native
{
	public static class DateTimeHelper
	{
		/// <summary>How many whole times divisor fits into value.</summary>
		public static int Divide(TimeSpan value, TimeSpan divisor) { return (int)(value.Ticks / divisor.Ticks); }
		/// <summary>The time of day as a DateTime on day zero (ticks 0 is midnight).</summary>
		public static DateTime ToDateTime(TimeSpan value) { return new DateTime(value.Ticks); }
	}

	/// <summary>
	/// Walks a recurrence rule day by day from its start: index 0 is the first day that fits the
	/// rule, each occurrence starting at the rule's time of day. The range (no end, count, end
	/// date) ends the series.
	/// </summary>
	public class OccurrenceCalculator
	{
		readonly RecurrenceInfo info;
		OccurrenceCalculator(RecurrenceInfo info) { this.info = info; }
		public static OccurrenceCalculator CreateInstance(RecurrenceInfo info) { return new OccurrenceCalculator(info); }

		/// <summary>Start of the occurrence at index; DateTime.MaxValue past the end of the series.</summary>
		public DateTime CalcOccurrenceStartTime(int index)
		{
			int i = 0;
			foreach (DateTime start in Starts())
				if (i++ == index) return start;
			return DateTime.MaxValue;
		}

		/// <summary>Index of the occurrence on the day of date (a series has at most one a day); -1 if none.</summary>
		public int FindOccurrenceIndex(DateTime date, Appointment pattern)
		{
			int i = 0;
			foreach (DateTime start in Starts())
			{
				if (start.Date == date.Date) return i;
				if (start.Date > date.Date) break;
				i++;
			}
			return -1;
		}

		/// <summary>Starts of all occurrences, in order.</summary>
		internal IEnumerable<DateTime> Starts()
		{
			DateTime first = info.Start.Date;
			int n = 0;
			for (DateTime d = first; d < first.AddYears(100); d = d.AddDays(1))
			{
				if (info.Range == RecurrenceRange.OccurrenceCount && n >= info.OccurrenceCount) yield break;
				if (info.Range == RecurrenceRange.EndByDate && d > info.End.Date) yield break;
				if (!Fits(d)) continue;
				n++;
				yield return d + info.Start.TimeOfDay;
			}
		}

		bool Fits(DateTime d)
		{
			DateTime first = info.Start.Date;
			int p = Math.Max(1, info.Periodicity);
			switch (info.Type)
			{
				case RecurrenceType.Daily:
					return info.WeekDays == WeekDays.EveryDay ? (d - first).Days % p == 0 : HasDay(d);
				case RecurrenceType.Weekly:
					return ((WeekStart(d) - WeekStart(first)).Days / 7) % p == 0 && HasDay(d);
				case RecurrenceType.Monthly:
					return ((d.Year - first.Year) * 12 + d.Month - first.Month) % p == 0 && FitsInMonth(d);
				default:
					return d.Month == info.Month && (d.Year - first.Year) % p == 0 && FitsInMonth(d);
			}
		}

		/// <summary>Either the day number (capped at the month's last day) or the n-th/last fitting weekday.</summary>
		bool FitsInMonth(DateTime d)
		{
			if (info.WeekOfMonth == WeekOfMonth.None)
				return d.Day == Math.Min(info.DayNumber, DateTime.DaysInMonth(d.Year, d.Month));
			if (!HasDay(d)) return false;
			if (info.WeekOfMonth == WeekOfMonth.Last)
			{
				for (DateTime x = d.AddDays(1); x.Month == d.Month; x = x.AddDays(1))
					if (HasDay(x)) return false;
				return true;
			}
			int k = 0;
			for (DateTime x = new DateTime(d.Year, d.Month, 1); x <= d; x = x.AddDays(1))
				if (HasDay(x)) k++;
			return k == (int)info.WeekOfMonth;
		}

		bool HasDay(DateTime d) { return (info.WeekDays & (WeekDays)(1 << (int)d.DayOfWeek)) != 0; }
		static DateTime WeekStart(DateTime d) { return d.AddDays(-(int)d.DayOfWeek); }
	}
}
