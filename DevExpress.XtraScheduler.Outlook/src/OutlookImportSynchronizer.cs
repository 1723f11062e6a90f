/*
 * Runs an OutlookImport in synchronization mode and keeps each appointment's Outlook id in the
 * storage field named by ForeignIdFieldName. During Synchronize, the handlers supply foreign ids
 * read from that field and record the Outlook id of every imported appointment. When the storage
 * reports newly inserted appointments, the handlers write the recorded id into the field. All
 * three handlers are detached in finally, even if the import throws.
 */
#region Using directives

using System;
using System.Collections;

using DevExpress.XtraScheduler.Exchange;

#endregion

namespace DevExpress.XtraScheduler.Outlook {
	#region OutlookImportSynchronizer
	public class OutlookImportSynchronizer : AppointmentImportSynchronizer {
		#region Fields
		OutlookImport importer;
		/// <summary>
		/// Maps each appointment to the Outlook id recorded for it during the current import.
		/// </summary>
		Hashtable importedAppointmentsHT;
		#endregion
		public OutlookImportSynchronizer(SchedulerStorage storage)
			: base(storage) {
			importer = new OutlookImport(storage);
			importer.SynchronizationMode = true;
			importedAppointmentsHT = new Hashtable();
		}
		#region OutlookImportSynchronizer Members
		public override void Synchronize() {
			importer.GetAppointmentForeignId += new ExchangeAppointmentEventHandler(OnGetAppointmentForeignId);
			importer.ImportAppointment += new ImportAppointmentEventHandler(OnImportAppointment);
			try {
				Storage.AppointmentsInserted += new PersistentObjectsEventHandler(OnAppointmentsInserted);
				importer.Import(System.IO.Stream.Null);
			}
			finally {
				Storage.AppointmentsInserted -= new PersistentObjectsEventHandler(OnAppointmentsInserted);
				importer.GetAppointmentForeignId -= new ExchangeAppointmentEventHandler(OnGetAppointmentForeignId);
				importer.ImportAppointment -= new ImportAppointmentEventHandler(OnImportAppointment);
			}
		}

		void OnGetAppointmentForeignId(object sender, ExchangeAppointmentEventArgs e) {
			e.Id = Storage.GetObjectValue(e.Appointment, ForeignIdFieldName);
		}

		void OnAppointmentsInserted(object sender, PersistentObjectsEventArgs e) {
			foreach (Appointment apt in e.Objects) {
				// An appointment that was never recorded gives null, which is not String.Empty, so
				// SetObjectValue is called with null.
				string foreignData = (string)importedAppointmentsHT[apt];
				if (foreignData != String.Empty)
					Storage.SetObjectValue(apt, ForeignIdFieldName, foreignData);
			}
		}

		void OnImportAppointment(object sender, ImportAppointmentEventArgs e) {
			OutlookImportAppointmentEventArgs olArgs = (OutlookImportAppointmentEventArgs)e;
			Appointment apt = e.Appointment;
			string foreignData = olArgs.OutlookAppointment.EntryID;
			// For an exception, the recurrence index is appended to the entry id, in the same form
			// as the key ImportException looks up; for example, index 2 turns "ID" into "ID2".
			if (apt.IsException)
				foreignData += apt.RecurrenceIndex.ToString().Trim();
			importedAppointmentsHT[apt] = foreignData;
		}
		#endregion
	}
    #endregion
}
