/*
 * Imports the Outlook default calendar into a scheduler storage, either creating new appointments
 * or updating existing ones matched by a foreign id. Import starts an OutlookExchange with this
 * object as the callback. Perform then runs ImportCalendarItems inside a storage update. That
 * method first builds the correspondence table from existing appointments, keyed by the id
 * obtained through the GetAppointmentForeignId event. It then imports each Outlook item, removing
 * every matched key from the table. Recurring items also get their recurrence rule and exceptions
 * imported, with exceptions keyed by the pattern's entry id plus the occurrence index. In
 * synchronization mode, whatever is still unmatched at the end is deleted.
 */
#region Using Directives

using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Reflection;

using DevExpress.XtraScheduler.Exchange;
using DevExpress.XtraScheduler.Native;

using Interop = DevExpress.XtraScheduler.Outlook.Interop;
#endregion

namespace DevExpress.XtraScheduler.Outlook {
    #region OutlookImport
    public class OutlookImport : AppointmentImporter, IPerformable, IGetAppointmentForeignId {
        #region Static Members
        /// <summary>
        /// Maps each of four Outlook busy statuses to a scheduler status type. Any other status
        /// looks up as null, and ConvertStatusType then throws when it unboxes that null.
        /// </summary>
        static Hashtable htOutlookStatusToXtraSchedulerStatus;
        /// <summary>
        /// Non-public SetType of Appointment, found by reflection so that an existing appointment's
        /// type can be changed in place rather than recreating the appointment.
        /// </summary>
        static MethodInfo setAppointmentTypeMethod;

        static OutlookImport() {
            htOutlookStatusToXtraSchedulerStatus = new Hashtable();
            htOutlookStatusToXtraSchedulerStatus[Interop.OlBusyStatus.olBusy] = AppointmentStatusType.Busy;
            htOutlookStatusToXtraSchedulerStatus[Interop.OlBusyStatus.olFree] = AppointmentStatusType.Free;
            htOutlookStatusToXtraSchedulerStatus[Interop.OlBusyStatus.olOutOfOffice] = AppointmentStatusType.OutOfOffice;
            htOutlookStatusToXtraSchedulerStatus[Interop.OlBusyStatus.olTentative] = AppointmentStatusType.Tentative;
            setAppointmentTypeMethod = typeof(Appointment).GetMethod("SetType", BindingFlags.Instance | BindingFlags.NonPublic);
        }
        #endregion
        #region Fields
        AppointmentCorrespondenceHelper correspondenceHelper;
        /// <summary>
        /// When true, ImportCalendarItems deletes storage appointments that no Outlook item matched
        /// once all items are imported.
        /// </summary>
        bool synchronizationMode = false;
        #endregion
        public OutlookImport(SchedulerStorage storage)
            : base(storage) {
            this.correspondenceHelper = new AppointmentCorrespondenceHelper(this);
        }

        #region Properties
        public bool SynchronizationMode { get { return synchronizationMode; } set { synchronizationMode = value; } }
        #endregion

        #region OutlookImport Members
        /// <summary>
        /// The stream is ignored, because the data is read from a running or newly started Outlook
        /// instead.
        /// </summary>
        public override void Import(Stream stream) {
            OutlookExchange exchange = new OutlookExchange(this);
            exchange.MakeExchange();
        }

        #region IPerformable Members
        void IPerformable.Perform(Interop._Items calendarItems, Interop._Application app) {
            ImportCalendarItems(calendarItems);
        }
        #endregion

        #region IGetAppointmentForeignId Members
        /// <summary>
        /// The id is whatever a GetAppointmentForeignId handler puts into e.Id.
        /// </summary>
        object IGetAppointmentForeignId.GetForeignId(Appointment apt) {
            ExchangeAppointmentEventArgs e = new ExchangeAppointmentEventArgs(apt);
            this.RaiseGetAppointmentForeignId(e);
            return e.Id;
        }
        #endregion

