/*
 * Runs the main window's startup, shutdown and menu handling. On load it restores the splitter
 * width and harvest year from the ini file, opens and checks the Firebird connection fbCon, and
 * starts reminders, the tip, RSS and weather; on close it writes those two ini values back. Most
 * menu and navigation handlers follow one pattern: create a dialog, give it the shared fbCon, show
 * it modally and free it in a finally block. Some dialogs change menus or settings, so their
 * handlers rebuild the navigation bar or the weather state afterwards. The order of steps in
 * FormMain_Load matters because reminders, RSS and every later dialog use the same open
 * connection.
 */
namespace UnitFormMain;

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Data;
using System.Windows.Forms;
using UnitCommon.Units;
using UnitGlobals.Units;
using UnitPaulConst.Units;
using UnitFormMeinPaul;
using UnitFormSQLEditor;
using UnitFormCode;
using UnitFormBetriebSelect;
using UnitFormKulturenSelect;
using UnitFormKulturartenSelect;
using UnitFormParzellenSelect;
using UnitFormPersonenSelect;
using UnitFormArbeitsverfahrenSelect;
using UnitFormMaschinenSelect;
using UnitFormDuengemittelSelect;
using UnitFormPSMSelect;
using UnitFormPSMImport;
using UnitFormKommentareSelect;
using UnitFormEinsatzgruendeSelect;
using UnitFormEinheitenSelect;
using UnitFormDatenbankeinstellungen;
using UnitFormEinstellungenNavBar;
using UnitFormEinstellungenInternet;
using UnitFormEinstellungenMeinPaul;
using UnitFormAbout;
using UnitFormAnbaustruktur;
using unitFormPrintQSGlobalGAP;
using unitFormDuengemittelPreise;
using unitFormPSMPreise;
using unitFormPersonenLoehne;
using unitFormMaschinenPreise;
using unitFormKulturarten_SortenPreise;
using UnitFormGeschaeftspartnerSelect;
using UnitFormUnterlagenSelect;
using UnitFormGewaesserartenSelect;
using UnitFormRSSSelect;
using UnitFormStandardeinstellungen;
using UnitFormAuswertungAnbaustruktur;
using UnitformAuswertungBetriebsheft;
using UnitFormAuswertungFensaliaSchlagkartei;
using UnitformTerminErinnerung;
using UnitFormLagerSelect;
using unitFormAuswertungPersoneneinsatz;
using UnitFormBackup;
using UnitRSSReader;
using Borland.Vcl;
using Borland.Delphi;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.Data.Filtering;

/// <summary>
/// Hauptformular des Programms
/// </summary>
public partial class TFormMain : Form
{
  /// <summary>
  /// FormMain wird geladen
  /// </summary>
  private void FormMain_Load(object sender, EventArgs e)
  {
    // The ini file is opened once, and every read below goes through it. It is freed in the
    // finally block, so the early returns further down still release it.
    TIniFile ini;

    // Sicherstellen, dass Ini-Datei vorhanden ist
    global::UnitCommon.Units.UnitCommon.CheckIniFile();
    // Uhrzeit updaten
    tmrDatum_Elapsed(sender, null);
    // Ini-Datei öffnen
    ini = new TIniFile(global::UnitCommon.Units.UnitCommon.GetIniFilename());

    try
    {
      // Splitterposition aus Ini-Datei lesen
      nbMain.Width = ini.ReadInteger(global::UnitPaulConst.Units.UnitPaulConst.rsSectionForms + "_" + Name, "Splitter", nbMain.Width);

      // Navigationsleiste initialisieren
      nbMain.Items.Clear();
      // The navigation bar is cleared before it is filled from the bar manager's item links, so
      // loading it again never duplicates entries. The same clear-then-load pair appears wherever
      // menu settings can change.
      LoadNavBarItems(bMain.ItemLinks);

      // Datenbank öffnen
      LoadDatabase();
      // If the connection did not open, the settings dialog was cancelled: LoadDatabase has posted
      // the quit, and startup ends here.
      if (fbCon.State != ConnectionState.Open)
      {
        // Returning inside the try still runs the finally block that frees ini. All later setup is
        // skipped: reminders, tip, RSS, licensing, harvest year and weather.
        return;
      }
      else
      {
        // Datenbankversion prüfen
        if (!global::UnitCommon.Units.UnitCommon.CheckDatabaseVersion(fbCon))
        {
          // BeginInvoke queues Exit on the message loop, so it runs after this Load handler
          // returns instead of in the middle of it. The return below skips every remaining startup
          // step.
          BeginInvoke(new MethodInvoker(Application.Exit));
          return;
        }

        // Prüfung, ob Datenbanksicherung erfolgt ist
        CheckBackup();

        // Erinnerungen initialisieren
        comErinnerungen.Connection = fbCon;
        // Calling the tick handler directly runs the first reminder check at startup instead of
        // after the first interval. It needs comErinnerungen.Connection, which is set just above.
        tmrErinnerungen_Tick(tmrErinnerungen, null);
        // The timer is started only after the first check. The tick handler itself switches it off
        // and on again around each run.
        tmrErinnerungen.Enabled = true;
      }

      // Tipp des Tages auswählen und anzeigen
      TippDesTages();

      // RSS Reader initialisieren
      RssThread = new TRSSReader(fbCon);

      // RSS Reader ausführen, wenn im Einstellungsformular "Mein Paul" angestellt
      if (ini.ReadBool(global::UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, global::UnitPaulConst.Units.UnitPaulConst.rsSMPRSSUpdateStart, true))
      {
        // RSS Reader ausführen
        RssThread.ExecuteDirect();
      }

      // Lizenzierung vornehmen
      SetLizenz();

      // das globale Erntejahr aus der Ini einlesen
      global::UnitGlobals.Units.UnitGlobals.Erntejahr = ini.ReadInteger(global::UnitPaulConst.Units.UnitPaulConst.rsSectionAllgemein, global::UnitPaulConst.Units.UnitPaulConst.rsSAErntejahr, Borland.Vcl.Units.DateUtils.YearOf(Borland.Vcl.Units.SysUtils.Now()));
      // Anzeige des globalen Erntejahr setzen
      ShowErntejahr();

      // Einstellungen zum Wettermanager laden
      LoadWeatherSettings();

      // Den Wettermanager initialisieren
      InitWeather();
    }
    finally
    {
      // Runs on every path out of the try, including both early returns and any exception from the
      // database or RSS steps.
      ini.Free();
    }
  }

