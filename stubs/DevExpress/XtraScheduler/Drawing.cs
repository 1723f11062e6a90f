// Stand-in for DevExpress XtraScheduler: the painted parts handed to custom-draw handlers and the drag data.
using System.Drawing;

namespace DevExpress.XtraScheduler.Drawing
{
	/// <summary>An appointment as painted: the appointment and its box.</summary>
	public class AppointmentViewInfo
	{
		internal AppointmentViewInfo(Appointment appointment, Rectangle bounds) { Appointment = appointment; Bounds = bounds; }
		public Appointment Appointment { get; }
		public Rectangle Bounds { get; }
	}

	/// <summary>The header of one day; a handler may change the caption before it is drawn.</summary>
	public class DayHeader
	{
		internal DayHeader(TimeInterval interval, Rectangle bounds) { Interval = interval; Bounds = bounds; }
		public TimeInterval Interval { get; }
		public Rectangle Bounds { get; }
		public string Caption { get; set; }
	}

	/// <summary>What the scheduler puts on the clipboard of a drag: the appointment grabbed.</summary>
	public class SchedulerDragData
	{
		internal SchedulerDragData(AppointmentViewInfo hitInfo) { AppointmentHitInfo = hitInfo; }
		public AppointmentViewInfo AppointmentHitInfo { get; }
	}
}
