using System;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Classes;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Graphics;
using DevExpress.XtraEditors;

namespace UnitDatumsauswahl
{
    /// <summary>
    /// Klasse: TDatumsauswahl
    /// </summary>
    [TUnitName("UnitDatumsauswahl")]
    public partial class TDatumsauswahl : IDisposable
    {
        #region Automatisch angelegte, geschützte Felder
        #endregion
        #region Öffentliche Felder
        #endregion
        #region Formularfelder
        #endregion
        #region Aktionsfelder
        #endregion
        #region Listen
        #endregion
        #region andere
        private SimpleButton F_Button;
        private DateEdit F_Von;
        private DateEdit F_Bis;
        private System.Windows.Forms.ContextMenuStrip F_Menu;
        #endregion
        #region Konstruktoren / Destruktor
        /// <summary>
        /// Hängt an btn ein Menü mit den Schnellauswahlen (Alle, letzte 10 Tage, aktueller Monat,
        /// aktuelles Jahr, aktuelle Woche, Gestern, Heute, Vorjahr), die deVon und deBis setzen.
        /// </summary>
        public TDatumsauswahl(SimpleButton btn, DateEdit deVon, DateEdit deBis)
        {
            F_Button = btn;
            F_Von = deVon;
            F_Bis = deBis;
            F_Menu = new System.Windows.Forms.ContextMenuStrip();
            AddItem("Alle", TDatumsauswahlAction.tdaAlleClick);
            AddItem("Heute", TDatumsauswahlAction.tdaHeuteClick);
            AddItem("Gestern", TDatumsauswahlAction.tdaGesternClick);
            AddItem("Letzte 10 Tage", TDatumsauswahlAction.tda10TageClick);
            AddItem("Aktuelle Woche", TDatumsauswahlAction.tdaAkutelleWocheClick);
            AddItem("Aktueller Monat", TDatumsauswahlAction.tdaAktuellerMonatClick);
            AddItem("Aktuelles Jahr", TDatumsauswahlAction.tdaAktuellesJahrClick);
            AddItem("Vorjahr", TDatumsauswahlAction.tdaVorjahrClick);
            F_Button.Click += ButtonClick;
        }

        public void Free()
        {
            Dispose();
        }

        public void Dispose()
        {
            if (F_Menu != null)
            {
                F_Button.Click -= ButtonClick;
                F_Menu.Dispose();
                F_Menu = null;
            }
        }
        /// <summary>
        /// Class reference for TDatumsauswahl, built on the general class reference base, with no
        /// class parent set.
        /// </summary>
        [CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        public class dx : __na21253d601aa31a4612b438b
        {
            public dx()
            {
                // Binds this class reference to TDatumsauswahl so dynamic creation yields this
                // type.
                FInstanceTypeHandle = typeof(TDatumsauswahl).TypeHandle;
            }
            static dx()
            {
                // One shared class reference instance, created on first use of the type and kept
                // in pf.
                pf = new dx();
                // Runs TDatumsauswahl's static constructor first, so it is initialized before any
                // instance exists.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDatumsauswahl).TypeHandle);
            }
            /// <summary>
            /// The button and both date editors go unchanged to the constructor; the caller must
            /// dispose the result.
            /// </summary>
            public virtual Object __n44d8890f883820620ec58307(SimpleButton btn, DateEdit deVon, DateEdit deBis)
            {
                Object Result = new TDatumsauswahl(btn, deVon, deBis);
                return Result;
            }
        }
        /// <summary>
        /// Objektinitialisierung
        /// </summary>
        static dx pf;
        #endregion
        #region Methoden
        #region Funktionen
        /// <summary>
        /// Setzt den Zeitraum der Aktion: "Alle" leert beide Felder (offener Zeitraum), die Woche
        /// beginnt am Montag, Monat und Jahr reichen vom ersten bis zum letzten Tag.
        /// </summary>
        public void DoAction(TDatumsauswahlAction Action)
        {
            DateTime heute = DateTime.Today;
            DateTime von = heute;
            DateTime bis = heute;
            switch (Action)
            {
                case TDatumsauswahlAction.tdaAlleClick:
                    F_Von.EditValue = null;
                    F_Bis.EditValue = null;
                    return;
                case TDatumsauswahlAction.tda10TageClick:
                    von = heute.AddDays(-10);
                    break;
                case TDatumsauswahlAction.tdaAktuellerMonatClick:
                    von = new DateTime(heute.Year, heute.Month, 1);
                    bis = von.AddMonths(1).AddDays(-1);
                    break;
                case TDatumsauswahlAction.tdaAktuellesJahrClick:
                    von = new DateTime(heute.Year, 1, 1);
                    bis = new DateTime(heute.Year, 12, 31);
                    break;
                case TDatumsauswahlAction.tdaAkutelleWocheClick:
                    von = heute.AddDays(-(((int)heute.DayOfWeek + 6) % 7));
                    bis = von.AddDays(6);
                    break;
                case TDatumsauswahlAction.tdaGesternClick:
                    von = heute.AddDays(-1);
                    bis = von;
                    break;
                case TDatumsauswahlAction.tdaVorjahrClick:
                    von = new DateTime(heute.Year - 1, 1, 1);
                    bis = new DateTime(heute.Year - 1, 12, 31);
                    break;
            }
            F_Von.EditValue = von;
            F_Bis.EditValue = bis;
        }

        private void AddItem(string sText, TDatumsauswahlAction Action)
        {
            System.Windows.Forms.ToolStripItem item = F_Menu.Items.Add(sText);
            item.Tag = Action;
            item.Click += ItemClick;
        }

        private void ButtonClick(object sender, EventArgs e)
        {
            F_Menu.Show(F_Button, new System.Drawing.Point(0, F_Button.Height));
        }

        private void ItemClick(object sender, EventArgs e)
        {
            DoAction((TDatumsauswahlAction)((System.Windows.Forms.ToolStripItem)sender).Tag);
        }
        #endregion
        #region DataSets
        #endregion
        #region Objekt
        #endregion
        #region Initialisierung
        #endregion
        #endregion
    }
}
