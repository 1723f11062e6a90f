/*
 * Builds a lookup from foreign id to scheduler appointment so that incoming items can be matched
 * against appointments already in a storage. CreateOutlookEntryIdTable first clears both the table
 * and the list of appointments that have no id, then walks the given appointments. When exceptions
 * are not ignored, it also walks each pattern's exceptions into the same table and list.
 * OutlookImport removes each key it matches, so whatever remains in the table afterwards, together
 * with the non-linked list, is what the import did not match.
 */
#region Using Directives

using System;
using System.Collections;

using DevExpress.XtraScheduler.Native;
#endregion

namespace DevExpress.XtraScheduler.Outlook {
    #region AppointmentCorrespondenceHelper
    public class AppointmentCorrespondenceHelper {
        #region Fields
        IGetAppointmentForeignId foreignIdAccessor;
        Hashtable outlookEntryIdTable = new Hashtable();
        AppointmentBaseCollection nonLinkedAppointments = new AppointmentBaseCollection();
        #endregion
        public AppointmentCorrespondenceHelper(IGetAppointmentForeignId foreignIdAccessor) {
            this.foreignIdAccessor = foreignIdAccessor;
        }

        #region Methods
        public void CreateOutlookEntryIdTable(AppointmentCollection apts, bool ignoreExceptions) {
            outlookEntryIdTable.Clear();
            nonLinkedAppointments.Clear();
            FillEntryIdTable(apts, nonLinkedAppointments, ignoreExceptions);
        }

        void FillEntryIdTable(ICollection appointments, AppointmentBaseCollection nonLinkedAppointments, bool ignoreExceptions) {
            foreach (Appointment apt in appointments) {
                object foreignId = foreignIdAccessor.GetForeignId(apt);
                // Null and DBNull both count as having no id. If two appointments share an id, the
                // later one overwrites the earlier one in the table.
                if (foreignId != null && foreignId != DBNull.Value)
                    outlookEntryIdTable[foreignId] = apt;
                else
                    nonLinkedAppointments.Add(apt);
                // A pattern's exceptions go into the same table, so ImportException can find them
                // by their composite key.
                if (!ignoreExceptions && apt.Type == AppointmentType.Pattern && apt.HasExceptions)
                    FillEntryIdTable(apt.GetExceptions(), nonLinkedAppointments, false);
            }
        }
        #endregion

        #region Properties
        public Hashtable OutlookEntryIdTable { get { return outlookEntryIdTable; } }
        public AppointmentBaseCollection NonLinkedAppointments { get { return nonLinkedAppointments; } }
        #endregion
    }
    #endregion

}
