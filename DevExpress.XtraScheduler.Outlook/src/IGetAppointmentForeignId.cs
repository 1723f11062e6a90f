/*
 * Declares a contract for looking up the foreign identifier linked to an appointment.
 */
namespace DevExpress.XtraScheduler.Outlook {
	#region IGetAppointmentForeignId
	public interface IGetAppointmentForeignId {
		object GetForeignId(Appointment apt);
	}
	#endregion
}