  /// <summary>
  /// Writes today's date into the first status bar panel: the weekday name, then day, month and
  /// four-digit year with dots, using the current culture's names. Load calls it with a null event
  /// argument, which is fine because e is not used.
  /// </summary>
  private void tmrDatum_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
  {
    stbMain.Panels[0].Text = DateTime.Today.ToString("dddd, dd.MM.yyyy");
  }

  /*
   * nbMain
   */
  /// <summary>
  /// Aktive Gruppe in der NavBar geändert
  /// </summary>
  private void nbMain_ActiveGroupChanged(object sender, DevExpress.XtraNavBar.NavBarGroupEventArgs e)
  {
    // The menu-card group works like a button rather than a page. Selecting it switches straight
    // back to the own-menu group and opens the navigation bar settings dialog.
    TFormEinstellungenNavBar FormEinstellungen;

    // Wurde die Menükarte aktiviert?
    if (object.Equals(e.Group, nbgMenukarte))
    {
      // Aktive Menügruppe wieder auf Mein Paul schalten...
      nbMain.ActiveGroup = nbgMeinMenu;
      // ... und das Einstellungsformular anzeigen
      FormEinstellungen = new TFormEinstellungenNavBar();
      try
      {
        // The dialog gets the bar manager bMain itself, so changes it makes apply to the same menu
        // that the navigation bar is built from.
        FormEinstellungen.menu = bMain;
        FormEinstellungen.ShowDialog(this);

        // The navigation bar is rebuilt after the dialog closes, whatever its result, so it
        // matches the possibly changed menu.
        nbMain.Items.Clear();
        LoadNavBarItems(bMain.ItemLinks);
      }
      finally
      {
        // Freed in finally, so the dialog is released even if ShowDialog or the rebuild throws.
        TObjectHelper.Free(FormEinstellungen);
      }
    }
  }

  /*
   * FormMain
   */
  /// <summary>
  /// Formular wird geschlossen und vom Speicher entfernt
  /// </summary>
  private void FormMain_Closed(object sender, System.EventArgs e)
  {
    // Mirrors the reads in FormMain_Load with the same sections and keys, so the values saved here
    // come back on the next start. The splitter key lives in the section rsSectionForms joined by
    // an underscore with the form's Name, which gives each form its own section.
    TIniFile ini;

    // Ini-Datei öffnen
    ini = new TIniFile(global::UnitCommon.Units.UnitCommon.GetIniFilename());
    try
    {
      // Splitterposition in Ini-Datei speichern
      ini.WriteInteger(global::UnitPaulConst.Units.UnitPaulConst.rsSectionForms + "_" + Name, "Splitter", nbMain.Width);

      // globales Erntejahr wieder in die Ini-Datei speichern
      ini.WriteInteger(global::UnitPaulConst.Units.UnitPaulConst.rsSectionAllgemein, global::UnitPaulConst.Units.UnitPaulConst.rsSAErntejahr, global::UnitGlobals.Units.UnitGlobals.Erntejahr);
    }
    finally
    {
      // Frees the ini object even if a write fails.
      ini.Free();
    }
  }

  /*
   * NavBarItem
   */
  /// <summary>
  /// Ein Navigationseintrag wurde geklickt
  /// </summary>
  private void NavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
  {
    NavBarItem item;
    BarItemLink link;

    // Every item placed in the navigation bar must carry the BarItemLink it stands for in its Tag,
    // or the cast below throws.
    item = (NavBarItem)sender;
    link = (BarItemLink)item.Tag;

    // The click is forwarded to the link's bar item, so a navigation entry runs the same ItemClick
    // handler as the matching menu entry.
    global::UnitCommon.Units.UnitCommon.PerformBarItemClick(link.Item);
  }

