/*
 * Declares an internal callback that runs an export against an Outlook calendar item collection
 * and application.
 */
namespace DevExpress.XtraScheduler.Outlook {
	#region IPerformable
	internal interface IPerformable {
		void Perform(Interop._Items calendarItems, Interop._Application app);
	}
	#endregion
}
