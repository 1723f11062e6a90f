/*
 * Event arguments for exporting an appointment. Besides the scheduler appointment passed to the
 * base class, they carry the Outlook appointment item that it corresponds to, stored as given and
 * exposed read-only.
 */
#region Using Directives

using System;

using Interop = DevExpress.XtraScheduler.Outlook.Interop;
#endregion

namespace DevExpress.XtraScheduler.Outlook {
    #region OutlookExportAppointmentEventArgs
    [CLSCompliant(false)]
    public class OutlookExportAppointmentEventArgs : ExportAppointmentEventArgs {
        #region Fields
        Interop._AppointmentItem olApt;
        #endregion
        public OutlookExportAppointmentEventArgs(Appointment apt, Interop._AppointmentItem olApt)
            : base(apt) {
            this.olApt = olApt;
        }

        #region Properties
        public Interop._AppointmentItem OutlookAppointment { get { return olApt; } }
        #endregion
    }
    #endregion
}