        void ImportCalendarItems(Interop._Items calendarItems) {
            // All changes are grouped into one storage update, and EndUpdate runs in finally so
            // that it still happens if an item fails.
            Storage.BeginUpdate();
            try {
                // Passing false keeps the exceptions of patterns in the table, so ImportException
                // can match them.
                correspondenceHelper.CreateOutlookEntryIdTable(Storage.Appointments.Items, false);
                int count = calendarItems.Count;
                // The Outlook items collection is 1-based, so the loop runs from 1 to Count
                // inclusive.
                for (int i = 1; i <= count; i++) {
                    object itemObj = calendarItems[i];
                    Interop._AppointmentItem olApt = itemObj as Interop._AppointmentItem;
                    try {
                        // If the item is not an appointment item, olApt is null.
                        // ImportAppointmentItem then throws on its first property read, its catch
                        // returns null, and the item is skipped.
                        if (itemObj != null)
                            ImportAppointmentItem(olApt);
                    }
                    finally {
                        // Each item is released inside the loop, so Outlook objects are not held
                        // for the whole import.
                        Marshal.ReleaseComObject(itemObj);
                        olApt = null;
                        itemObj = null;
                    }
                }
                // This runs after every item has been imported, when the table holds only the
                // appointments that were not matched.
                if (SynchronizationMode)
                    DeleteNonSynchronizedAppointments();
            }
            finally {
                Storage.EndUpdate();
            }
        }

        Appointment CreateNewAppointment(bool isPattern) {
            return new Appointment(isPattern ? AppointmentType.Pattern : AppointmentType.Normal);
        }

        void ChangeExistingAppointmentType(Appointment apt, bool isPattern) {
            SetAppointmentType(apt, isPattern ? AppointmentType.Pattern : AppointmentType.Normal);
        }

        void SetAppointmentType(Appointment apt, AppointmentType type) {
            setAppointmentTypeMethod.Invoke(apt, new object[] { type });
        }

        /// <summary>
        /// Any exception is swallowed and null is returned, so one failing item does not stop the
        /// loop. Changes made to the appointment before the failure stay in place.
        /// </summary>
        Appointment ImportAppointmentItem(Interop._AppointmentItem olApt) {
            try {
                bool isPattern = olApt.IsRecurring;

                string entryId = olApt.EntryID;
                // A miss means the Outlook item is new. A hit has its type switched to pattern or
                // normal to follow the Outlook item.
                Appointment apt = (Appointment)correspondenceHelper.OutlookEntryIdTable[entryId];
                bool synchronize = (apt != null);
                if (apt == null)
                    apt = CreateNewAppointment(isPattern);
                else
                    ChangeExistingAppointmentType(apt, isPattern);

                // Removing the key marks the appointment as matched, so synchronization-mode
                // deletion skips it. Removing a key that is not in the Hashtable does nothing.
                correspondenceHelper.OutlookEntryIdTable.Remove(entryId);
                ImportAppointmentCore(olApt, apt, synchronize);
                // ImportRecurrencePattern overwrites the Start and Duration that
                // ImportAppointmentCore just set. It must run before ImportExceptions, because
                // exception indexes are computed from the recurrence info it fills.
                if (isPattern) {
                    Interop.RecurrencePattern olPattern = olApt.GetRecurrencePattern();
                    try {
                        ImportRecurrencePattern(olPattern, apt);
                        ImportExceptions(olApt, olPattern, apt);
                    }
                    finally {
                        Marshal.ReleaseComObject(olPattern);
                        olPattern = null;
                    }
                }
                return apt;
            }
            catch {
                return null;
            }
        }