  private void FormMain_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
  {
    // Both dialogs start as null so the finally block can free whichever of them were actually
    // created.
    TFormCode FormCode = null;
    TFormSQLEditor FormSQLEditor = null;

    // Strg + Alt + S: SQL-Editor
    if (e.Control && e.Alt && (e.KeyCode == Keys.S))
    {
      try
      {
        FormCode = new TFormCode();
        if (FormCode.ShowDialog(this) == DialogResult.OK)
        {
          FormSQLEditor = new TFormSQLEditor();
          FormSQLEditor.fbCon = fbCon;
          FormSQLEditor.ShowDialog(this);
        }
      }
      finally
      {
        // The editor is freed before the code dialog, the reverse of the order they were created
        // in.
        TObjectHelper.Free(FormSQLEditor);
        TObjectHelper.Free(FormCode);
      }
    }
  }

  /// <summary>
  /// Counts due reminders with comErinnerungen and shows the reminder dialog when the count is
  /// positive. Showing a modal dialog keeps processing window messages, so the timer is switched
  /// off for the whole run to stop a second tick from opening another dialog.
  /// </summary>
  private void tmrErinnerungen_Tick(object sender, System.EventArgs e)
  {
    FbDataReader reader;
    int count;

    // Starting with null and 0 lets the finally block run safely if ExecuteReader throws. It also
    // means that a query returning no rows leaves count at 0, so no dialog opens.
    reader = null;
    count = 0;
    try
    {
      tmrErinnerungen.Enabled = false;

      // If the connection is closed, nothing is queried. The finally block still switches the
      // timer back on, so the check is tried again on the next tick.
      if (fbCon.State != ConnectionState.Open)
        return;

      reader = comErinnerungen.ExecuteReader();
      // The first column is read as a 64-bit value and narrowed to int. If several rows come back,
      // the last row's value wins.
      while (reader.Read())
        count = (int)reader.GetInt64(0);
      // The reader is closed before the dialog opens, so no open result set is left on fbCon while
      // the dialog runs.
      reader.Close();

      if (count > 0)
      {
        // This dialog is freed right after ShowDialog, outside any try. The outer finally handles
        // only the reader and the timer.
        TFormTerminErinnerung FormErinnerung = new TFormTerminErinnerung();
        FormErinnerung.fbCon = fbCon;
        FormErinnerung.ShowDialog(this);
        TObjectHelper.Free(FormErinnerung);
      }
    }
    finally
    {
      TObjectHelper.Free(reader);
      // Switching the timer back on here covers every exit path: the closed connection, a shown
      // dialog and an exception.
      tmrErinnerungen.Enabled = true;
    }
  }

  /// <summary>
  /// Ein Klick auf den Menüpunkt "Datensicherung"
  /// </summary>
  private void btnDatei_Datensicherung_ItemClick(object sender, ItemClickEventArgs e)
  {
    // The basic dialog pattern used by most handlers below. The dialog is created, given fbCon,
    // shown modally with the main form as owner, and freed in finally, so it is released even if
    // ShowDialog throws.
    TFormBackup FormBackup;

    FormBackup = new TFormBackup();
    try
    {
      FormBackup.fbCon = fbCon;
      FormBackup.ShowDialog(this);
    }
    finally
    {
      TObjectHelper.Free(FormBackup);
    }
  }

  /// <summary>
  /// Klick auf den Menüpunkt "Datenrücksicherung"
  /// </summary>
  private void btnDatei_Datenruecksicherung_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Rücksicherung starten (the program path in this system's separators, from which the started
    // program takes its own folder)
    Process.Start((Application.StartupPath + "\\" + "AlroLix.exe").Replace('\\', System.IO.Path.DirectorySeparatorChar));
    // Programm beenden
    Application.Exit();
  }

