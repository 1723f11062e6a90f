/*
 * Gets an Outlook application over COM, opens the default calendar folder of its MAPI namespace,
 * and hands that folder's items and the application to the callback. MakeExchange releases each
 * intermediate COM object (namespace, folder, items, application) in its own finally block as soon
 * as the next object has been taken from it. This means each one is released even when a later
 * step or the callback throws. After the application is released, it forces a garbage collection
 * and waits for pending finalizers before returning.
 */
#region Using Directives

using System;
using System.Runtime.InteropServices;

using Interop = DevExpress.XtraScheduler.Outlook.Interop;
#endregion

namespace DevExpress.XtraScheduler.Outlook {
    #region OutlookExchange
    internal class OutlookExchange {
        #region Fields
        IPerformable callback;
        #endregion
        internal OutlookExchange(IPerformable callback) {
            this.callback = callback;
        }

        #region Methods
        /// <summary>
        /// An already running Outlook is reused, and a new instance is started only when none is
        /// found. If the ProgID is not registered, GetTypeFromProgID returns null and
        /// Activator.CreateInstance throws.
        /// </summary>
        Interop._Application GetOutlookApplication() {
            Interop._Application result = GetRunningOutlookApplication();
            if (result != null)
                return result;

            Type officeAppType = Type.GetTypeFromProgID("Outlook.Application");
            object officeApp = Activator.CreateInstance(officeAppType);
            return officeApp as Interop._Application;
        }

        /// <summary>
        /// GetActiveObject throws when no instance is registered as running. Any exception becomes
        /// null here, which makes the caller fall back to creating an instance.
        /// </summary>
        Interop._Application GetRunningOutlookApplication() {
            try {
                object app = Marshal.GetActiveObject("Outlook.Application");
                Interop._Application officeApp = app as Interop._Application;
                return officeApp;
            }
            catch {
                return null;
            }
        }

        public void MakeExchange() {
            Interop._Application officeApp = GetOutlookApplication();
            try {
                Interop._NameSpace olNS = officeApp.GetNamespace("MAPI");
                Interop.MAPIFolder OLCalendar;
                try {
                    OLCalendar = olNS.GetDefaultFolder(Interop.OlDefaultFolders.olFolderCalendar);
                }
                finally {
                    Marshal.ReleaseComObject(olNS);
                    olNS = null;
                }

                Interop._Items calendarItems;
                try {
                    calendarItems = OLCalendar.Items;
                }
                finally {
                    Marshal.ReleaseComObject(OLCalendar);
                    OLCalendar = null;
                }

                try {
                    callback.Perform(calendarItems, officeApp);
                }
                finally {
                    Marshal.ReleaseComObject(calendarItems);
                    calendarItems = null;
                }
            }
            finally {
                Marshal.ReleaseComObject(officeApp);
                officeApp = null;
                // Collecting and waiting for finalizers lets COM wrappers that no code released
                // explicitly be finalized before MakeExchange returns.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        #endregion
    }
    #endregion
}