        /// <summary>
        /// Collects the leftover exceptions from both the unmatched part of the table and the
        /// appointments that had no foreign id.
        /// </summary>
        void AppendExceptionsToDelete(AppointmentBaseCollection apts) {
            Hashtable table = correspondenceHelper.OutlookEntryIdTable;
            foreach (object key in table.Keys) {
                Appointment apt = (Appointment)table[key];
                if (apt.IsException)
                    apts.Add(apt);
            }
            AppointmentBaseCollection nonLinkedApts = correspondenceHelper.NonLinkedAppointments;
            int count = nonLinkedApts.Count;
            for (int i = 0; i < count; i++) {
                if (nonLinkedApts[i].IsException)
                    apts.Add(nonLinkedApts[i]);
            }
        }

        void AppendBaseAppointmentToDelete(AppointmentBaseCollection apts) {
            Hashtable table = correspondenceHelper.OutlookEntryIdTable;
            foreach (object key in table.Keys) {
                Appointment apt = (Appointment)table[key];
                if (apt.IsBase)
                    apts.Add(apt);
            }
            AppointmentBaseCollection nonLinkedApts = correspondenceHelper.NonLinkedAppointments;
            int count = nonLinkedApts.Count;
            for (int i = 0; i < count; i++) {
                if (nonLinkedApts[i].IsBase)
                    apts.Add(nonLinkedApts[i]);
            }
        }

        /// <summary>
        /// Exceptions are placed in the list ahead of base appointments, so
        /// DeleteNonSynchronizedAppointments deletes them first.
        /// </summary>
        AppointmentBaseCollection PrepareAppointmentsToDeleteList() {
            AppointmentBaseCollection apts = new AppointmentBaseCollection();
            AppendExceptionsToDelete(apts);
            AppendBaseAppointmentToDelete(apts);
            return apts;
        }

        void DeleteNonSynchronizedAppointments() {
            AppointmentBaseCollection apts = PrepareAppointmentsToDeleteList();
            int count = apts.Count;
            for (int i = 0; i < count; i++)
                DeleteAppointmentCompletely(apts[i]);
        }

        /// <summary>
        /// A changed occurrence gets Delete called twice, while every other type gets a single
        /// call.
        /// </summary>
        void DeleteAppointmentCompletely(Appointment apt) {
            if (apt.Type == AppointmentType.ChangedOccurrence)
                apt.Delete();
            apt.Delete();
        }

        /// <summary>
        /// Copies the item's fields onto the appointment. Only an appointment that is not yet
        /// matched is added to the storage. The import event is raised last, so handlers see the
        /// final values.
        /// </summary>
        void ImportAppointmentCore(Interop._AppointmentItem olApt, Appointment apt, bool synchronize) {
            apt.Start = olApt.Start;
            apt.End = olApt.End;
            apt.Subject = olApt.Subject;
            apt.AllDay = IsAllDay(olApt);
            apt.Location = olApt.Location;
            // A failure while reading or assigning the body is ignored, and the description then
            // keeps its previous value.
            try {
                apt.Description = olApt.Body;
            } catch { }
            apt.HasReminder = olApt.ReminderSet;
            // The reminder offset is set only when a reminder is on. For example, 15 minutes
            // before start becomes a TimeSpan of 15 minutes.
            if (apt.HasReminder)
                apt.Reminder.TimeBeforeStart = TimeSpan.FromMinutes(olApt.ReminderMinutesBeforeStart);
            apt.StatusId = Storage.Appointments.Statuses.GetStandardStatusId(ConvertStatusType(olApt.BusyStatus));

            if (!synchronize)
                Storage.Appointments.Add(apt);

            ImportAppointmentEventArgs e = new OutlookImportAppointmentEventArgs(apt, olApt);
            RaiseOnImportAppointment(e);
        }

