/*
 * Runs an OutlookExport in synchronization mode and writes Outlook entry ids back into storage.
 * Synchronize attaches two handlers, exports with deletion enabled, and detaches both in finally.
 * One handler supplies each appointment's foreign id from the ForeignIdFieldName field, and the
 * other writes the saved Outlook item's EntryID into that field.
 */
using System;
using DevExpress.XtraScheduler.Exchange;
namespace DevExpress.XtraScheduler.Outlook {
	#region OutlookExportSynchronizer
	public class OutlookExportSynchronizer : AppointmentExportSynchronizer {
		#region Fields
		OutlookExport exporter;
		#endregion
		public OutlookExportSynchronizer(SchedulerStorage storage)
			: base(storage) {
			this.exporter = new OutlookExport(storage);
		}
		public override void Synchronize() {
			exporter.GetAppointmentForeignId += new ExchangeAppointmentEventHandler(OnGetAppointmentForeignId);
			this.exporter.OutlookAppointmentItemAdded += new ExportAppointmentEventHandler(OnOutlookAppointmentItemAdded);
			try {
				exporter.SynchronizationMode = true;
				exporter.Export(System.IO.Stream.Null);
			}
			finally {
				// Removing a new delegate instance works because delegates bound to the same
				// method and target compare equal.
				exporter.GetAppointmentForeignId -= new ExchangeAppointmentEventHandler(OnGetAppointmentForeignId);
				exporter.OutlookAppointmentItemAdded -= new ExportAppointmentEventHandler(OnOutlookAppointmentItemAdded);
			}
		}
		void OnGetAppointmentForeignId(object sender, ExchangeAppointmentEventArgs e) {
			e.Id = Storage.GetObjectValue(e.Appointment, ForeignIdFieldName);
		}
		void OnOutlookAppointmentItemAdded(object sender, ExportAppointmentEventArgs e) {
			OutlookExportAppointmentEventArgs outlookEventArgs = (OutlookExportAppointmentEventArgs)e;
			Appointment apt = outlookEventArgs.Appointment;
			string id = outlookEventArgs.OutlookAppointment.EntryID;
			// Exceptions get their recurrence index appended, so index 3 yields the EntryID
			// followed by "3".
			if (apt.IsException)
				id += apt.RecurrenceIndex.ToString().Trim();
			Storage.SetObjectValue(apt, ForeignIdFieldName, id);
		}
	}
	#endregion
}
