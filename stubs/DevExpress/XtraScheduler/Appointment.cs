// Stand-in for DevExpress XtraScheduler: appointments, their recurrence rule and the enums they use.
using System;
using System.Collections;
using System.Drawing;

namespace DevExpress.XtraScheduler
{
	public enum AppointmentType { Normal, Pattern, Occurrence, ChangedOccurrence, DeletedOccurrence }
	public enum AppointmentStatusType { Free, Tentative, Busy, OutOfOffice, WorkingElsewhere }
	public enum RecurrenceType { Daily, Weekly, Monthly, Yearly }
	public enum RecurrenceRange { NoEndDate, OccurrenceCount, EndByDate }
	public enum WeekOfMonth { None, First, Second, Third, Fourth, Last }

	/// <summary>Bit values equal Outlook's day-of-week mask (Sunday = 1 ... Saturday = 64).</summary>
	[Flags]
	public enum WeekDays
	{
		Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64,
		WorkDays = Monday | Tuesday | Wednesday | Thursday | Friday, WeekendDays = Saturday | Sunday, EveryDay = WorkDays | WeekendDays
	}

	public class Reminder
	{
		public TimeSpan TimeBeforeStart { get; set; } = TimeSpan.FromMinutes(15);
	}

	/// <summary>Colours an appointment is painted with.</summary>
	public class AppointmentAppearance
	{
		public Color BackColor { get; set; } = Color.Empty;
	}

	public class RecurrenceInfo
	{
		public DateTime Start { get; set; }
		public DateTime End { get; set; }
		public TimeSpan Duration { get; set; }
		public RecurrenceType Type { get; set; }
		public WeekDays WeekDays { get; set; } = WeekDays.EveryDay;
		public int Periodicity { get; set; } = 1;
		public WeekOfMonth WeekOfMonth { get; set; }
		public int DayNumber { get; set; } = 1;
		public int Month { get; set; } = 1;
		public RecurrenceRange Range { get; set; }
		public int OccurrenceCount { get; set; } = 1;
	}

	/// <summary>
	/// One calendar entry. A pattern keeps its changed and deleted occurrences (the exceptions)
	/// itself; occurrences and exceptions point back to the pattern and their index in the series.
	/// </summary>
	public class Appointment
	{
		AppointmentType type;
		RecurrenceInfo recurrenceInfo;
		Reminder reminder;
		internal AppointmentStorage storage;
		internal readonly AppointmentBaseCollection exceptions = new AppointmentBaseCollection();
		internal readonly Hashtable customFields = new Hashtable();
		internal Appointment pattern;
		internal int recurrenceIndex = -1;

		public Appointment() : this(AppointmentType.Normal) { }
		public Appointment(AppointmentType type) { SetType(type); }

		public DateTime Start { get; set; } = DateTime.Today;
		public DateTime End { get; set; } = DateTime.Today;
		public TimeSpan Duration { get { return End - Start; } set { End = Start + value; } }
		public string Subject { get; set; } = "";
		public string Location { get; set; } = "";
		public string Description { get; set; } = "";
		public bool AllDay { get; set; }
		public int StatusId { get; set; }
		public object Tag { get; set; }
		public AppointmentAppearance Appearance { get; } = new AppointmentAppearance();

		public AppointmentType Type { get { return type; } }
		public bool IsBase { get { return type == AppointmentType.Normal || type == AppointmentType.Pattern; } }
		public bool IsException { get { return type == AppointmentType.ChangedOccurrence || type == AppointmentType.DeletedOccurrence; } }
		public bool HasExceptions { get { return exceptions.Count > 0; } }
		public Appointment RecurrencePattern { get { return pattern; } }
		public int RecurrenceIndex { get { return recurrenceIndex; } }
		/// <summary>The rule of a pattern; null for any other type.</summary>
		public RecurrenceInfo RecurrenceInfo { get { return recurrenceInfo; } }

		public bool HasReminder
		{
			get { return reminder != null; }
			set { if (!value) reminder = null; else if (reminder == null) reminder = new Reminder(); }
		}
		public Reminder Reminder { get { return reminder; } }

		public AppointmentBaseCollection GetExceptions()
		{
			AppointmentBaseCollection result = new AppointmentBaseCollection();
			result.AddRange(exceptions);
			return result;
		}

		/// <summary>
		/// Changes the type in place (non-public; the Outlook import reaches it by reflection).
		/// A pattern gets a rule starting at its own start; one that stops being a pattern loses
		/// rule and exceptions.
		/// </summary>
		void SetType(AppointmentType value)
		{
			type = value;
			if (value == AppointmentType.Pattern && recurrenceInfo == null)
				recurrenceInfo = new RecurrenceInfo { Start = Start, End = Start, Duration = Duration };
			else if (value != AppointmentType.Pattern)
			{
				recurrenceInfo = null;
				exceptions.Clear();
			}
		}

		/// <summary>
		/// A normal appointment or pattern leaves the storage. An occurrence becomes a deleted
		/// occurrence, a changed occurrence becomes a deleted one, and deleting a deleted
		/// occurrence drops the exception so the slot shows the pattern again.
		/// </summary>
		public void Delete()
		{
			switch (type)
			{
				case AppointmentType.Occurrence:
					pattern.AddException(this, AppointmentType.DeletedOccurrence);
					break;
				case AppointmentType.ChangedOccurrence:
					type = AppointmentType.DeletedOccurrence;
					pattern.storage?.OnChanged();
					break;
				case AppointmentType.DeletedOccurrence:
					pattern.exceptions.Remove(this);
					type = AppointmentType.Occurrence;
					pattern.storage?.OnChanged();
					break;
				default:
					storage?.Remove(this);
					break;
			}
		}

		/// <summary>An occurrence or exception of this pattern at the given index, carrying the pattern's fields.</summary>
		internal Appointment CreateOccurrence(AppointmentType occurrenceType, int index)
		{
			Appointment occ = new Appointment(occurrenceType) { pattern = this, recurrenceIndex = index, Subject = Subject,
				Location = Location, Description = Description, AllDay = AllDay, StatusId = StatusId, Tag = Tag, HasReminder = HasReminder };
			occ.Appearance.BackColor = Appearance.BackColor;
			if (HasReminder) occ.Reminder.TimeBeforeStart = Reminder.TimeBeforeStart;
			occ.Start = Native.OccurrenceCalculator.CreateInstance(recurrenceInfo).CalcOccurrenceStartTime(index);
			occ.End = occ.Start == DateTime.MaxValue ? occ.Start : occ.Start + Duration;
			return occ;
		}

		/// <summary>Stores apt as this pattern's exception at its index, replacing an earlier one.</summary>
		internal Appointment AddException(Appointment apt, AppointmentType exceptionType)
		{
			for (int i = exceptions.Count - 1; i >= 0; i--)
				if (exceptions[i].recurrenceIndex == apt.recurrenceIndex && exceptions[i] != apt)
					exceptions.RemoveAt(i);
			apt.type = exceptionType;
			if (!exceptions.Contains(apt))
				exceptions.Add(apt);
			storage?.OnInserted(apt);
			return apt;
		}
	}
}