        /// <summary>
        /// For monthly and yearly recurrences, all-day is kept only when both the pattern's start
        /// and end times fall at midnight. For example, 00:00–00:00 keeps true, while a 09:00 start
        /// gives false. Other items keep AllDayEvent as it is.
        /// </summary>
        bool IsAllDay(Interop._AppointmentItem olApt) {
            bool allDay = olApt.AllDayEvent;
            if (allDay && olApt.IsRecurring) {
                Interop.RecurrencePattern olPattern = olApt.GetRecurrencePattern();
                try {
                    Interop.OlRecurrenceType olType = olPattern.RecurrenceType;
                    if (olType == Interop.OlRecurrenceType.olRecursMonthly ||
                        olType == Interop.OlRecurrenceType.olRecursMonthNth ||
                        olType == Interop.OlRecurrenceType.olRecursYearly ||
                        olType == Interop.OlRecurrenceType.olRecursYearNth)
                        allDay = olPattern.StartTime.TimeOfDay.Ticks == 0 && olPattern.EndTime.TimeOfDay.Ticks == 0;
                }
                finally{
                    Marshal.ReleaseComObject(olPattern);
                    olPattern = null;
                }
            }
            return allDay;
        }

        /// <summary>
        /// The exceptions collection is 1-based, and each exception object is released right after
        /// it is imported.
        /// </summary>
        void ImportExceptions(Interop._AppointmentItem olAptPattern, Interop.RecurrencePattern olPattern, Appointment pattern) {
            Interop.Exceptions exceptions = olPattern.Exceptions;
            try {
                int count = exceptions.Count;
                for (int i = 1; i <= count; i++) {
                    Interop.Exception olException = exceptions[i];
                    try {
                        ImportException(olAptPattern, olException, pattern);
                    }
                    finally {
                        Marshal.ReleaseComObject(olException);
                    }
                }
            }
            finally {
                Marshal.ReleaseComObject(exceptions);
                exceptions = null;
            }
        }

        /// <summary>
        /// The key is the pattern's entry id followed by the occurrence index found from the
        /// exception's original date; for example, index 3 turns "ID" into "ID3". A matched deleted
        /// exception removes an existing changed exception. A match that is a deleted occurrence is
        /// undone and replaced by the regular occurrence. A matched base appointment gets a new
        /// changed exception. An unmatched exception is created as deleted or changed to follow
        /// Outlook.
        /// </summary>
        void ImportException(Interop._AppointmentItem olAptPattern, Interop.Exception olException, Appointment pattern) {
            OccurrenceCalculator calculator = OccurrenceCalculator.CreateInstance(pattern.RecurrenceInfo);
            int recurrenceIndex = calculator.FindOccurrenceIndex(olException.OriginalDate, pattern);
            bool deleted = olException.Deleted;
            string entryId = olAptPattern.EntryID + recurrenceIndex.ToString().Trim();
            Appointment apt = (Appointment)correspondenceHelper.OutlookEntryIdTable[entryId];
            bool synchronize = (apt != null);
            if (synchronize) {
                correspondenceHelper.OutlookEntryIdTable.Remove(entryId);
                if (deleted) {
                    if (apt.IsException && apt.Type != AppointmentType.DeletedOccurrence)
                        apt.Delete();
                }
                else if (apt.Type == AppointmentType.DeletedOccurrence) {
                    apt.Delete();
                    apt = Storage.Appointments.GetOccurrence(pattern, recurrenceIndex);
                } else if(apt.IsBase)
                    apt = Storage.Appointments.CreateException(pattern, AppointmentType.ChangedOccurrence, recurrenceIndex);
            }
            else
                apt = Storage.Appointments.CreateException(pattern, deleted ? AppointmentType.DeletedOccurrence : AppointmentType.ChangedOccurrence, recurrenceIndex);
            if (!deleted) {
                Interop._AppointmentItem olApt = olException.AppointmentItem;
                try {
                    // Passing true keeps ImportAppointmentCore from adding the exception to the
                    // storage as a separate appointment.
                    ImportAppointmentCore(olApt, apt, true);
                }
                finally {
                    Marshal.ReleaseComObject(olApt);
                    olApt = null;
                }
            }
            else {
                // A deleted exception raises the import event with the pattern's Outlook item.
                ImportAppointmentEventArgs exceptionArgs = new OutlookImportAppointmentEventArgs(apt, olAptPattern);
                RaiseOnImportAppointment(exceptionArgs);
            }
        }

