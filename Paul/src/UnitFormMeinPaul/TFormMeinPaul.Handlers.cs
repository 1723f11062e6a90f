using System;
using System.Drawing;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Vcl;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;

namespace UnitFormMeinPaul
{
	/// <summary>
	/// Ereignisse des Formulars, die InitializeComponent verdrahtet: Laden und Schließen, Laden der
	/// Einträge in den Kalender, Neu, Bearbeiten und Löschen, Ziehen und Ablegen, Kontextmenü und
	/// Tooltip.
	/// </summary>
	public partial class TFormMeinPaul : UnitFormStandard.TFormStandard
	{
		private void FormMeinPaul_Load(object sender, EventArgs e)
		{
			// fbCon wird vom Aufrufer erst nach dem Konstruktor gesetzt, daher entsteht F_pc hier.
			this.F_pc = new UnitPaulCommon.TPaulCommon(this.fbCon);
			this.LoadDefaultSettings(true);
			this.LoadMappen();
			this.refreshRss();
			this.sched.GoToDate(DateTime.Today);
			this.sched_VisibleIntervalChanged(this.sched, null);
			this.SetActiveButtons();
		}

		private void FormMeinPaul_Closed(object sender, EventArgs e)
		{
			if (this.F_pc != null)
			{
				this.F_pc.Free();
				this.F_pc = null;
			}
		}

		/// <summary>
		/// Lädt die sichtbaren Tage neu aus der Datenbank. Der Kalender wird vorher geleert, damit
		/// gelöschte oder auf andere Tage verschobene Einträge nicht stehen bleiben.
		/// </summary>
		private void sched_VisibleIntervalChanged(object sender, EventArgs e)
		{
			TimeIntervalCollection Tage;
			int i;
			// Vor FormMeinPaul_Load (und nach dem Schließen) gibt es nichts zu laden.
			if (this.F_pc == null) return;
			Tage = this.sched.ActiveView.GetVisibleIntervals();
			for (i = this.stor.Appointments.Count - 1; i >= 0; i--)
			{
				this.stor.Appointments.Remove(this.stor.Appointments[i]);
			}
			this.LoadAppointments(Tage.Start, Tage.End);
		}

		/// <summary>
		/// Neuer Termin für den im Kalender gewählten Zeitraum.
		/// </summary>
		private void btnNeu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitFormMeinMibelioTerminEdit.TFormMeinMibelioTerminEdit F = new UnitFormMeinMibelioTerminEdit.TFormMeinMibelioTerminEdit();
			try
			{
				F.iID = 0;
				F.fbcon = this.fbCon;
				F.dDefaultDateTimeBeginn = this.sched.SelectedInterval.Start;
				F.dDefaultDateTimeEnde = this.sched.SelectedInterval.End;
				if (F.ShowDialog(this) == DialogResult.OK) this.sched_VisibleIntervalChanged(this.sched, null);
			}
			finally { TObjectHelper.Free(F); }
		}

