/*
 * Tests matching between scheduler appointments and Outlook, and what an export writes, with no
 * running Outlook. Each test fills a SchedulerStorage, and the id of an Outlook item is stored on
 * an appointment as a custom field. Helper wires an OutlookExport to read that field, so
 * AppointmentCorrespondenceHelper sorts appointments into an id table and an unlinked list. The
 * export test calls Perform through reflection against fake Outlook interfaces and checks the
 * items they record.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Outlook;
using DevExpress.XtraScheduler.Outlook.Interop;
using Xunit;

namespace Paul.Tests
{
	/// <summary>
	/// The Outlook exchange rules that run without Outlook: matching local appointments by their
	/// stored entry id, and what an export writes into a calendar item.
	/// </summary>
	public class OutlookExchangeTests
	{
		/// <summary>
		/// Name of the storage field that holds an appointment's Outlook entry id; Helper reads it
		/// and the tests set it.
		/// </summary>
		const string IdField = "OutlookEntryId";

		static SchedulerStorage Storage(params Appointment[] apts)
		{
			SchedulerStorage storage = new SchedulerStorage();
			// Appointments are added in argument order; the unlinked-list assertions compare in
			// order.
			foreach (Appointment apt in apts) storage.Appointments.Add(apt);
			return storage;
		}

		/// <summary>The exporter asks for foreign ids the way OutlookExportSynchronizer answers: from the storage field.</summary>
		static AppointmentCorrespondenceHelper Helper(SchedulerStorage storage)
		{
			OutlookExport exporter = new OutlookExport(storage);
			// The foreign id is whatever the storage field holds for the appointment, so an unset
			// field and DBNull both reach the helper as given.
			exporter.GetAppointmentForeignId += (s, e) => e.Id = storage.GetObjectValue(e.Appointment, IdField);
			return new AppointmentCorrespondenceHelper(exporter);
		}

		[Fact]
		public void LinkedAppointmentsAreIndexedByIdAndTheRestAreUnlinked()
		{
			Appointment linked = new Appointment(), noId = new Appointment(), dbNull = new Appointment();
			Appointment pattern = new Appointment(AppointmentType.Pattern) { Start = new DateTime(2024, 3, 4, 9, 0, 0) };
			SchedulerStorage storage = Storage(linked, noId, dbNull, pattern);
			storage.SetObjectValue(linked, IdField, "A");
			storage.SetObjectValue(dbNull, IdField, DBNull.Value);
			storage.SetObjectValue(pattern, IdField, "P");
			// The trailing number is the occurrence index within the pattern; a changed occurrence
			// can carry its own id, as "P2" does here.
			Appointment changed = storage.Appointments.CreateException(pattern, AppointmentType.ChangedOccurrence, 2);
			Appointment deleted = storage.Appointments.CreateException(pattern, AppointmentType.DeletedOccurrence, 3);
			storage.SetObjectValue(changed, IdField, "P2");

			AppointmentCorrespondenceHelper helper = Helper(storage);
			helper.CreateOutlookEntryIdTable(storage.Appointments.Items, false);

			// "A", "P" and "P2" are indexed. The appointment with no id, the DBNull one and the
			// deleted occurrence, which was never given an id, land in NonLinkedAppointments.
			Assert.Equal(3, helper.OutlookEntryIdTable.Count);
			Assert.Same(linked, helper.OutlookEntryIdTable["A"]);
			Assert.Same(pattern, helper.OutlookEntryIdTable["P"]);
			Assert.Same(changed, helper.OutlookEntryIdTable["P2"]);
			Assert.Equal(new[] { noId, dbNull, deleted }, Items(helper.NonLinkedAppointments));
		}

		[Fact]
		public void IgnoringExceptionsLeavesThemOutAndEachRunStartsAfresh()
		{
			Appointment pattern = new Appointment(AppointmentType.Pattern), unlinked = new Appointment();
			SchedulerStorage storage = Storage(pattern, unlinked);
			storage.SetObjectValue(pattern, IdField, "P");
			// The changed occurrence is linked as "P1", so the first, non-ignoring run puts it in
			// the table.
			storage.SetObjectValue(storage.Appointments.CreateException(pattern, AppointmentType.ChangedOccurrence, 1), IdField, "P1");
			AppointmentCorrespondenceHelper helper = Helper(storage);
			helper.CreateOutlookEntryIdTable(storage.Appointments.Items, false);

			// With exceptions ignored, the second run drops "P1" and keeps only "P". The first
			// run's entries do not remain, so each run rebuilds the table and list.
			helper.CreateOutlookEntryIdTable(storage.Appointments.Items, true);

			Assert.Equal(new object[] { "P" }, new List<object>(Keys(helper)));
			Assert.Equal(new[] { unlinked }, Items(helper.NonLinkedAppointments));
		}

		[Fact]
		public void ExportWritesFieldsAndMapsEveryStatusToABusyStatus()
		{
			SchedulerStorage storage = new SchedulerStorage();
			AppointmentStatusType[] types = { AppointmentStatusType.Busy, AppointmentStatusType.Free, AppointmentStatusType.OutOfOffice,
				AppointmentStatusType.Tentative, AppointmentStatusType.WorkingElsewhere };
			foreach (AppointmentStatusType t in types)
				storage.Appointments.Add(new Appointment { Subject = t.ToString(), Start = new DateTime(2024, 5, 6, 8, 0, 0),
					End = new DateTime(2024, 5, 6, 9, 30, 0), StatusId = storage.Appointments.Statuses.GetStandardStatusId(t) });
			storage.Appointments[0].HasReminder = true;
			storage.Appointments[0].Reminder.TimeBeforeStart = TimeSpan.FromMinutes(45);
			FakeApplication app = new FakeApplication();

			// OutlookExchange hands the calendar's items (here an empty calendar) to Perform.
			OutlookExport exporter = new OutlookExport(storage);
			// Perform belongs to IPerformable and is looked up by name on the library's assembly,
			// then invoked on the exporter. The empty FakeItems means no existing item matches, so
			// every appointment becomes a new item.
			typeof(OutlookExport).Assembly.GetType("DevExpress.XtraScheduler.Outlook.IPerformable").GetMethod("Perform")
				.Invoke(exporter, new object[] { new FakeItems(), app });

			// WorkingElsewhere has no Outlook counterpart here and is written as olFree.
			Assert.Equal(new[] { OlBusyStatus.olBusy, OlBusyStatus.olFree, OlBusyStatus.olOutOfOffice, OlBusyStatus.olTentative, OlBusyStatus.olFree },
				app.Created.ConvertAll(i => i.BusyStatus).ToArray());
			FakeItem first = app.Created[0];
			Assert.Equal(("Busy", new DateTime(2024, 5, 6, 8, 0, 0), new DateTime(2024, 5, 6, 9, 30, 0), true, 45, 1),
				(first.Subject, first.Start, first.End, first.ReminderSet, first.ReminderMinutesBeforeStart, first.Saved));
			// The second appointment has no reminder, yet 5 minutes is still written as its lead
			// time.
			Assert.Equal((false, 5), (app.Created[1].ReminderSet, app.Created[1].ReminderMinutesBeforeStart));
		}

		/// <summary>
		/// Copies the collection into a List so Assert.Equal compares items one by one in order.
		/// </summary>
		static List<Appointment> Items(AppointmentBaseCollection apts)
		{
			List<Appointment> result = new List<Appointment>();
			foreach (Appointment apt in apts) result.Add(apt);
			return result;
		}
		static IEnumerable<object> Keys(AppointmentCorrespondenceHelper helper) { foreach (object key in helper.OutlookEntryIdTable.Keys) yield return key; }

		/// <summary>
		/// Records every item CreateItem returns, in order. GetNamespace throws, so an export that
		/// touched the namespace would fail the test.
		/// </summary>
		class FakeApplication : _Application
		{
			public readonly List<FakeItem> Created = new List<FakeItem>();
			public object CreateItem(OlItemType ItemType) { FakeItem item = new FakeItem(); Created.Add(item); return item; }
			public _NameSpace GetNamespace(string Type) { throw new NotSupportedException(); }
		}

		class FakeItems : _Items
		{
			/// <summary>
			/// A calendar with no items; the indexer throws, so any read past Count fails.
			/// </summary>
			public int Count { get { return 0; } }
			public object this[object Index] { get { throw new IndexOutOfRangeException(); } }
		}

		class FakeItem : _AppointmentItem
		{
			/// <summary>
			/// Counts Save calls; the export test expects exactly one per created item.
			/// </summary>
			public int Saved;
			public string EntryID { get; set; }
			public bool IsRecurring { get; set; }
			public DateTime Start { get; set; }
			public DateTime End { get; set; }
			public string Subject { get; set; }
			public bool AllDayEvent { get; set; }
			public string Location { get; set; }
			public string Body { get; set; }
			public bool ReminderSet { get; set; }
			public int ReminderMinutesBeforeStart { get; set; }
			public OlBusyStatus BusyStatus { get; set; }
			/// <summary>
			/// Throws, so only non-recurring appointments can pass through this fake.
			/// </summary>
			public RecurrencePattern GetRecurrencePattern() { throw new NotSupportedException(); }
			public void ClearRecurrencePattern() { }
			public void Save() { Saved++; }
			public void Delete() { }
		}
	}
}
