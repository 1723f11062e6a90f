// Stand-in for DevExpress XtraScheduler: the exchange base classes (exporter, importer, synchronizers) and their event args.
using System;
using System.IO;

namespace DevExpress.XtraScheduler
{
	public class ExchangeAppointmentEventArgs : EventArgs
	{
		public ExchangeAppointmentEventArgs(Appointment apt) { Appointment = apt; }
		public Appointment Appointment { get; }
		/// <summary>The appointment's id in the other calendar; null when it has none.</summary>
		public object Id { get; set; }
	}
	public class ExportAppointmentEventArgs : ExchangeAppointmentEventArgs
	{
		public ExportAppointmentEventArgs(Appointment apt) : base(apt) { }
	}
	public class ImportAppointmentEventArgs : ExchangeAppointmentEventArgs
	{
		public ImportAppointmentEventArgs(Appointment apt) : base(apt) { }
	}
	public delegate void ExchangeAppointmentEventHandler(object sender, ExchangeAppointmentEventArgs e);
	public delegate void ExportAppointmentEventHandler(object sender, ExportAppointmentEventArgs e);
	public delegate void ImportAppointmentEventHandler(object sender, ImportAppointmentEventArgs e);
}

namespace DevExpress.XtraScheduler.Exchange
{
	public abstract class AppointmentExchanger
	{
		protected AppointmentExchanger(SchedulerStorage storage) { Storage = storage; }
		public SchedulerStorage Storage { get; }
		/// <summary>Asks the caller for the id an appointment has in the other calendar.</summary>
		public event ExchangeAppointmentEventHandler GetAppointmentForeignId;
		protected virtual void RaiseGetAppointmentForeignId(ExchangeAppointmentEventArgs e) { GetAppointmentForeignId?.Invoke(this, e); }
	}

	public abstract class AppointmentExporter : AppointmentExchanger
	{
		protected AppointmentExporter(SchedulerStorage storage) : base(storage) { }
		public abstract void Export(Stream stream);
		/// <summary>Raised after an appointment's fields are written out; handlers may change the result.</summary>
		public event ExportAppointmentEventHandler ExportAppointment;
		protected virtual void RaiseOnExportAppointment(ExportAppointmentEventArgs e) { ExportAppointment?.Invoke(this, e); }
	}

	public abstract class AppointmentImporter : AppointmentExchanger
	{
		protected AppointmentImporter(SchedulerStorage storage) : base(storage) { }
		public abstract void Import(Stream stream);
		/// <summary>Raised after an appointment's fields are read in.</summary>
		public event ImportAppointmentEventHandler ImportAppointment;
		protected virtual void RaiseOnImportAppointment(ImportAppointmentEventArgs e) { ImportAppointment?.Invoke(this, e); }
	}

	/// <summary>Keeps two calendars in step through the id stored in the field ForeignIdFieldName.</summary>
	public abstract class AppointmentSynchronizer
	{
		protected AppointmentSynchronizer(SchedulerStorage storage) { Storage = storage; }
		public SchedulerStorage Storage { get; }
		public string ForeignIdFieldName { get; set; }
		public abstract void Synchronize();
	}
	public abstract class AppointmentExportSynchronizer : AppointmentSynchronizer
	{
		protected AppointmentExportSynchronizer(SchedulerStorage storage) : base(storage) { }
	}
	public abstract class AppointmentImportSynchronizer : AppointmentSynchronizer
	{
		protected AppointmentImportSynchronizer(SchedulerStorage storage) : base(storage) { }
	}
}
