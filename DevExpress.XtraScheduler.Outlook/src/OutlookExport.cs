/*
 * Exports scheduler appointments into an Outlook calendar through COM interop. Export hands the
 * work to an OutlookExchange, and Perform receives the calendar items and application, holding
 * them in fields only for that call. The export first builds an entry-id table from the storage
 * appointments. It then scans the existing Outlook items: matched items are overwritten and
 * removed from the table, while unmatched ones are queued for deletion. Leftover table entries
 * join the non-linked appointments, and each of these is created as a new Outlook item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraScheduler.Exchange;
using DevExpress.XtraScheduler.Outlook.Interop;

namespace DevExpress.XtraScheduler.Outlook {
	#region OutlookExport
	public class OutlookExport : AppointmentExporter, IPerformable, IGetAppointmentForeignId {
		#region Fields

		/// <summary>
		/// Set only while Perform runs and reset to null in its finally block, so the export
		/// helpers may use it only inside that call.
		/// </summary>
		Interop._Items calendarItems;
		Interop._Application app;
		/// <summary>
		/// Maps Outlook entry ids to storage appointments and collects appointments without an
		/// Outlook counterpart; it is constructed with this instance.
		/// </summary>
		protected AppointmentCorrespondenceHelper correspondenceHelper;
		/// <summary>
		/// Shared by all instances and filled once by the static constructor; maps scheduler status
		/// types to Outlook busy states.
		/// </summary>
		static Hashtable htXtraSchedulerStatusToOutlookStatus;
		/// <summary>
		/// Unmatched Outlook items found during a scan; the scan loop skips releasing them, and the
		/// deletion loop releases them afterwards.
		/// </summary>
		ArrayList appointmentItemsToDelete = new ArrayList();
		ExportAppointmentEventHandler onAppointmentItemAdded;
		/// <summary>
		/// When false, queued unmatched items are only released and stay in the Outlook calendar.
		/// </summary>
		bool synchronizationMode = false;

		#endregion
		/// <summary>
		/// WorkingElsewhere has no separate Outlook value here and maps to olFree.
		/// </summary>
		static OutlookExport() {
			htXtraSchedulerStatusToOutlookStatus = new Hashtable();
			htXtraSchedulerStatusToOutlookStatus[AppointmentStatusType.Busy] = OlBusyStatus.olBusy;
			htXtraSchedulerStatusToOutlookStatus[AppointmentStatusType.Free] = OlBusyStatus.olFree;
			htXtraSchedulerStatusToOutlookStatus[AppointmentStatusType.OutOfOffice] = OlBusyStatus.olOutOfOffice;
			htXtraSchedulerStatusToOutlookStatus[AppointmentStatusType.Tentative] = OlBusyStatus.olTentative;
			htXtraSchedulerStatusToOutlookStatus[AppointmentStatusType.WorkingElsewhere] = OlBusyStatus.olFree;
		}
		#region Properties
		public bool SynchronizationMode { get { return this.synchronizationMode; } set { this.synchronizationMode = value; } }
		#endregion
		#region Events
		/// <summary>
		/// Raised after each Outlook item is saved, including saved exception occurrences.
		/// </summary>
		public event ExportAppointmentEventHandler OutlookAppointmentItemAdded { add { this.onAppointmentItemAdded += value as ExportAppointmentEventHandler; } remove { this.onAppointmentItemAdded -= value as ExportAppointmentEventHandler; } }
		void RaiseOutlookAppointmentItemAdded(DevExpress.XtraScheduler.Outlook.Interop._AppointmentItem olApt, Appointment apt) {
			if (this.onAppointmentItemAdded != null) {
				OutlookExportAppointmentEventArgs args = new OutlookExportAppointmentEventArgs(apt, olApt);
				onAppointmentItemAdded(this, args);
			}
		}
		#endregion
		public OutlookExport(SchedulerStorage storage)
			: base(storage) {
			this.correspondenceHelper = new AppointmentCorrespondenceHelper(this);
		}
		/// <summary>
		/// Forwards to the base class event and returns the Id that a handler sets on the args.
		/// </summary>
		object IGetAppointmentForeignId.GetForeignId(Appointment apt) {
			ExchangeAppointmentEventArgs args = new ExchangeAppointmentEventArgs(apt);
			base.RaiseGetAppointmentForeignId(args);
			return args.Id;
		}

		#region Public overrides
		/// <summary>
		/// The stream argument is not used; the data goes to Outlook through OutlookExchange
		/// instead.
		/// </summary>
		public override void Export(System.IO.Stream stream) {
			OutlookExchange exchange = new OutlookExchange(this);
			exchange.MakeExchange();
		}
		#endregion
		/// <summary>
		/// The finally block clears the COM references even if the export throws, so later calls
		/// can't reach stale objects.
		/// </summary>
		void IPerformable.Perform(Interop._Items calendarItems, Interop._Application app) {
			this.calendarItems = calendarItems;
			this.app = app;
			try {
				ExportAppointments();
			}
			finally {
				this.calendarItems = null;
				this.app = null;
			}
		}

		/// <summary>
		/// Order matters: synchronization must run first because it removes matched appointments
		/// from the table and adds the leftovers to NonLinkedAppointments, which this loop then
		/// creates as new items.
		/// </summary>
		void ExportAppointments() {
			PrepareSynchronization();
			SynchronizeExportAppointments();
			AppointmentBaseCollection apts = correspondenceHelper.NonLinkedAppointments;
			int appointmentCount = apts.Count;
			for (int i = 0; i < appointmentCount; i++) {
				Appointment apt = apts[i];
				ExportXtraAppointment(apt);
			}
		}
		/// <summary>
		/// Rebuilds the entry-id table from every appointment in storage before each pass.
		/// </summary>
		void PrepareSynchronization() {
			AppointmentCollection apts = Storage.Appointments.Items;
			this.correspondenceHelper.CreateOutlookEntryIdTable(apts, true);
		}
		void SynchronizeExportAppointments() {
			// Clearing here keeps items from an earlier pass from being deleted or released again.
			appointmentItemsToDelete.Clear();
			int count = calendarItems.Count;
			// Outlook collections are 1-based, so the index runs from 1 through Count.
			for (int i = 1; i <= count; i++) {
				object rawOlApt = calendarItems[i];
				DevExpress.XtraScheduler.Outlook.Interop._AppointmentItem olApt = rawOlApt as DevExpress.XtraScheduler.Outlook.Interop._AppointmentItem;
				try {
					if (olApt != null)
						SynchronizeExportAppointment(olApt);
				}
				finally {
					// Queued items keep their reference past this loop; every other item,
					// including non-appointment items, is released now.
					if (olApt == null || !appointmentItemsToDelete.Contains(olApt))
						System.Runtime.InteropServices.Marshal.ReleaseComObject(rawOlApt);
					olApt = null;
					rawOlApt = null;
				}
			}
			// Matched entries were removed during the scan, so the remaining ones had no Outlook
			// item with their entry id and are created anew.
			correspondenceHelper.NonLinkedAppointments.AddRange(correspondenceHelper.OutlookEntryIdTable.Values);
			count = appointmentItemsToDelete.Count;
			for (int i = 0; i < count; i++) {
				DevExpress.XtraScheduler.Outlook.Interop._AppointmentItem apt = (Interop._AppointmentItem)appointmentItemsToDelete[i];
				// Outside synchronization mode, unmatched Outlook items are left in the calendar
				// and only released.
				if (SynchronizationMode)
					apt.Delete();
				System.Runtime.InteropServices.Marshal.ReleaseComObject(apt);
			}
		}
		void SynchronizeExportAppointment(DevExpress.XtraScheduler.Outlook.Interop._AppointmentItem olApt) {
			string entryId = olApt.EntryID;
			// A miss yields null from the Hashtable rather than throwing.
			Appointment apt = (Appointment)correspondenceHelper.OutlookEntryIdTable[entryId];
			if (apt == null) {
                // Adds a reference on the item's IUnknown before the item is queued for the later
                // deletion loop.
                System.Runtime.InteropServices.Marshal.AddRef(System.Runtime.InteropServices.Marshal.GetIUnknownForObject(olApt));
				appointmentItemsToDelete.Add(olApt);
			}
			else {
				// Passing true strips the old Outlook exceptions first; removing the entry id
				// marks the appointment as linked so it is not created again.
				ExportXtraAppointment(olApt, apt, true);
				correspondenceHelper.OutlookEntryIdTable.Remove(entryId);
			}
		}
		void ExportXtraAppointment(Appointment apt) {
			// If the result is not an _AppointmentItem, the appointment is skipped; on failure the
			// partly built item is released and the error is swallowed.
			Interop._AppointmentItem olApt = app.CreateItem(OlItemType.olAppointmentItem) as Interop._AppointmentItem;
			if (olApt == null)
				return;
			try {
				ExportXtraAppointment(olApt, apt, false);
			}
			catch {
				System.Runtime.InteropServices.Marshal.ReleaseComObject(olApt);
				olApt = null;
			}
		}
		void ExportXtraAppointment(Interop._AppointmentItem olApt, Appointment apt, bool synchronization) {
			// Existing recurring items lose their Outlook exceptions and pattern before new data
			// is written, so stale occurrences don't survive.
			if (synchronization && olApt.IsRecurring)
				RemoveExceptions(olApt);
			ExportAppointmentCore(olApt, apt);
			// The series is saved and reported before its exceptions are written to individual
			// occurrences.
			if (apt.Type == AppointmentType.Pattern) {
				Interop.RecurrencePattern olPattern = olApt.GetRecurrencePattern();
                
				try {
					ExportRecurrencePattern(olPattern, apt);
					olApt.Save();
					RaiseOutlookAppointmentItemAdded(olApt, apt);
					ExportExceptions(olPattern, apt);
				}
				finally {
					System.Runtime.InteropServices.Marshal.ReleaseComObject(olPattern);
					olPattern = null;
				}
			}
			else {
				olApt.Save();
				RaiseOutlookAppointmentItemAdded(olApt, apt);
			}
		}

		/// <summary>
		/// Deletes each exception occurrence that is not already deleted, then clears the
		/// recurrence pattern from the item.
		/// </summary>
		void RemoveExceptions(DevExpress.XtraScheduler.Outlook.Interop._AppointmentItem olApt) {
			Interop.RecurrencePattern olPattern = olApt.GetRecurrencePattern();
			try {
				RemoveExceptions(olPattern);
			}
			finally {
				System.Runtime.InteropServices.Marshal.ReleaseComObject(olPattern);
				olPattern = null;
			}
			olApt.ClearRecurrencePattern();
		}
		void RemoveExceptions(Interop.RecurrencePattern olPattern) {
			Interop.Exceptions olExceptions = olPattern.Exceptions;
			try {
				RemoveExceptions(olExceptions);
			}
			finally {
				System.Runtime.InteropServices.Marshal.ReleaseComObject(olExceptions);
				olExceptions = null;
			}

		}
		void RemoveExceptions(Interop.Exceptions olExceptions) {
			int count = olExceptions.Count;
			// Outlook exception collections are 1-based.
			for (int i = 1; i <= count; i++) {
				DevExpress.XtraScheduler.Outlook.Interop.Exception olException = olExceptions[i];
				try {
					RemoveException(olException);
				}
				finally {
					System.Runtime.InteropServices.Marshal.ReleaseComObject(olException);
					olException = null;
				}
			}
		}
		void RemoveException(DevExpress.XtraScheduler.Outlook.Interop.Exception exception) {
			// Exceptions already deleted in Outlook have no item to delete, so they are skipped.
			if (exception.Deleted)
				return;
			Interop._AppointmentItem olApt = exception.AppointmentItem;
			try {
				olApt.Delete();
			}
			finally {
				System.Runtime.InteropServices.Marshal.ReleaseComObject(olApt);
				olApt = null;
			}
		}

		void ExportAppointmentCore(Interop._AppointmentItem olApt, Appointment apt) {
			olApt.Start = apt.Start;
			olApt.End = apt.End;
			olApt.Subject = apt.Subject;
			olApt.AllDayEvent = apt.AllDay;
			olApt.Location = apt.Location;
			olApt.Body = apt.Description;
			olApt.ReminderSet = apt.HasReminder;
			// TimeBeforeStart is converted to whole minutes; for example, 15 minutes divided by
			// one minute gives 15. Without a reminder, the value is set to 5.
			if (apt.HasReminder)
				olApt.ReminderMinutesBeforeStart = DevExpress.XtraScheduler.Native.DateTimeHelper.Divide(apt.Reminder.TimeBeforeStart, TimeSpan.FromMinutes(1));
            else
                olApt.ReminderMinutesBeforeStart = 5;
            
			// Looks up the status by StatusId in storage, then maps its type through the static
			// table.
			olApt.BusyStatus = ConvertStatusType(this.Storage.Appointments.Statuses[apt.StatusId].Type);
			ExportAppointmentEventArgs args = new OutlookExportAppointmentEventArgs(apt, olApt);
			// Raised after the core fields are set, so handlers can adjust the Outlook item before
			// it is saved.
			RaiseOnExportAppointment(args);
		}
		OlBusyStatus ConvertStatusType(AppointmentStatusType status) {
			return (OlBusyStatus)htXtraSchedulerStatusToOutlookStatus[status];
		}
		void ExportExceptions(Interop.RecurrencePattern olPattern, Appointment pattern) {
			AppointmentBaseCollection exceptions = pattern.GetExceptions();
			int count = exceptions.Count;
			for (int i = 0; i < count; i++) {
				Appointment exception = exceptions[i];
				ExportException(olPattern, exception);
			}
		}
		void ExportException(Interop.RecurrencePattern olPattern, Appointment exception) {
			Appointment pattern = exception.RecurrencePattern;
			// Recomputes the occurrence's original start from the pattern's recurrence info and
			// RecurrenceIndex; that date is what GetOccurrence is given, not the exception's own
			// Start.
			DevExpress.XtraScheduler.Native.OccurrenceCalculator calculator = DevExpress.XtraScheduler.Native.OccurrenceCalculator.CreateInstance(pattern.RecurrenceInfo);
			DateTime originalDate = calculator.CalcOccurrenceStartTime(exception.RecurrenceIndex);
			DevExpress.XtraScheduler.Outlook.Interop._AppointmentItem olApt = olPattern.GetOccurrence(originalDate);
			try {
				// Deleted occurrences are saved and then deleted, removing that date from the
				// series. Any failure releases the occurrence object and swallows the error, so
				// the remaining exceptions are still exported.
				if (exception.Type == AppointmentType.DeletedOccurrence) {
					olApt.Save();
					olApt.Delete();
				}
				else {
					ExportAppointmentCore(olApt, exception);
					olApt.Save();
					RaiseOutlookAppointmentItemAdded(olApt, exception);
				}
			}
			catch {
				System.Runtime.InteropServices.Marshal.ReleaseComObject(olApt);
				olApt = null;
			}

		}
		void ExportRecurrencePattern(Interop.RecurrencePattern olPattern, Appointment pattern) {
			RecurrenceInfo info = pattern.RecurrenceInfo;
			// The pattern takes only the date here, while start and end times are passed as times
			// of day converted to DateTime.
			olPattern.PatternStartDate = info.Start.Date;
			olPattern.StartTime = DevExpress.XtraScheduler.Native.DateTimeHelper.ToDateTime(pattern.Start.TimeOfDay);
			olPattern.EndTime = DevExpress.XtraScheduler.Native.DateTimeHelper.ToDateTime(pattern.End.TimeOfDay);
			switch (info.Type) {
				case RecurrenceType.Daily:
					// A daily rule limited to some weekdays becomes a weekly rule with interval 1
					// over those days, and the daily Periodicity is not carried over.
					if (info.WeekDays == WeekDays.EveryDay) {
						olPattern.RecurrenceType = OlRecurrenceType.olRecursDaily;
						olPattern.Interval = info.Periodicity;
					}
					else {
						olPattern.RecurrenceType = OlRecurrenceType.olRecursWeekly;
						olPattern.Interval = 1;
						olPattern.DayOfWeekMask = info.WeekDays;
					}
					break;
				case RecurrenceType.Weekly:
					olPattern.RecurrenceType = OlRecurrenceType.olRecursWeekly;
					olPattern.DayOfWeekMask = info.WeekDays;
					olPattern.Interval = info.Periodicity;
					break;
				case RecurrenceType.Monthly:
					// WeekOfMonth None means a fixed day number, for example day 15 every 2
					// months; otherwise it is an nth-weekday rule, and the WeekOfMonth value is
					// cast to Instance.
					if (info.WeekOfMonth == WeekOfMonth.None) {
						olPattern.RecurrenceType = OlRecurrenceType.olRecursMonthly;
						olPattern.DayOfMonth = info.DayNumber;
						olPattern.Interval = info.Periodicity;
					}
					else {
						olPattern.RecurrenceType = OlRecurrenceType.olRecursMonthNth;
						olPattern.Interval = info.Periodicity;
						olPattern.DayOfWeekMask = info.WeekDays;
						olPattern.Instance = (int)info.WeekOfMonth;
					}
					break;
				case RecurrenceType.Yearly:
					// Yearly rules always use interval 1.
					olPattern.Interval = 1;
					if (info.WeekOfMonth == WeekOfMonth.None) {
						olPattern.RecurrenceType = OlRecurrenceType.olRecursYearly;
						olPattern.DayOfMonth = info.DayNumber;
						olPattern.MonthOfYear = info.Month;
					}
					else {
						olPattern.RecurrenceType = OlRecurrenceType.olRecursYearNth;
						olPattern.MonthOfYear = info.Month;
						olPattern.DayOfWeekMask = info.WeekDays;
						olPattern.Instance = (int)info.WeekOfMonth;
					}
					break;
			}
			// Any range other than NoEndDate or EndByDate falls to the occurrence-count branch.
			if (info.Range == RecurrenceRange.NoEndDate) {
				olPattern.NoEndDate = true;
			}
			else if (info.Range == RecurrenceRange.EndByDate)
				olPattern.PatternEndDate = info.End;
			else
				olPattern.Occurrences = info.OccurrenceCount;
		}
	}
	#endregion
}
