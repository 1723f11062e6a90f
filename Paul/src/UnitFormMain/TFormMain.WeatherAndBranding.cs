/*
 * Shows the weather forecast and sets the application's branding on the main form. ShowWeather
 * replaces any earlier weather object, gives it the location and, if enabled, the HTTP proxy
 * settings from the ini file, then starts its thread. Its ForecastChanged event fills the
 * current-condition labels and up to four day label sets, or clears them and shows the error text.
 * SetApplicationName stores the names in shared globals, and SetApplicationBranding reads them for
 * the title, logos, labels and menu items, so the constructor calls them in that order.
 * LastIndexOfItemLink finds a link by item name in a navigation bar group.
 */
namespace UnitFormMain
{
  #region Using directives

  using System ;
  using FirebirdSql.Data.FirebirdClient ;
  using DevExpress.XtraEditors ;
  using DevExpress.XtraNavBar ;
  using DevExpress.XtraGrid.Columns ;
  using Microsoft.Win32 ;
  using UnitPaulConst ;
  using DevExpress.XtraEditors.Controls ;
  using DevExpress.XtraScheduler ;
  using UnitWeather ;
  using UnitFormReportViewer ;
  using UnitCommon ;

  #endregion Using directives

  public partial class TFormMain : System.Windows.Forms.Form
  {
    private static string ResourceText(string Ident)
    {
      // Resolves a string resource by its "Unit:identifier" key from the UnitPaulConst unit; every
      // ini section, key and product name in this file is read through here.
      return Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), Ident);
    }

    internal void ShowWeather()
    {
      // The old instance is freed before the field is overwritten, because its only reference
      // would otherwise be lost.
      if (F_Weather != null)
      {
        F_Weather.Free();
      }
      F_Weather = new TWeather() ;
      // The handler is attached before StartThread, so it is in place before the thread starts.
      F_Weather.OnForecastChanged += ForecastChanged ;
      F_Weather.Location = F_WeatherLocation ;
      Borland.Vcl.TIniFile ini = new Borland.Vcl.TIniFile( UnitCommon.Units.UnitCommon.GetIniFilename() ) ;
      try
      {
        // Proxy values are applied only when the active flag is true; a missing flag reads as
        // false, so there is no proxy. Missing host, user or password keys read as empty and a
        // missing port as 0.
        if (ini.ReadBool(ResourceText("UnitPaulConst:rsSectionHTTPProxy"), ResourceText("UnitPaulConst:rsSHPAktiv"), false))
        {
          F_Weather.ProxyServer = ini.ReadString(ResourceText("UnitPaulConst:rsSectionHTTPProxy"), 
                                                 ResourceText("UnitPaulConst:rsSHPHost"), "");
          F_Weather.ProxyPort = ini.ReadInteger(ResourceText("UnitPaulConst:rsSectionHTTPProxy"), 
                                                ResourceText("UnitPaulConst:rsSHPPort"), 0 );
          F_Weather.ProxyUsername = ini.ReadString(ResourceText("UnitPaulConst:rsSectionHTTPProxy"), 
                                                   ResourceText("UnitPaulConst:rsSHPUBenutzer"), "" );
          F_Weather.ProxyPassword = ini.ReadString(ResourceText("UnitPaulConst:rsSectionHTTPProxy"), 
                                                   ResourceText("UnitPaulConst:rsSHPPasswort"), "" );
        }
      }
      finally
      {
        // Runs even if a read throws, so the ini object is freed on every path.
        ini.Free();
      }
      // Started last, once location and proxy settings are set.
      F_Weather.StartThread() ;
    }

    internal void ForecastChanged()
    {
      if (F_Weather != null)
      {
        TForecast forecast = F_Weather.Forecast;
        // A null or empty error string counts as success; any other text takes the error branch.
        if (string.IsNullOrEmpty(forecast.Forecast_Error))
        {
          lblWeatherTitle.Text = "Wetter für " + F_WeatherLocation;
          lblWeatherCurrentCondition.Text = forecast.condition;
          lblWeatherTemperature.Text = forecast.temp_c.ToString() + "°C";
          lblWeatherHumidity.Text = forecast.humidity;
          lblWeatherWind.Text = forecast.wind_condition;
          // The switch maps indexes 0 to 3 onto the four day label sets and ignores any later
          // entries. With only two conditions, sets 1 and 2 are filled and sets 3 and 4 keep their
          // earlier text.
          int count = forecast.Forecast_Conditions.Count;
          for (int i = 0; i < count; i++)
          {
            switch (i)
            {
              case 0:
                ShowForecast(lblDay1, lblMin1, lblMax1, lblCond1, forecast.Forecast_Conditions[i]);
                break;
              case 1:
                ShowForecast(lblDay2, lblMin2, lblMax2, lblCond2, forecast.Forecast_Conditions[i]);
                break;
              case 2:
                ShowForecast(lblDay3, lblMin3, lblMax3, lblCond3, forecast.Forecast_Conditions[i]);
                break;
              case 3:
                ShowForecast(lblDay4, lblMin4, lblMax4, lblCond4, forecast.Forecast_Conditions[i]);
                break;
            }
          }
        }
        else
        {
          // Clearing first keeps values from an earlier successful forecast from showing next to
          // the error message.
          ClearWeather();
          lblWeatherTitle.Text = "Fehler";
          lblWeatherCurrentCondition.Text = forecast.Forecast_Error;
        }
      }
    }

    /// <summary>
    /// Writes one forecast day to its four labels and adds "°C" to the low and high values. A low
    /// of 12 shows as "12°C".
    /// </summary>
    internal void ShowForecast(DevExpress.XtraEditors.LabelControl Tag, DevExpress.XtraEditors.LabelControl Min,
                      DevExpress.XtraEditors.LabelControl Max, DevExpress.XtraEditors.LabelControl Cond, TForecast_Condition Fc)
    {
      Tag.Text = Fc.DayOfWeek;
      Min.Text = Fc.Low.ToString() + "°C";
      Max.Text = Fc.high.ToString() + "°C";
      Cond.Text = Fc.Condition;
    }

    /// <summary>
    /// Empties the title, the current-condition labels and all four day label sets.
    /// </summary>
    internal void ClearWeather()
    {
      lblWeatherTitle.Text = "";
      lblWeatherCurrentCondition.Text = "";
      lblWeatherTemperature.Text = "";
      lblWeatherHumidity.Text = "";
      lblWeatherWind.Text = "";
      lblDay1.Text = "";
      lblMin1.Text = "";
      lblMax1.Text = "";
      lblCond1.Text = "";
      lblDay2.Text = "";
      lblMin2.Text = "";
      lblMax2.Text = "";
      lblCond2.Text = "";
      lblDay3.Text = "";
      lblMin3.Text = "";
      lblMax3.Text = "";
      lblCond3.Text = "";
      lblDay4.Text = "";
      lblMin4.Text = "";
      lblMax4.Text = "";
      lblCond4.Text = "";
    }

    /// <summary>
    /// Must run before SetApplicationBranding, which reads ApplicationName and MeinMibelioName for the
    /// window title, labels and captions.
    /// </summary>
    internal void SetApplicationName()
    {
      // Any application type other than the two named ones gets the fixed fallback name.
      switch (UnitCommon.Units.UnitCommon.ApplicationType())
      {
        case TApplicationType.atPaul:
          UnitGlobals.Units.UnitGlobals.ApplicationName = ResourceText("UnitPaulConst:rsApplicationNamePaul");
          break;
        case TApplicationType.atAckerPlus:
          UnitGlobals.Units.UnitGlobals.ApplicationName = ResourceText("UnitPaulConst:rsApplicationNameAckerPlus");
          break;
        default:
          UnitGlobals.Units.UnitGlobals.ApplicationName = "Total tolle Software";
          break;
      }
      // Derived from ApplicationName, so if that is "X" this becomes "Mein X".
      // SetApplicationBranding uses it for button captions.
      UnitGlobals.Units.UnitGlobals.MeinMibelioName = "Mein " + UnitGlobals.Units.UnitGlobals.ApplicationName;
    }

    internal void SetApplicationBranding()
    {
      TApplicationType applicationType = UnitCommon.Units.UnitCommon.ApplicationType();
      this.Text = UnitGlobals.Units.UnitGlobals.ApplicationName;
      lApplicationName.Text = UnitGlobals.Units.UnitGlobals.ApplicationName;
      lApplicationVersion.Text = System.Windows.Forms.Application.ProductVersion;
      // This replaces the ProductVersion text set just above, so the label shows the value from
      // GetApplicationVersion(0).
      lApplicationVersion.Text = UnitCommon.Units.UnitCommon.GetApplicationVersion(0);
      // Each logo is visible only for its own type. For any other type, none of these logos,
      // labels or the label panel are shown.
      picAckerPlus.Visible = applicationType == TApplicationType.atAckerPlus;
      picAckerPlus3.Visible = applicationType == TApplicationType.atAckerPlus;
      picPaul.Visible = applicationType == TApplicationType.atPaul;
      lApplicationName.Visible = applicationType == TApplicationType.atPaul;
      lVersionName.Visible = applicationType == TApplicationType.atPaul;
      lApplicationVersion.Visible = applicationType == TApplicationType.atPaul;
      lSlogan.Visible = applicationType == TApplicationType.atPaul;
      pnlLabels.Visible = applicationType == TApplicationType.atPaul;
      // These menu items are shown only for the Paul type. AckerPlus and every other type hide
      // them.
      if (applicationType == TApplicationType.atPaul)
      {
        btnFakturaMarkt.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        btnImExport_Pfalzmarkt.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        btnImExport_Fensalia.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        btnBerichte_AP_IPTagebuch.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        btnBerichte_AP_InfoKarte.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        btnBerichte_AP_ToDoListen.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        btnBerichte_AP_Kostenrechnung.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        btnBerichte_AP_ListenDesigner.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        btnBerichte_FM.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        btnBerichte_Listendesigner.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
      }
      else
      {
        btnFakturaMarkt.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        btnImExport_Pfalzmarkt.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        btnImExport_Fensalia.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        btnBerichte_AP_IPTagebuch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        btnBerichte_AP_InfoKarte.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        btnBerichte_AP_ToDoListen.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        btnBerichte_AP_Kostenrechnung.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        btnBerichte_AP_ListenDesigner.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        btnBerichte_FM.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        btnBerichte_Listendesigner.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      }
      // Both captions use MeinMibelioName, so they are wrong if SetApplicationName has not run
      // first.
      btnAnbau_MeinPaul.Caption = UnitGlobals.Units.UnitGlobals.MeinMibelioName;
      btnExtras_EinstellungenMeinPaul.Caption = "Einstellungen " + UnitGlobals.Units.UnitGlobals.MeinMibelioName;
    }

    public TFormMain()
    {
      InitializeComponent();
      // InitializeComponent must come first because both methods write to designer-created
      // controls, and SetApplicationName must come before SetApplicationBranding, which reads its
      // globals.
      SetApplicationName();
      SetApplicationBranding();
      TFormReportViewer TempForm = new TFormReportViewer();
      try
      {
      }
      finally
      {
        Borland.Delphi.TObjectHelper.Free(TempForm);
      }
    }

    /// <summary>
    /// Returns the index of the last link whose ItemName equals sName, or -1 if none matches. The
    /// loop does not stop at the first match, so for names A, B, A and a search for A the result is
    /// 2.
    /// </summary>
    private static int LastIndexOfItemLink(NavBarGroup nbg, string sName)
    {
      int result = -1;
      int count = nbg.ItemLinks.Count;
      for (int i = 0; i < count; i++)
      {
        // Null is treated as an empty string on both sides, so a null sName matches a link whose
        // name is null or empty.
        if ((nbg.ItemLinks[i].ItemName ?? "") == (sName ?? ""))
        {
          result = i;
        }
      }
      return result;
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct TPosEintrag
    {
      public string sName;
    }
  }
}