        /// <summary>
        /// The start is PatternStartDate plus the time of day of StartTime, unless the appointment
        /// is all-day; for example, a midnight date plus 09:30 gives 09:30 on that date. A duration
        /// of 60 minutes becomes one hour. A pattern with an end becomes an occurrence count.
        /// Weekly with an interval of 0 becomes daily on work days. Yearly patterns always get
        /// periodicity 1. Any other recurrence type leaves the type unchanged.
        /// </summary>
        void ImportRecurrencePattern(Interop.RecurrencePattern olPattern, Appointment pattern) {
            RecurrenceInfo info = pattern.RecurrenceInfo;
            DateTime start = olPattern.PatternStartDate;
            if (!pattern.AllDay)
                start += olPattern.StartTime.TimeOfDay;
            info.Start = start;
            pattern.Start = info.Start;
            info.Duration = TimeSpan.FromMinutes(olPattern.Duration);
            pattern.Duration = info.Duration;
            if (olPattern.NoEndDate)
                info.Range = RecurrenceRange.NoEndDate;
            else {
                info.Range = RecurrenceRange.OccurrenceCount;
                info.OccurrenceCount = olPattern.Occurrences;
            }

            switch (olPattern.RecurrenceType) {
                case Interop.OlRecurrenceType.olRecursDaily:
                    info.Type = RecurrenceType.Daily;
                    info.Periodicity = olPattern.Interval;
                    info.WeekDays = WeekDays.EveryDay;
                    break;
                case Interop.OlRecurrenceType.olRecursWeekly:
                    int periodicity = olPattern.Interval;
                    if (periodicity == 0) {
                        info.Type = RecurrenceType.Daily;
                        info.WeekDays = WeekDays.WorkDays;
                        info.Periodicity = 1;
                    }
                    else {
                        info.Type = RecurrenceType.Weekly;
                        info.Periodicity = olPattern.Interval;
                        info.WeekDays = olPattern.DayOfWeekMask;
                    }
                    break;
                case Interop.OlRecurrenceType.olRecursMonthly:
                    info.Type = RecurrenceType.Monthly;
                    info.DayNumber = olPattern.DayOfMonth;
                    info.Periodicity = olPattern.Interval;
                    info.WeekOfMonth = WeekOfMonth.None;
                    break;
                case Interop.OlRecurrenceType.olRecursMonthNth:
                    info.Type = RecurrenceType.Monthly;
                    // Outlook's Instance number is cast directly to WeekOfMonth.
                    info.WeekOfMonth = (WeekOfMonth)olPattern.Instance;
                    info.WeekDays = olPattern.DayOfWeekMask;
                    info.Periodicity = olPattern.Interval;
                    break;
                case Interop.OlRecurrenceType.olRecursYearly:
                    info.Type = RecurrenceType.Yearly;
                    info.Month = olPattern.MonthOfYear;
                    info.DayNumber = olPattern.DayOfMonth;
                    info.Periodicity = 1;
                    info.WeekOfMonth = WeekOfMonth.None;
                    break;
                case Interop.OlRecurrenceType.olRecursYearNth:
                    info.Type = RecurrenceType.Yearly;
                    info.Month = olPattern.MonthOfYear;
                    info.WeekOfMonth = (WeekOfMonth)olPattern.Instance;
                    info.WeekDays = olPattern.DayOfWeekMask;
                    info.Periodicity = 1;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Unboxes the mapped value. A status missing from the table throws here, which sends
        /// ImportAppointmentItem into its catch.
        /// </summary>
        AppointmentStatusType ConvertStatusType(Interop.OlBusyStatus status) {
            return (AppointmentStatusType)htOutlookStatusToXtraSchedulerStatus[status];
        }
        #endregion
    }
    #endregion
}