		private void btnNeueNotiz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitFormMeinMibelioNotizEdit.TFormMeinMibelioNotizEdit F = new UnitFormMeinMibelioNotizEdit.TFormMeinMibelioNotizEdit();
			try
			{
				F.iID = 0;
				F.fbcon = this.fbCon;
				F.dDefaultDateTimeBeginn = this.sched.SelectedInterval.Start;
				if (F.ShowDialog(this) == DialogResult.OK) this.sched_VisibleIntervalChanged(this.sched, null);
			}
			finally { TObjectHelper.Free(F); }
		}

		private void btnDatei_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitFormMeinMibelioDateiEdit.TFormMeinMibelioDateiEdit F = new UnitFormMeinMibelioDateiEdit.TFormMeinMibelioDateiEdit();
			try
			{
				F.iID = 0;
				F.fbCon = this.fbCon;
				F.dDate = this.sched.SelectedInterval.Start;
				if (F.ShowDialog(this) == DialogResult.OK) this.sched_VisibleIntervalChanged(this.sched, null);
			}
			finally { TObjectHelper.Free(F); }
		}

		/// <summary>
		/// Neue Buchung am gewählten Tag. Die Formularansicht ("direkt!") zeigt nur gespeicherte
		/// Buchungen, daher legen beide Schalter die Buchung in der Buchungsmaske an.
		/// </summary>
		private void btnBuchung_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitformBuchungenEdit.TFormBuchungenEdit F = new UnitformBuchungenEdit.TFormBuchungenEdit();
			try
			{
				F.fbCon = this.fbCon;
				F.iID = 0;
				F.dDate = this.sched.SelectedInterval.Start;
				if (F.ShowDialog(this) == DialogResult.OK) this.sched_VisibleIntervalChanged(this.sched, null);
			}
			finally { TObjectHelper.Free(F); }
		}

		private void btnFormular_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.btnBuchung_ItemClick(sender, e);
		}

		/// <summary>
		/// Liefert die ID der ersten markierten Buchung (eine der sechs Tätigkeiten) oder 0. Bei
		/// einem anderen Eintrag erscheint dieselbe Meldung wie bei den übrigen Bearbeiten-Schaltern.
		/// </summary>
		private int GetSelectedBuchungID()
		{
			UnitCommon.TAppointmentInfo Tmp;
			if ((this.sched.SelectedAppointments.Count >= 1) && (this.sched.SelectedAppointments[0].Tag is UnitCommon.TAppointmentInfo))
			{
				Tmp = (UnitCommon.TAppointmentInfo) this.sched.SelectedAppointments[0].Tag;
				switch (Tmp.at)
				{
					case UnitCommon.TAppointmentType.atBodenbearbeitung:
					case UnitCommon.TAppointmentType.atPflanzung:
					case UnitCommon.TAppointmentType.atDuengung:
					case UnitCommon.TAppointmentType.atPSM:
					case UnitCommon.TAppointmentType.atErnte:
					case UnitCommon.TAppointmentType.atKronenhoehe:
						return Tmp.iID;
				}
				MessageBox.Show(this, "Falscher Buchungstyp!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			return 0;
		}

		private void btnBearbeitenBuchung_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitformBuchungenEdit.TFormBuchungenEdit F;
			int ID = this.GetSelectedBuchungID();
			if (ID == 0) return;
			F = new UnitformBuchungenEdit.TFormBuchungenEdit();
			try
			{
				F.fbCon = this.fbCon;
				F.iID = ID;
				if (F.ShowDialog(this) == DialogResult.OK) this.sched_VisibleIntervalChanged(this.sched, null);
			}
			finally { TObjectHelper.Free(F); }
		}

		private void btnBearbeitenFormular_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitFormBuchungenFormular.TFormBuchungenFormular F;
			int ID = this.GetSelectedBuchungID();
			if (ID == 0) return;
			F = new UnitFormBuchungenFormular.TFormBuchungenFormular();
			try
			{
				F.fbCon = this.fbCon;
				F.iID = ID;
				if (F.ShowDialog(this) == DialogResult.OK) this.sched_VisibleIntervalChanged(this.sched, null);
			}
			finally { TObjectHelper.Free(F); }
		}

		/// <summary>
		/// Löscht den ersten markierten Termin, die Notiz oder die Datei nach Rückfrage, samt ihren
		/// Mappen-Zuordnungen. Buchungen werden hier nicht gelöscht.
		/// </summary>
		private void btnLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.TAppointmentInfo Tmp;
			string sTabelle;
			string sFeld;
			FbCommand Cmd;
			if ((this.sched.SelectedAppointments.Count < 1) || !(this.sched.SelectedAppointments[0].Tag is UnitCommon.TAppointmentInfo)) return;
			Tmp = (UnitCommon.TAppointmentInfo) this.sched.SelectedAppointments[0].Tag;
			switch (Tmp.at)
			{
				case UnitCommon.TAppointmentType.atTermin: sTabelle = "TERMINE"; sFeld = "TERMINID"; break;
				case UnitCommon.TAppointmentType.atNotiz: sTabelle = "NOTIZEN"; sFeld = "NOTIZID"; break;
				case UnitCommon.TAppointmentType.atDatei: sTabelle = "DATEIEN"; sFeld = "DATEIID"; break;
				default:
					MessageBox.Show(this, "Falscher Buchungstyp!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
			}
			if (MessageBox.Show(this, "Möchten Sie diesen Eintrag wirklich löschen?", "Löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
			Cmd = new FbCommand("DELETE FROM " + sTabelle + "_MAPPEN WHERE " + sFeld + " = @ID", this.fbCon);
			try
			{
				Cmd.Parameters.Add("@ID", FbDbType.Integer).Value = Tmp.iID;
				Cmd.ExecuteNonQuery();
				Cmd.CommandText = "DELETE FROM " + sTabelle + " WHERE ID = @ID";
				Cmd.ExecuteNonQuery();
			}
			finally { TObjectHelper.Free(Cmd); }
			this.sched_VisibleIntervalChanged(this.sched, null);
		}

		private void btnEinstellungen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitFormEinstellungenMeinPaul.TFormEinstellungenMeinPaul F = new UnitFormEinstellungenMeinPaul.TFormEinstellungenMeinPaul();
			try
			{
				if (F.ShowDialog(this) == DialogResult.OK)
				{
					this.LoadDefaultSettings(true);
					this.sched_VisibleIntervalChanged(this.sched, null);
				}
			}
			finally { TObjectHelper.Free(F); }
		}

		private void btnBeenden_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Doppelklick öffnet den markierten Eintrag in seinem Editor, Buchungen je nach
		/// Einstellung "Buchungen Doppelklick" (0 = direkt!, 1 = Buchungsmaske). Ohne markierten
		/// Eintrag wird ein neuer Termin angelegt.
		/// </summary>
		private void sched_DoubleClick(object sender, EventArgs e)
		{
			UnitCommon.TAppointmentInfo Tmp;
			TIniFile Ini;
			if ((this.sched.SelectedAppointments.Count < 1) || !(this.sched.SelectedAppointments[0].Tag is UnitCommon.TAppointmentInfo))
			{
				this.btnNeu_ItemClick(null, null);
				return;
			}
			Tmp = (UnitCommon.TAppointmentInfo) this.sched.SelectedAppointments[0].Tag;
			switch (Tmp.at)
			{
				case UnitCommon.TAppointmentType.atTermin: this.btnBearbeitenTermin_ItemClick(null, null); break;
				case UnitCommon.TAppointmentType.atNotiz: this.btnBearbeitenNotiz_ItemClick(null, null); break;
				case UnitCommon.TAppointmentType.atDatei: this.btnBearbeitenDatei_ItemClick(null, null); break;
				default:
					Ini = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
					try
					{
						if (Ini.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPBuchungenDoppelclick, 0) == 0)
							this.btnBearbeitenFormular_ItemClick(null, null);
						else
							this.btnBearbeitenBuchung_ItemClick(null, null);
					}
					finally { Ini.Free(); }
					break;
			}
		}

		private void sched_DragOver(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(SchedulerDragData))) e.Effect = DragDropEffects.Move; else e.Effect = DragDropEffects.None;
		}

		/// <summary>
		/// Ein auf einen Tag gezogener Eintrag bekommt dieses Datum (MoveAppointment). Auf dem
		/// Kalender ist der Tag die Zelle unter der Maus, auf dem Datumsnavigator der Tag unter der
		/// Maus.
		/// </summary>
		private void sched_DragDrop(object sender, DragEventArgs e)
		{
			SchedulerDragData DragData;
			DateTime Datum;
			Point Pnt;
			if (!e.Data.GetDataPresent(typeof(SchedulerDragData))) return;
			DragData = (SchedulerDragData) e.Data.GetData(typeof(SchedulerDragData));
			if (object.Equals(sender, this.dnSched))
			{
				Pnt = this.dnSched.PointToClient(new Point(e.X, e.Y));
				Datum = this.dnSched.GetHitInfo(new MouseEventArgs(MouseButtons.Left, 0, Pnt.X, Pnt.Y, 0)).HitDate;
				if (Datum == DateTime.MinValue) return;
			}
			else Datum = this.sched.SelectedInterval.Start;
			this.MoveAppointment(DragData.AppointmentHitInfo.Appointment, Datum.Date);
		}

		/// <summary>
		/// Das Kontextmenü zeigt die Menüleiste (Neu, Bearbeiten, Löschen, ...) und darunter die
		/// vier Ansichten.
		/// </summary>
		private void sched_PrepareContextMenu(object sender, PrepareContextMenuEventArgs e)
		{
			string[] Ansichten = { UnitFormMeinPaul.Units.UnitFormMeinPaul.rsTagesansicht, UnitFormMeinPaul.Units.UnitFormMeinPaul.rsWochenansicht, UnitFormMeinPaul.Units.UnitFormMeinPaul.rsArbeitswochenansicht, UnitFormMeinPaul.Units.UnitFormMeinPaul.rsMonatsansicht };
			DevExpress.Utils.Menu.DXMenuItem mi;
			int i;
			this.SetActiveButtons();
			e.Menu.Items.Clear();
			this.AddMenuItems(e.Menu.Items, this.bMain.ItemLinks);
			for (i = 0; i <= Ansichten.Length - 1; i++)
			{
				mi = new DevExpress.Utils.Menu.DXMenuItem(Ansichten[i], new EventHandler(this.ContextMenuClickHandler));
				mi.BeginGroup = i == 0;
				e.Menu.Items.Add(mi);
			}
		}

		/// <summary>
		/// Der Tooltip eines Eintrags ist der beim Laden zusammengestellte Text (sToolTip).
		/// </summary>
		private void ttcSched_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
		{
			Appointment apt;
			if (e.SelectedObject is AppointmentViewInfo)
			{
				apt = ((AppointmentViewInfo) e.SelectedObject).Appointment;
				if (apt.Tag is UnitCommon.TAppointmentInfo) e.ToolTip = ((UnitCommon.TAppointmentInfo) apt.Tag).sToolTip;
			}
		}
	}
}