  /// <summary>
  /// Ein Klick auf den Menüpunkt "Beenden"
  /// </summary>
  private void btnDatei_Beenden_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Ends the application directly, with no confirmation.
    Application.Exit();
  }

  /// <summary>
  /// Ein Klick auf den Menüpunkt "Betriebe"
  /// </summary>
  private void btnStammdaten_Betriebe_ItemClick(object sender, ItemClickEventArgs e)
  {
    // The Stammdaten handlers from here on set the Owner property and call ShowDialog with no
    // argument. This also makes the main form the dialog's owner.
    TFormBetriebSelect FormBetriebe;

    FormBetriebe = new TFormBetriebSelect();
    try
    {
      // Owner is set before ShowDialog. The connection is only handed over, not opened or closed
      // here.
      FormBetriebe.Owner = this;
      FormBetriebe.fbCon = fbCon;
      FormBetriebe.ShowDialog();
    }
    finally
    {
      TObjectHelper.Free(FormBetriebe);
    }
  }

  /// <summary>
  /// Ein Klick auf den Menüpunkt "Parzellennamen"
  /// </summary>
  private void btnStammdaten_Anbau_Parzellennamen_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Same pattern: the parcel dialog works on the shared connection and is freed in finally.
    TFormParzellenSelect FormParzellenSelect;

    FormParzellenSelect = new TFormParzellenSelect();
    try
    {
      FormParzellenSelect.Owner = this;
      FormParzellenSelect.fbCon = fbCon;
      FormParzellenSelect.ShowDialog();
    }
    finally
    {
      TObjectHelper.Free(FormParzellenSelect);
    }
  }

  /// <summary>
  /// Ein Klick auf den Menüpunkt "Kulturen"
  /// </summary>
  private void btnStammdaten_Anbau_Kulturen_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Here fbCon is assigned before Owner. The order of these two assignments does not change the
    // result.
    TFormKulturenSelect FormKulturen;

    FormKulturen = new TFormKulturenSelect();
    try
    {
      FormKulturen.fbCon = fbCon;
      FormKulturen.Owner = this;
      FormKulturen.ShowDialog();
    }
    finally
    {
      TObjectHelper.Free(FormKulturen);
    }
  }

  /// <summary>
  /// Ein Klick auf den Menüpunkt "Kulturarten"
  /// </summary>
  private void btnStammdaten_Anbau_Kulturarten_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Same owner-and-connection pattern for the crop-type dialog.
    TFormKulturartenSelect FormKulturarten;

    FormKulturarten = new TFormKulturartenSelect();
    try
    {
      FormKulturarten.fbCon = fbCon;
      FormKulturarten.Owner = this;
      FormKulturarten.ShowDialog();
    }
    finally
    {
      TObjectHelper.Free(FormKulturarten);
    }
  }

  /// <summary>
  /// Ein Klick auf den Menüpunkt "Personen"
  /// </summary>
  private void btnStammdaten_Anbau_Personen_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Same pattern for the persons dialog.
    TFormPersonenSelect FormPersonenSelect;

    FormPersonenSelect = new TFormPersonenSelect();
    try
    {
      FormPersonenSelect.fbCon = fbCon;
      FormPersonenSelect.Owner = this;
      FormPersonenSelect.ShowDialog();
    }
    finally
    {
      TObjectHelper.Free(FormPersonenSelect);
    }
  }

  /// <summary>
  /// Ein Klick auf den Menüpunkt "Arbeitsverfahren"
  /// </summary>
  private void btnStammdaten_Anbau_Arbeitsverfahren_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Same pattern for the work-method dialog.
    TFormArbeitsverfahrenSelect FormArbeitsverfahrenSelect;

    FormArbeitsverfahrenSelect = new TFormArbeitsverfahrenSelect();
    try
    {
      FormArbeitsverfahrenSelect.fbCon = fbCon;
      FormArbeitsverfahrenSelect.Owner = this;
      FormArbeitsverfahrenSelect.ShowDialog();
    }
    finally
    {
      TObjectHelper.Free(FormArbeitsverfahrenSelect);
    }
  }

  /// <summary>
  /// Ein Klick auf den Menüpunkt "Maschinen"
  /// </summary>
  private void btnStammdaten_Anbau_Maschinen_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Same pattern for the machines dialog.
    TFormMaschinenSelect FormMaschinenSelect;

    FormMaschinenSelect = new TFormMaschinenSelect();
    try
    {
      FormMaschinenSelect.fbCon = fbCon;
      FormMaschinenSelect.Owner = this;
      FormMaschinenSelect.ShowDialog();
    }
    finally
    {
      TObjectHelper.Free(FormMaschinenSelect);
    }
  }

  /// <summary>
  /// Ein Klick auf den Menüpunkt "Düngemittel"
  /// </summary>
  private void btnStammdaten_Anbau_Duengemittel_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Same pattern for the fertiliser dialog.
    TFormDuengemittelSelect FormDuengemittelSelect;

    FormDuengemittelSelect = new TFormDuengemittelSelect();
    try
    {
      FormDuengemittelSelect.fbCon = fbCon;
      FormDuengemittelSelect.Owner = this;
      FormDuengemittelSelect.ShowDialog();
    }
    finally
    {
      TObjectHelper.Free(FormDuengemittelSelect);
    }
  }

  /// <summary>
  /// Ein Klick auf den Menüpunkt "Pflanzenschutzmittel"
  /// </summary>
  private void Pflanzenschutzmittel_ItemClick(object sender, ItemClickEventArgs e)
  {
    // The handler name lacks the btn prefix of its neighbours. It is wired by that name, so
    // renaming it means changing the event hookup too.
    TFormPSMSelect FormPSMSelect;

    FormPSMSelect = new TFormPSMSelect();
    try
    {
      FormPSMSelect.fbCon = fbCon;
      FormPSMSelect.Owner = this;
      FormPSMSelect.ShowDialog();
    }
    finally
    {
      TObjectHelper.Free(FormPSMSelect);
    }
  }

  /// <summary>
  /// Ein Klick auf den Menüpunkt "Kommentare"
  /// </summary>
  private void btnStammdaten_Anbau_Kommentare_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Same pattern for the comments dialog.
    TFormKommentareSelect FormKommentare;

    FormKommentare = new TFormKommentareSelect();
    try
    {
      FormKommentare.fbCon = fbCon;
      FormKommentare.Owner = this;
      FormKommentare.ShowDialog();
    }
    finally
    {
      TObjectHelper.Free(FormKommentare);
    }
  }

  /// <summary>
  /// Ein Klick auf den Menüpunkt "Einsatzgründe"
  /// </summary>
  private void btnStammdaten_Anbau_Einsatzgruende_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Starting at null and constructing inside the try means a constructor that throws still
    // reaches the finally, which then gets null.
    TFormEinsatzgruendeSelect FormEinsatzgruendeSelect = null;

    try
    {
      FormEinsatzgruendeSelect = new TFormEinsatzgruendeSelect();
      FormEinsatzgruendeSelect.fbCon = fbCon;
      FormEinsatzgruendeSelect.Owner = this;
      FormEinsatzgruendeSelect.ShowDialog();
    }
    finally
    {
      TObjectHelper.Free(FormEinsatzgruendeSelect);
    }
  }

  /// <summary>
  /// Ein Klick auf den Menüpunkt "Einheiten"
  /// </summary>
  private void btnStammdaten_Anbau_Einheiten_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Same pattern for the units dialog.
    TFormEinheitenSelect FormEinheitenSelect;

    FormEinheitenSelect = new TFormEinheitenSelect();
    try
    {
      FormEinheitenSelect.fbCon = fbCon;
      FormEinheitenSelect.Owner = this;
      FormEinheitenSelect.ShowDialog();
    }
    finally
    {
      TObjectHelper.Free(FormEinheitenSelect);
    }
  }

  /// <summary>
  /// Ein Klick auf den Menüpunkt "MeinPaul"
  /// </summary>
  private void btnAnbau_MeinPaul_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Unlike the other handlers, exceptions from setup and ShowDialog are caught and shown with
    // ShowException instead of propagating. The dialog is freed after the catch, so it is released
    // on both paths. An exception from the constructor itself falls outside the try.
    TFormMeinPaul FormMeinPaul;

    FormMeinPaul = new TFormMeinPaul();

    try
    {
      FormMeinPaul.fbCon = fbCon;
      // The same connection object is handed over twice, as fbCon and as fbConRSS.
      FormMeinPaul.fbConRSS = fbCon;
      FormMeinPaul.ShowDialog(this);
    }
    catch (Exception error)
    {
      ShowException(error);
    }
    TObjectHelper.Free(FormMeinPaul);
  }

  /// <summary>
  /// Ein Klick auf den Menüpunkt "Pflanzenschutzmitteldaten importieren"
  /// </summary>
  private void btnImExport_Aktualisierung_ItemClick(object sender, ItemClickEventArgs e)
  {
    // The import dialog works on the shared connection and is freed in finally.
    TFormPSMImport FormPSMImport;

    FormPSMImport = new TFormPSMImport();
    try
    {
      FormPSMImport.fbCon = fbCon;
      FormPSMImport.ShowDialog(this);
    }
    finally
    {
      TObjectHelper.Free(FormPSMImport);
    }
  }

  /// <summary>
  /// Ein Klick auf den Menüpunkt "Datenbank"
  /// </summary>
  private void btnExtras_Datenbank_ItemClick(object sender, ItemClickEventArgs e)
  {
    // The new settings are tried only after OK, in a loop that runs until success is true. Each
    // failed attempt reopens the dialog: OK retries with the new values. For example, a failed
    // attempt, then OK, then a working attempt means two passes. Cancel sets success to leave the
    // loop and requests exit.
    bool success;
    TFormDatenbankeinstellungen FormDatenbank;

    FormDatenbank = new TFormDatenbankeinstellungen();
    try
    {
      FormDatenbank.Owner = this;
      if (FormDatenbank.ShowDialog() == DialogResult.OK)
        do
        {
          // Erneuter Verbindungsversuch...
          success = global::UnitCommon.Units.UnitCommon.OpenDatabase(fbCon);

          // Short-circuit evaluation: the dialog is shown again only when the connection attempt
          // failed.
          if (!success && FormDatenbank.ShowDialog() == DialogResult.Cancel) // OK: Neue Einstellungen werden angenommen
          {
            success = true;
            Application.Exit();
          }

          // Datenbankversion prüfen
          if (!global::UnitCommon.Units.UnitCommon.CheckDatabaseVersion(fbCon))
            Application.Exit();
        }
        while (!success);
    }
    finally
    {
      TObjectHelper.Free(FormDatenbank);
    }
  }

  /// <summary>
  /// Ein Klick auf den Menüpunkt "Einstellungen..."
  /// </summary>
  private void btnExtras_Einstellungen_ItemClick(object sender, ItemClickEventArgs e)
  {
    TFormEinstellungenInternet FormEinstellungenInternet;

    FormEinstellungenInternet = new TFormEinstellungenInternet();
    try
    {
      // Only an OK result reloads the weather settings and then reinitializes the weather manager,
      // in the same order as at startup.
      if (FormEinstellungenInternet.ShowDialog(this) == DialogResult.OK)
      {
        // Die Internetsettings können durch diesen Vorgang geändert werden.
        LoadWeatherSettings();
        InitWeather();
      }
    }
    finally
    {
      TObjectHelper.Free(FormEinstellungenInternet);
    }
  }

  /// <summary>
  /// Ein Klick auf den Menüpunkt "Einstellungen für MeinPaul"
  /// </summary>
  private void btnExtras_EinstellungenMeinPaul_ItemClick(object sender, ItemClickEventArgs e)
  {
    // No connection is passed to this dialog, its result is ignored, and nothing here reloads any
    // settings afterwards.
    TFormEinstellungenMeinPaul FormEinstellungenMeinPaul;

    FormEinstellungenMeinPaul = new TFormEinstellungenMeinPaul();
    try
    {
      FormEinstellungenMeinPaul.ShowDialog(this);
    }
    finally
    {
      TObjectHelper.Free(FormEinstellungenMeinPaul);
    }
  }

  /// <summary>
  /// Ein Klick auf den Menüpunkt "RSS-Feeds"
  /// </summary>
  private void btnExtras_RSSFeeds_ItemClick(object sender, ItemClickEventArgs e)
  {
    // The RSS feed dialog gets the shared connection, the same one the RSS reader was created with
    // in FormMain_Load.
    TFormRSSSelect FormRSSSelect;

    FormRSSSelect = new TFormRSSSelect();
    try
    {
      FormRSSSelect.fbCon = fbCon;
      FormRSSSelect.ShowDialog(this);
    }
    finally
    {
      TObjectHelper.Free(FormRSSSelect);
    }
  }

  /// <summary>
  /// Ein Klick auf den Menüpunkt "Fernwartung"
  /// </summary>
  private void btnHilfe_Fernwartung_ItemClick(object sender, ItemClickEventArgs e)
  {
    try
    {
      // The path is built with a backslash next to the program folder. Any failure to start it,
      // such as a missing file, is caught and reported by the message box below.
      Process.Start(Application.StartupPath + "\\" + "NetviewerK.exe");
    }
    catch (Exception)
    {
      MessageBox.Show(this, "Die Fernwartung konnte nicht gestartet werden!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
  }

  /// <summary>
  /// Ein Klick auf den Menüpunkt "Info..."
  /// </summary>
  private void btnHilfe_Info_ItemClick(object sender, ItemClickEventArgs e)
  {
    // The about dialog gets no connection.
    TFormAbout FormAbout;

    FormAbout = new TFormAbout();
    try
    {
      FormAbout.ShowDialog(this);
    }
    finally
    {
      TObjectHelper.Free(FormAbout);
      // SetLizenz runs in finally after the dialog is freed, so licensing is applied again even if
      // the dialog throws.
      SetLizenz();
    }
  }

  /// <summary>
  /// Ein Klick auf den Menüpunkt "Homepage..."
  /// </summary>
  private void btnHilfe_Homepage_ItemClick(object sender, ItemClickEventArgs e)
  {
    try
    {
      // Process.Start with a URL opens it with the system's default handler when shell execution
      // is on, as it is by default in .NET Framework. Failures are caught below.
      Process.Start(global::UnitPaulConst.Units.UnitPaulConst.rsURL);
    }
    catch (Exception)
    {
      MessageBox.Show(this, "Die Homepage konnte nicht geöffnet werden!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
  }

  /// <summary>
  /// Ein Klick auf den Menüpunkt "Anbaustruktur"
  /// </summary>
  private void btnAnbau_Anbaustruktur_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Null start and construction inside try, as in the Einsatzgründe handler.
    TFormAnbaustruktur FormAnbaustruktur = null;

    try
    {
      FormAnbaustruktur = new TFormAnbaustruktur();
      FormAnbaustruktur.fbCon = fbCon;
      FormAnbaustruktur.ShowDialog(this);
    }
    finally
    {
      TObjectHelper.Free(FormAnbaustruktur);
    }
  }

  private void FormMain_Resize(object sender, EventArgs e)
  {
    // Label positions are recomputed when the window is resized, when the splitter moves and on
    // every paint, so they follow the navigation bar's width.
    SetLabelPos();
  }

  private void spltNavBar_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
  {
    SetLabelPos();
  }

  /// <summary>
  /// Ein Klick auf das Bild öffnet die verlinkte Webseite
  /// </summary>
  private void picPSB_Click(object sender, EventArgs e)
  {
    // Webseite öffnen
    try
    {
      // Same catch-and-report handling as the homepage item, with a different target address
      // constant.
      Process.Start(global::UnitPaulConst.Units.UnitPaulConst.rsBayDirUrl);
    }
    catch (Exception)
    {
      MessageBox.Show(this, "Die Homepage konnte nicht geöffnet werden!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
  }

  private void FormMain_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
  {
    // Runs on every repaint, so the work in SetLabelPos is repeated as often as the form paints.
    SetLabelPos();
  }

  private void btnTippSchliessen_Click(object sender, EventArgs e)
  {
    // Only hides the speech-bubble panel. Nothing here shows it again.
    pnlSprechblase.Visible = false;
  }

  private void btnQS_GlobalGAP_ItemClick(object sender, ItemClickEventArgs e)
  {
    // The print dialog gets the shared connection and is freed in finally.
    TFormPrintQSGlobalGAP FormPrintQSGlobalGAP;

    FormPrintQSGlobalGAP = new TFormPrintQSGlobalGAP();
    try
    {
      FormPrintQSGlobalGAP.fbCon = fbCon;
      FormPrintQSGlobalGAP.ShowDialog(this);
    }
    finally
    {
      TObjectHelper.Free(FormPrintQSGlobalGAP);
    }
  }

  /// <summary>
  /// The price dialogs from here on pass the main form to ShowDialog instead of setting Owner.
  /// </summary>
  private void btnStammdaten_Preise_Duengemittel_ItemClick(object sender, ItemClickEventArgs e)
  {
    TFormDuengemittelPreise FormDuengemittelPreise;

    FormDuengemittelPreise = new TFormDuengemittelPreise();
    try
    {
      FormDuengemittelPreise.fbCon = fbCon;
      FormDuengemittelPreise.ShowDialog(this);
    }
    finally
    {
      TObjectHelper.Free(FormDuengemittelPreise);
    }
  }

  private void btnStammdaten_Preise_PSM_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Same pattern for plant-protection prices.
    TFormPSMPreise FormPSMPreise;

    FormPSMPreise = new TFormPSMPreise();
    try
    {
      FormPSMPreise.fbCon = fbCon;
      FormPSMPreise.ShowDialog(this);
    }
    finally
    {
      TObjectHelper.Free(FormPSMPreise);
    }
  }

  private void btnStammdaten_Preise_Personen_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Same pattern for wages per person.
    TFormPersonenLoehne FormPersonenLoehne;

    FormPersonenLoehne = new TFormPersonenLoehne();
    try
    {
      FormPersonenLoehne.fbCon = fbCon;
      FormPersonenLoehne.ShowDialog(this);
    }
    finally
    {
      TObjectHelper.Free(FormPersonenLoehne);
    }
  }

  private void btnFakturaMarkt_ItemClick(object sender, ItemClickEventArgs e)
  {
    ProcessStartInfo startInfo;
    string FruchtdatPath;

    // The folder from GetFruchtdatPath is joined directly to the file name with no separator
    // added, so it must end with one: a folder ending in a backslash gives that folder plus
    // frpaul.exe.
    FruchtdatPath = global::UnitCommon.Units.UnitCommon.GetFruchtdatPath();
    if (!string.IsNullOrEmpty(FruchtdatPath))
    {
      // Fruchtdat starten
      startInfo = new ProcessStartInfo(FruchtdatPath + "frpaul.exe");
      try
      {
        // The working directory is set to the same folder, so the started program runs from its
        // own directory.
        startInfo.WorkingDirectory = FruchtdatPath;
        Process.Start(startInfo);
      }
      catch (Exception)
      {
        // The same error message appears when starting fails and when the path is empty or null,
        // so the user cannot tell the two cases apart.
        MessageBox.Show(this, "Fruchtdat konnte nicht gestartet werden!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      // Called after the try-catch, so it runs whether the start succeeded or failed.
      TObjectHelper.Free(startInfo);
    }
    else
    {
      MessageBox.Show(this, "Fruchtdat konnte nicht gestartet werden!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
  }

  private void btnStammdaten_Preise_Maschinen_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Same price-dialog pattern for machines.
    TFormMaschinenPreise FormMaschinenPreise;

    FormMaschinenPreise = new TFormMaschinenPreise();
    try
    {
      FormMaschinenPreise.fbCon = fbCon;
      FormMaschinenPreise.ShowDialog(this);
    }
    finally
    {
      TObjectHelper.Free(FormMaschinenPreise);
    }
  }

  private void btnStammdaten_Preise_Sorten_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Same pattern for variety prices. The local variable's spelling is used as it stands.
    TFormKulturarten_SortenPreise FormKuturarten_SortenPreise;

    FormKuturarten_SortenPreise = new TFormKulturarten_SortenPreise();
    try
    {
      FormKuturarten_SortenPreise.fbCon = fbCon;
      FormKuturarten_SortenPreise.ShowDialog(this);
    }
    finally
    {
      TObjectHelper.Free(FormKuturarten_SortenPreise);
    }
  }

  private void btnStammdaten_Faktura_Geschaeftspartner_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Same pattern for business partners.
    TFormGeschaeftspartnerSelect FormGeschaeftspartnerSelect;

    FormGeschaeftspartnerSelect = new TFormGeschaeftspartnerSelect();
    try
    {
      FormGeschaeftspartnerSelect.fbCon = fbCon;
      FormGeschaeftspartnerSelect.ShowDialog(this);
    }
    finally
    {
      TObjectHelper.Free(FormGeschaeftspartnerSelect);
    }
  }

  private void btnStammdaten_Anbau_Global_Unterlagen_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Same pattern for documents.
    TFormUnterlagenSelect FormUnterlagenSelect;

    FormUnterlagenSelect = new TFormUnterlagenSelect();
    try
    {
      FormUnterlagenSelect.fbCon = fbCon;
      FormUnterlagenSelect.ShowDialog(this);
    }
    finally
    {
      TObjectHelper.Free(FormUnterlagenSelect);
    }
  }

  private void btnStammdaten_Anbau_Global_Gewaesserarten_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Same pattern for water-body types.
    TFormGewaesserartenSelect FormGewaesserartenSelect;

    FormGewaesserartenSelect = new TFormGewaesserartenSelect();
    try
    {
      FormGewaesserartenSelect.fbCon = fbCon;
      FormGewaesserartenSelect.ShowDialog(this);
    }
    finally
    {
      TObjectHelper.Free(FormGewaesserartenSelect);
    }
  }

  private void btnExtras_Standardeinstellungen_ItemClick(object sender, ItemClickEventArgs e)
  {
    TFormStandardeinstellungen FormStandardeinstellungen;

    FormStandardeinstellungen = new TFormStandardeinstellungen();
    try
    {
      // ShowDialog is called without an owner here. Only an OK result rebuilds the navigation bar,
      // with the same clear-then-load steps as in FormMain_Load.
      if (FormStandardeinstellungen.ShowDialog() == DialogResult.OK)
      {
        // Navigationsleiste initialisieren
        nbMain.Items.Clear();
        LoadNavBarItems(bMain.ItemLinks);
      }
    }
    finally
    {
      TObjectHelper.Free(FormStandardeinstellungen);
    }
  }

  private void btnBerichte_AP_Anbaustruktur_ItemClick(object sender, ItemClickEventArgs e)
  {
    // The evaluation dialog gets the shared connection and is freed in finally.
    TFormAuswertungAnbaustruktur FormAuswertungAnbaustruktur;

    FormAuswertungAnbaustruktur = new TFormAuswertungAnbaustruktur();
    try
    {
      FormAuswertungAnbaustruktur.fbCon = fbCon;
      FormAuswertungAnbaustruktur.ShowDialog(this);
    }
    finally
    {
      TObjectHelper.Free(FormAuswertungAnbaustruktur);
    }
  }

  private void btnQS_Betriebsheft_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Same pattern for the operations logbook evaluation.
    TFormAuswertungBetriebsheft FormAuswertungBetriebsheft;

    FormAuswertungBetriebsheft = new TFormAuswertungBetriebsheft();
    try
    {
      FormAuswertungBetriebsheft.fbCon = fbCon;
      FormAuswertungBetriebsheft.ShowDialog(this);
    }
    finally
    {
      TObjectHelper.Free(FormAuswertungBetriebsheft);
    }
  }

  private void btnImExport_Fensalia_Schlagkartei_ItemClick(object sender, ItemClickEventArgs e)
  {
    // No connection is passed to this export dialog.
    TFormAuswertungFensaliaSchlagkartei FormAuswertungFensaliaSchlagkartei;

    FormAuswertungFensaliaSchlagkartei = new TFormAuswertungFensaliaSchlagkartei();
    try
    {
      FormAuswertungFensaliaSchlagkartei.ShowDialog(this);
    }
    finally
    {
      TObjectHelper.Free(FormAuswertungFensaliaSchlagkartei);
    }
  }

  private void btnStammdaten_Anbau_Lager_ItemClick(object sender, ItemClickEventArgs e)
  {
    TFormLagerSelect FormLagerSelect;

    FormLagerSelect = new TFormLagerSelect();
    try
    {
      // Same pattern for stores.
      FormLagerSelect.fbCon = fbCon;
      FormLagerSelect.ShowDialog(this);
    }
    finally
    {
      TObjectHelper.Free(FormLagerSelect);
    }
  }

  private void btnBerichte_AP_Personeneinsatz_ItemClick(object sender, ItemClickEventArgs e)
  {
    TFormAuswertungPersoneneinsatz FormAuswertungPersoneneinsatz;

    FormAuswertungPersoneneinsatz = new TFormAuswertungPersoneneinsatz();
    try
    {
      // This dialog takes the connection through a property named con instead of fbCon.
      FormAuswertungPersoneneinsatz.con = fbCon;
      FormAuswertungPersoneneinsatz.ShowDialog(this);
    }
    finally
    {
      TObjectHelper.Free(FormAuswertungPersoneneinsatz);
    }
  }
}
