/*
 * Fills and prunes the form's scheduler storage and navigation bar from a Firebird connection, and
 * applies branding text. The machine-booking loader picks one query, color and appointment type by
 * activity. It then turns each joined booking/machine row into a colored appointment whose Tag
 * carries a TAppointmentInfo. The remover walks the same storage and deletes, within a date range,
 * only appointments whose stored type matches the activity, using the same activity-to-type
 * pairing. The folder loader rebuilds the nav bar items from the MAPPEN table, and the constructor
 * builds the components before branding so the captions have buttons to land on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using UnitCommon.Units;
using UnitFormStandard;
using UnitGlobals.Units;
using UnitPaulCommon;
using UnitPaulConst.Units;
using DevExpress.XtraScheduler;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using Borland.Vcl;

namespace UnitFormMeinPaul
{
	public partial class TFormMeinPaul : global::UnitFormStandard.TFormStandard
	{
		#region struct tRssData
		[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto)]
		internal struct tRssData
		{
			public int RSSID;
			public int RSSFEEDID;
			public string Url;
		}
		#endregion

		/// <summary>
		/// Method definition: <code>procedure LoadBuchungenMaschinenDetailliert(dStart: TDateTime; dEnde: TDateTime; t: TTaetigkeiten)</code>
		/// </summary>
		internal void LoadBuchungenMaschinenDetailliert([global::Borland.Delphi.TDate] global::Borland.Delphi.TDateTime dStart, [global::Borland.Delphi.TDate] global::Borland.Delphi.TDateTime dEnde, global::UnitCommon.TTaetigkeiten t)
		{
			// reader starts as default so it is definitely assigned when the finally block frees
			// it, even if the command fails before ExecuteReader runs.
			FirebirdSql.Data.FirebirdClient.FbDataReader reader = default;
			global::DevExpress.XtraScheduler.Appointment a;
			FirebirdSql.Data.FirebirdClient.FbCommand cmd;
			// One struct is reused for every row; assigning it to a.Tag boxes a copy, so each
			// appointment keeps its own values. bIsFET and iFET_AnzahlBuchungen are never set here
			// and stay false and 0.
			global::UnitCommon.TAppointmentInfo ai = default;
			global::Borland.Vcl.TIniFile ini_paul;
			// The ini file is opened only to read the per-activity color and is freed in the
			// finally block.
			ini_paul = new global::Borland.Vcl.TIniFile(global::UnitCommon.Units.UnitCommon.GetIniFilename());
			cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
			// r, g and b hold the color chosen in the switch and apply to every appointment of
			// this call; for an activity outside the six cases they stay 0, and no query text or
			// type is set.
			byte r = default, g = default, b = default;
			try
			{
				cmd.Connection = this.fbCon;
				// The cases differ only in the SEL_ column filter, the ini key for the color, its
				// literal fallback, and the appointment type; adding an activity means extending
				// this switch and the matching one in RemoveBuchungenAppointments.
				switch (t)
				{
					case global::UnitCommon.TTaetigkeiten.tBodenbearbeitung:
						// The inner join keeps only bookings with at least one machine row and
						// yields one row per machine, so a booking with two machines becomes two
						// appointments sharing one iID; the left join keeps rows whose machine
						// record is missing, leaving NR and BEZEICHNUNG null.
						cmd.CommandText = @"SELECT B.ID, B.DATUM, B.BEMERKUNGEN, B.Erntejahr, B.QSID, B.P_Satz, B.GEPLANT, B.ISTWIEDERHOLUNG, BM.MASCHINEID, BM.UHRZEITVON, BM.UHRZEITBIS, BM.STUNDEN, M.NR, M.BEZEICHNUNG FROM BUCHUNGEN B JOIN BUCHUNGEN_MASCHINEN BM ON (BM.BUCHUNGID = B.ID) LEFT OUTER JOIN MASCHINEN M ON (M.ID = BM.MASCHINEID) WHERE B.DATUM >= @BEGINN AND B.DATUM <= @ENDE AND SEL_BODENBEARBEITUNG = 1";
						// ReadInteger returns the literal when the key is absent; Color2RGB
						// receives r, g and b by reference and fills them from that integer.
						global::UnitCommon.Units.UnitCommon.Color2RGB(ini_paul.ReadInteger(global::Borland.Delphi.Units.System.LoadResString(typeof(global::UnitPaulConst.Units.UnitPaulConst), @"UnitPaulConst:rsSectionMeinPaul"), global::Borland.Delphi.Units.System.LoadResString(typeof(global::UnitPaulConst.Units.UnitPaulConst), @"UnitPaulConst:rsSMPFarbeBodenbearbeitung"), 33023), ref r, ref g, ref b);
						ai.at = global::UnitCommon.TAppointmentType.atBodenbearbeitung;
						break;
					case global::UnitCommon.TTaetigkeiten.tPflanzung:
						cmd.CommandText = @"SELECT B.ID, B.DATUM, B.BEMERKUNGEN, B.Erntejahr, B.QSID, B.P_Satz, B.GEPLANT, B.ISTWIEDERHOLUNG, BM.MASCHINEID, BM.UHRZEITVON, BM.UHRZEITBIS, BM.STUNDEN, M.NR, M.BEZEICHNUNG FROM BUCHUNGEN B JOIN BUCHUNGEN_MASCHINEN BM ON (BM.BUCHUNGID = B.ID) LEFT OUTER JOIN MASCHINEN M ON (M.ID = BM.MASCHINEID) WHERE B.DATUM >= @BEGINN AND B.DATUM <= @ENDE AND SEL_PFLANZUNG = 1";
						global::UnitCommon.Units.UnitCommon.Color2RGB(ini_paul.ReadInteger(global::Borland.Delphi.Units.System.LoadResString(typeof(global::UnitPaulConst.Units.UnitPaulConst), @"UnitPaulConst:rsSectionMeinPaul"), global::Borland.Delphi.Units.System.LoadResString(typeof(global::UnitPaulConst.Units.UnitPaulConst), @"UnitPaulConst:rsSMPFarbePflanzung"), 65280), ref r, ref g, ref b);
						ai.at = global::UnitCommon.TAppointmentType.atPflanzung;
						break;
					case global::UnitCommon.TTaetigkeiten.tDuengung:
						cmd.CommandText = @"SELECT B.ID, B.DATUM, B.BEMERKUNGEN, B.Erntejahr, B.QSID, B.P_Satz, B.GEPLANT, B.ISTWIEDERHOLUNG, BM.MASCHINEID, BM.UHRZEITVON, BM.UHRZEITBIS, BM.STUNDEN, M.NR, M.BEZEICHNUNG FROM BUCHUNGEN B JOIN BUCHUNGEN_MASCHINEN BM ON (BM.BUCHUNGID = B.ID) LEFT OUTER JOIN MASCHINEN M ON (M.ID = BM.MASCHINEID) WHERE B.DATUM >= @BEGINN AND B.DATUM <= @ENDE AND SEL_DUENGUNG = 1";
						global::UnitCommon.Units.UnitCommon.Color2RGB(ini_paul.ReadInteger(global::Borland.Delphi.Units.System.LoadResString(typeof(global::UnitPaulConst.Units.UnitPaulConst), @"UnitPaulConst:rsSectionMeinPaul"), global::Borland.Delphi.Units.System.LoadResString(typeof(global::UnitPaulConst.Units.UnitPaulConst), @"UnitPaulConst:rsSMPFarbeDuengung"), 255), ref r, ref g, ref b);
						ai.at = global::UnitCommon.TAppointmentType.atDuengung;
						break;
					case global::UnitCommon.TTaetigkeiten.tPflanzenschutz:
						cmd.CommandText = @"SELECT B.ID, B.DATUM, B.BEMERKUNGEN, B.Erntejahr, B.QSID, B.P_Satz, B.GEPLANT, B.ISTWIEDERHOLUNG, BM.MASCHINEID, BM.UHRZEITVON, BM.UHRZEITBIS, BM.STUNDEN, M.NR, M.BEZEICHNUNG FROM BUCHUNGEN B JOIN BUCHUNGEN_MASCHINEN BM ON (BM.BUCHUNGID = B.ID) LEFT OUTER JOIN MASCHINEN M ON (M.ID = BM.MASCHINEID) WHERE B.DATUM >= @BEGINN AND B.DATUM <= @ENDE AND SEL_PFLANZENSCHUTZ = 1";
						global::UnitCommon.Units.UnitCommon.Color2RGB(ini_paul.ReadInteger(global::Borland.Delphi.Units.System.LoadResString(typeof(global::UnitPaulConst.Units.UnitPaulConst), @"UnitPaulConst:rsSectionMeinPaul"), global::Borland.Delphi.Units.System.LoadResString(typeof(global::UnitPaulConst.Units.UnitPaulConst), @"UnitPaulConst:rsSMPFarbePSM"), 16711680), ref r, ref g, ref b);
						ai.at = global::UnitCommon.TAppointmentType.atPSM;
						break;
					case global::UnitCommon.TTaetigkeiten.tErnte:
						cmd.CommandText = @"SELECT B.ID, B.DATUM, B.BEMERKUNGEN, B.Erntejahr, B.QSID, B.P_Satz, B.GEPLANT, B.ISTWIEDERHOLUNG, BM.MASCHINEID, BM.UHRZEITVON, BM.UHRZEITBIS, BM.STUNDEN, M.NR, M.BEZEICHNUNG FROM BUCHUNGEN B JOIN BUCHUNGEN_MASCHINEN BM ON (BM.BUCHUNGID = B.ID) LEFT OUTER JOIN MASCHINEN M ON (M.ID = BM.MASCHINEID) WHERE B.DATUM >= @BEGINN AND B.DATUM <= @ENDE AND SEL_ERNTE = 1";
						global::UnitCommon.Units.UnitCommon.Color2RGB(ini_paul.ReadInteger(global::Borland.Delphi.Units.System.LoadResString(typeof(global::UnitPaulConst.Units.UnitPaulConst), @"UnitPaulConst:rsSectionMeinPaul"), global::Borland.Delphi.Units.System.LoadResString(typeof(global::UnitPaulConst.Units.UnitPaulConst), @"UnitPaulConst:rsSMPFarbeErnte"), 65535), ref r, ref g, ref b);
						ai.at = global::UnitCommon.TAppointmentType.atErnte;
						break;
					case global::UnitCommon.TTaetigkeiten.tKronenhoehe:
						cmd.CommandText = @"SELECT B.ID, B.DATUM, B.BEMERKUNGEN, B.Erntejahr, B.QSID, B.P_Satz, B.GEPLANT, B.ISTWIEDERHOLUNG, BM.MASCHINEID, BM.UHRZEITVON, BM.UHRZEITBIS, BM.STUNDEN, M.NR, M.BEZEICHNUNG FROM BUCHUNGEN B JOIN BUCHUNGEN_MASCHINEN BM ON (BM.BUCHUNGID = B.ID) LEFT OUTER JOIN MASCHINEN M ON (M.ID = BM.MASCHINEID) WHERE B.DATUM >= @BEGINN AND B.DATUM <= @ENDE AND SEL_KRONENHOEHE = 1";
						global::UnitCommon.Units.UnitCommon.Color2RGB(ini_paul.ReadInteger(global::Borland.Delphi.Units.System.LoadResString(typeof(global::UnitPaulConst.Units.UnitPaulConst), @"UnitPaulConst:rsSectionMeinPaul"), global::Borland.Delphi.Units.System.LoadResString(typeof(global::UnitPaulConst.Units.UnitPaulConst), @"UnitPaulConst:rsSMPFarbeKronenhoehe"), 16777215), ref r, ref g, ref b);
						ai.at = global::UnitCommon.TAppointmentType.atKronenhoehe;
						break;
				}
				// Parameters are cleared before binding so only @BEGINN and @ENDE remain; both
				// bounds are inclusive on DATUM.
				cmd.Parameters.Clear();
				cmd.Prepare();
				cmd.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter(@"@BEGINN", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp)).Value = dStart;
				cmd.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter(@"@ENDE", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp)).Value = dEnde;
				reader = cmd.ExecuteReader();
				while (reader.Read())
				{
					ai.iID = global::UnitCommon.Units.UnitCommon.ConvertInt(reader[@"ID"]);
					ai.sToolTip = @"";
					// Example: a row dated 5 March 2021 with Erntejahr 2021 starts as "Datum:
					// 05.03.2021" and "Erntejahr: 2021" on two lines; the QS, Satz and Bemerkungen
					// lines below are appended only when QSID is nonzero or the text is non-empty.
					ai.sToolTip = @"Datum: " + global::Borland.Vcl.Units.SysUtils.FormatDateTime(@"dd.MM.yyyy", global::UnitCommon.Units.UnitCommon.ConvertDateTime(reader.GetDateTime(1))) + "" + "\r\n" + @"Erntejahr: " + global::UnitCommon.Units.UnitCommon.ConvertInt(reader[@"Erntejahr"]).ToString();
					if (global::UnitCommon.Units.UnitCommon.ConvertInt(reader[@"QSID"]) != 0)
					{
						ai.sToolTip = ai.sToolTip + "" + "\r\n" + @"QS-Nr: " + global::UnitCommon.Units.UnitCommon.ConvertInt(reader[@"QSID"]).ToString();
					}
					if (global::Borland.Delphi.Units.System.CompareStrings(global::UnitCommon.Units.UnitCommon.ConvertString(reader[@"P_SATZ"]), @"") != 0)
					{
						ai.sToolTip = ai.sToolTip + "" + "\r\n" + @"Satz: " + global::UnitCommon.Units.UnitCommon.ConvertString(reader[@"P_SATZ"]) + "";
					}
					if (global::Borland.Delphi.Units.System.CompareStrings(global::UnitCommon.Units.UnitCommon.ConvertString(reader[@"Bemerkungen"]), @"") != 0)
					{
						ai.sToolTip = ai.sToolTip + "" + "\r\n" + @"Bemerkungen: " + global::UnitCommon.Units.UnitCommon.ConvertString(reader[@"Bemerkungen"]) + "";
					}
					// Both flags are true only for a stored value of 1; any other value, including
					// 0, gives false.
					ai.bWiederholung = global::UnitCommon.Units.UnitCommon.ConvertInt(reader[@"ISTWIEDERHOLUNG"]) == 1;
					ai.bGeplant = global::UnitCommon.Units.UnitCommon.ConvertInt(reader[@"GEPLANT"]) == 1;
					a = new global::DevExpress.XtraScheduler.Appointment();
					a.Tag = ai;
					// Start and End both combine the booking date DATUM with the row's UHRZEITVON
					// and UHRZEITBIS values respectively.
					a.Start = (global::System.DateTime) global::UnitCommon.Units.UnitCommon.CombineDateTime(global::UnitCommon.Units.UnitCommon.ConvertDateTime(reader[@"Datum"]), global::UnitCommon.Units.UnitCommon.ConvertDateTime(reader[@"UHRZEITVON"]));
					a.End = (global::System.DateTime) global::UnitCommon.Units.UnitCommon.CombineDateTime(global::UnitCommon.Units.UnitCommon.ConvertDateTime(reader[@"Datum"]), global::UnitCommon.Units.UnitCommon.ConvertDateTime(reader[@"UHRZEITBIS"]));
					a.AllDay = false;
					// Subject is the text F_pc builds from the booking id and activity, followed
					// by the machine's BEZEICHNUNG on a second line.
					a.Subject = this.F_pc.GetSubjectString(global::UnitCommon.Units.UnitCommon.ConvertInt(reader[@"ID"]), t) + "" + "\r\n" + global::UnitCommon.Units.UnitCommon.ConvertString(reader[@"BEZEICHNUNG"]);
					a.Appearance.BackColor = global::System.Drawing.Color.FromArgb((int) r, (int) g, (int) b);
					// Appointments are added without checking for existing ones, so loading the
					// same range twice without RemoveBuchungenAppointments in between gives
					// duplicates.
					this.stor.Appointments.Add(a);
					reader.NextResult();
				}
				reader.Close();
			}
			finally
			{
				global::Borland.Delphi.TObjectHelper.Free(cmd);
				global::Borland.Delphi.TObjectHelper.Free(reader);
				ini_paul.Free();
			}
		}

		/// <summary>
		/// Draws fet.png top-aligned near the right edge of Rect and, when DrawMultipleIcon is set,
		/// fet_plus.png just left of it; both bitmaps are loaded from the resource path on every
		/// call and freed right after drawing.
		/// </summary>
		internal void DrawFETIcon(global::System.Drawing.Graphics g, global::System.Drawing.Rectangle Rect, bool DrawMultipleIcon)
		{
			global::System.Drawing.Bitmap resimage;
			global::System.Drawing.Rectangle r;
			resimage = new global::System.Drawing.Bitmap(global::UnitCommon.Units.UnitCommon.GetResPath() + @"fet.png".ToString());
			// The icon's left edge sits two image widths in from the right edge: with Rect.X 0,
			// Rect.Width 100 and a 16-pixel image it spans x 68 to 84, leaving one image width
			// free at the right.
			r = new global::System.Drawing.Rectangle(Rect.X + Rect.Width - (resimage.Width << 1), Rect.Y, resimage.Width, resimage.Height);
			try
			{
				g.DrawImage(resimage, r);
			}
			finally
			{
				global::Borland.Delphi.TObjectHelper.Free(resimage);
			}
			if (DrawMultipleIcon)
			{
				resimage = new global::System.Drawing.Bitmap(global::UnitCommon.Units.UnitCommon.GetResPath() + @"fet_plus.png".ToString());
				// Three widths in places the plus icon directly left of the first one when both
				// images share a width; with the numbers above it spans x 52 to 68.
				r = new global::System.Drawing.Rectangle(Rect.X + Rect.Width - resimage.Width * 3, Rect.Y, resimage.Width, resimage.Height);
				try
				{
					g.DrawImage(resimage, r);
				}
				finally
				{
					global::Borland.Delphi.TObjectHelper.Free(resimage);
				}
			}
		}

		/// <summary>
		/// Method definition: <code>procedure RemoveBuchungenAppointments(dStart: TDateTime; dEnde: TDateTime; t: TTaetigkeiten)</code>
		/// </summary>
		internal void RemoveBuchungenAppointments([global::Borland.Delphi.TDate] global::Borland.Delphi.TDateTime dStart, [global::Borland.Delphi.TDate] global::Borland.Delphi.TDateTime dEnde, global::UnitCommon.TTaetigkeiten t)
		{
			global::DevExpress.XtraScheduler.Appointment a;
			int i;
			// The loop runs from the last index down, so removing the appointment at i shifts only
			// entries already visited.
			for (i = this.stor.Appointments.Count - 1; i >= 0; i--)
			{
				a = this.stor.Appointments[i];
				// The date bounds are inclusive and compared against the start's date, as the loads compare DATUM. The type test
				// skips appointments whose Tag holds something other than appointment info, so the
				// cast below cannot fail.
				if (a.Start >= (global::System.DateTime) dStart && a.Start.Date <= (global::System.DateTime) dEnde && a.Tag is global::UnitCommon.TAppointmentInfo)
				{
					global::UnitCommon.TAppointmentInfo ai;
					ai = (global::UnitCommon.TAppointmentInfo) a.Tag;
					// The activity-to-type pairing matches LoadBuchungenMaschinenDetailliert,
					// including tPflanzenschutz to atPSM; any appointment in the range with that
					// type is removed, whatever added it.
					switch (t)
					{
						case global::UnitCommon.TTaetigkeiten.tBodenbearbeitung:
							if (ai.at == global::UnitCommon.TAppointmentType.atBodenbearbeitung)
							{
								this.stor.Appointments.Remove(a);
							}
							break;
						case global::UnitCommon.TTaetigkeiten.tPflanzung:
							if (ai.at == global::UnitCommon.TAppointmentType.atPflanzung)
							{
								this.stor.Appointments.Remove(a);
							}
							break;
						case global::UnitCommon.TTaetigkeiten.tDuengung:
							if (ai.at == global::UnitCommon.TAppointmentType.atDuengung)
							{
								this.stor.Appointments.Remove(a);
							}
							break;
						case global::UnitCommon.TTaetigkeiten.tPflanzenschutz:
							if (ai.at == global::UnitCommon.TAppointmentType.atPSM)
							{
								this.stor.Appointments.Remove(a);
							}
							break;
						case global::UnitCommon.TTaetigkeiten.tErnte:
							if (ai.at == global::UnitCommon.TAppointmentType.atErnte)
							{
								this.stor.Appointments.Remove(a);
							}
							break;
						case global::UnitCommon.TTaetigkeiten.tKronenhoehe:
							if (ai.at == global::UnitCommon.TAppointmentType.atKronenhoehe)
							{
								this.stor.Appointments.Remove(a);
							}
							break;
						// An activity outside the six cases removes nothing.
						default:
							break;
					}
				}
			}
		}

		/// <summary>
		/// Method definition: <code>procedure LoadMappen</code>
		/// </summary>
		internal void LoadMappen()
		{
			global::DevExpress.XtraNavBar.NavBarItem item;
			FirebirdSql.Data.FirebirdClient.FbDataReader reader;
			FirebirdSql.Data.FirebirdClient.FbCommand cmd;
			// Clearing first makes a repeated call rebuild the list instead of appending to it.
			this.nbMappen.Items.Clear();
			// Rows come sorted by BEZEICHNUNG, so items are added in name order.
			cmd = new FirebirdSql.Data.FirebirdClient.FbCommand(@"SELECT ID, BEZEICHNUNG, BEMERKUNG FROM MAPPEN ORDER BY BEZEICHNUNG", this.fbCon);
			try
			{
				reader = cmd.ExecuteReader();
				try
				{
					while (reader.Read())
					{
						item = this.nbMappen.Items.Add();
						item.Caption = global::UnitCommon.Units.UnitCommon.ConvertString(reader[@"Bezeichnung"]);
						item.Hint = global::UnitCommon.Units.UnitCommon.ConvertString(reader[@"Bemerkung"]);
						// Tag holds the raw ID value from the reader, not a converted int.
						item.Tag = reader[@"ID"];
						item.SmallImageIndex = 0;
						// Adding to Items only creates the item; this link is what places it in
						// the nbgMappen group.
						this.nbgMappen.ItemLinks.Add(item);
					}
					reader.Close();
				}
				finally
				{
					global::Borland.Delphi.TObjectHelper.Free(reader);
				}
			}
			finally
			{
				global::Borland.Delphi.TObjectHelper.Free(cmd);
			}
		}

		/// <summary>
		/// Method definition: <code>procedure SetBranding</code>
		/// </summary>
		internal void SetBranding()
		{
			// Every caption derives from MeinMibelioName, so the two Buchung buttons and the two
			// Formular buttons end up with identical text.
			this.Text = global::UnitGlobals.Units.UnitGlobals.MeinMibelioName;
			this.btnBuchung.Caption = global::UnitGlobals.Units.UnitGlobals.MeinMibelioName + " Buchungen";
			this.btnFormular.Caption = global::UnitGlobals.Units.UnitGlobals.MeinMibelioName + " direkt! (Formular)";
			this.btnBearbeitenBuchung.Caption = global::UnitGlobals.Units.UnitGlobals.MeinMibelioName + " Buchungen";
			this.btnBearbeitenFormular.Caption = global::UnitGlobals.Units.UnitGlobals.MeinMibelioName + " direkt! (Formular)";
			// Only the atAckerPlus application type swaps the new-booking button's image for
			// getreide.jpg from the resource path; other types keep their existing image.
			if (global::UnitCommon.Units.UnitCommon.ApplicationType() == global::UnitCommon.TApplicationType.atAckerPlus)
			{
				this.btnCalNeuBuchung.Image = new global::System.Drawing.Bitmap(global::UnitCommon.Units.UnitCommon.GetResPath() + "getreide.jpg".ToString());
			}
		}

		public TFormMeinPaul() : base()
		{
			// InitializeComponent must run before SetBranding, which writes to the buttons it
			// creates.
			this.InitializeComponent();
			this.SetBranding();
			this.F_MappeLastLink = null;
		}
		static TFormMeinPaul()
		{
			// Runs the unit's class constructor before any use of this form type, the same pattern
			// as TAppointmentInfo.
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormMeinPaul.Units.UnitFormMeinPaul).TypeHandle);
		}
	}
}
