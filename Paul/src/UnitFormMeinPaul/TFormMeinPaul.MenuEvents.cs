/*
 * Handles the menu, toolbar, scheduler and folder-bar events of the main calendar form. Each
 * scheduler appointment is tied to a database row by its Tag, a TAppointmentInfo holding the row's
 * type (at) and ID (iID), and almost every handler starts by checking for that Tag. Edit and
 * search commands open modal dialogs that share the form's Firebird connection. Search commands
 * then read the chosen row's date, move the scheduler to it and select the matching appointment.
 * The folder bar (nbMappen) supports create, edit and delete, editing by double-click, and
 * dropping appointments onto a folder through F_pc. After a change, handlers refresh through
 * sched_VisibleIntervalChanged or LoadMappen.
 */
using System;
using Borland.Delphi;
using System.Drawing;
using System.Windows.Forms;
using Borland.Delphi.System;
using Borland.Delphi.Classes;
using Borland.Vcl;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Data;
using System.Drawing.Drawing2D;
using DevExpress.XtraBars;
using DevExpress.XtraScheduler.Drawing;
using UnitCommon;
using UnitFormMeinPaulDateiSelect;
using UnitFormMeinPaulTerminSelect;
using UnitFormMeinPaulNotizSelect;
using UnitFormBuchungenSelect;
using UnitFormGssSelect;
using UnitFormMeinPaulMappeEdit;
using UnitCommon.Units;
using DevExpress.XtraPrinting;
using DevExpress.XtraScheduler;
using System.Resources;
using UnitFormStandard;

namespace UnitFormMeinPaul {
	public partial class TFormMeinPaul : UnitFormStandard.TFormStandard {
/// <summary>
/// Runs just before the edit menu opens, so SetActiveButtons sees the current scheduler selection.
/// </summary>
private void btnBearbeiten_Popup(System.Object sender, System.EventArgs e) {
  this.SetActiveButtons();
}


/// <summary>
/// Only the first selected appointment is considered. With nothing selected, or a Tag that is not a
/// TAppointmentInfo, the click does nothing. A selected appointment of another type gets an error
/// box instead of a dialog.
/// </summary>
private void btnBearbeitenTermin_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
  UnitFormMeinMibelioTerminEdit.TFormMeinMibelioTerminEdit F;
  UnitCommon.TAppointmentInfo Tmp;
  
  if ((this.sched.SelectedAppointments.Count >= 1) && (this.sched.SelectedAppointments[0].Tag is UnitCommon.TAppointmentInfo)) {
    Tmp = (UnitCommon.TAppointmentInfo) this.sched.SelectedAppointments[0].Tag;
    if (Tmp.at == UnitCommon.TAppointmentType.atTermin) {
      F = new UnitFormMeinMibelioTerminEdit.TFormMeinMibelioTerminEdit();
      try {
        F.iID = Tmp.iID;
        F.fbcon = this.fbCon;
        // Only an OK result triggers a reload through the visible-interval handler; Cancel leaves
        // the calendar as it was.
        if (F.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
          this.sched_VisibleIntervalChanged(this.sched, null);
        }
      } finally {TObjectHelper.Free(F);}
    } else MessageBox.Show(this, "Falscher Buchungstyp!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
  }
}


/// <summary>
/// Same pattern as the appointment editor, but it accepts only atNotiz entries and opens the note
/// editor.
/// </summary>
private void btnBearbeitenNotiz_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
  UnitFormMeinMibelioNotizEdit.TFormMeinMibelioNotizEdit F;
  UnitCommon.TAppointmentInfo Tmp;
  
  if ((this.sched.SelectedAppointments.Count >= 1) && (this.sched.SelectedAppointments[0].Tag is UnitCommon.TAppointmentInfo)) {
    Tmp = (UnitCommon.TAppointmentInfo) this.sched.SelectedAppointments[0].Tag;
    if (Tmp.at == UnitCommon.TAppointmentType.atNotiz) {
      F = new UnitFormMeinMibelioNotizEdit.TFormMeinMibelioNotizEdit();
      try {
        F.iID = Tmp.iID;
        F.fbcon = this.fbCon;
        if (F.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
          this.sched_VisibleIntervalChanged(this.sched, null);
        }
      } finally {TObjectHelper.Free(F);}
    } else MessageBox.Show(this, "Falscher Buchungstyp!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
  }
}


/// <summary>
/// Same pattern again for atDatei entries. Note that this editor's connection property is spelled
/// fbCon, unlike fbcon in the two editors above.
/// </summary>
private void btnBearbeitenDatei_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
  UnitFormMeinMibelioDateiEdit.TFormMeinMibelioDateiEdit F;
  UnitCommon.TAppointmentInfo Tmp;
  
  if ((this.sched.SelectedAppointments.Count >= 1) && (this.sched.SelectedAppointments[0].Tag is UnitCommon.TAppointmentInfo)) {
    Tmp = (UnitCommon.TAppointmentInfo) this.sched.SelectedAppointments[0].Tag;
    if (Tmp.at == UnitCommon.TAppointmentType.atDatei) {
      F = new UnitFormMeinMibelioDateiEdit.TFormMeinMibelioDateiEdit();
      try {
        F.iID = Tmp.iID;
        F.fbCon = this.fbCon;
        if (F.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
          this.sched_VisibleIntervalChanged(this.sched, null);
        }
      } finally {TObjectHelper.Free(F);}
    } else MessageBox.Show(this, "Falscher Buchungstyp!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
  }
}


/// <summary>
/// Lets the user pick a booking, jumps to its DATUM and selects the matching calendar entry. A
/// booking can appear under any of five types (Bodenbearbeitung, Pflanzung, Duengung, PSM, Ernte),
/// so all five are accepted when matching by ID.
/// </summary>
private void btnSuchen_Buchung_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
  UnitFormBuchungenSelect.TFormBuchungenSelect F;
  FbCommand FbC;
  int i;
  FirebirdSql.Data.FirebirdClient.FbDataReader FbR;
  DevExpress.XtraScheduler.Appointment Appointment;
  UnitCommon.TAppointmentInfo Tmp;
  
  // FbC and FbR start as null because the finally block releases them even when the dialog is
  // cancelled and no query ran.
  F = new UnitFormBuchungenSelect.TFormBuchungenSelect();
  FbC = null;
  FbR = null;
  try {
    F.fbCon = this.fbCon;
    if (F.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
      FbC = new FirebirdSql.Data.FirebirdClient.FbCommand();
      FbC.Connection = this.fbCon;
      FbC.CommandText = "SELECT DATUM FROM BUCHUNGEN WHERE ID = @ID";
      FbC.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = F.SelectedBuchungID;
      FbR = FbC.ExecuteReader();
      // If the ID yields no row, the view neither moves nor changes its selection.
      if (FbR.Read()) {
        // GoToDate runs before the scan, so the search below covers whatever the storage holds
        // after the jump. If no entry matches, the view still moves but the selection is left
        // unchanged.
        this.sched.GoToDate(FbR.GetDateTime(0));
        for (i = 0; i <= this.stor.Appointments.Count-1; i++) {
          Appointment = this.stor.Appointments[i];
          if (Appointment.Tag is UnitCommon.TAppointmentInfo) {
            Tmp = (UnitCommon.TAppointmentInfo) Appointment.Tag;
            // IDs are compared only within booking types, so a note or file that happens to share
            // the same numeric ID is never selected by mistake.
            if ((Tmp.at == UnitCommon.TAppointmentType.atBodenbearbeitung) || (Tmp.at == UnitCommon.TAppointmentType.atPflanzung) || (Tmp.at == UnitCommon.TAppointmentType.atDuengung) || (Tmp.at == UnitCommon.TAppointmentType.atPSM) || (Tmp.at == UnitCommon.TAppointmentType.atErnte)) {
              if (Tmp.iID == F.SelectedBuchungID) {
                this.sched.SelectedAppointments.Clear();
                this.sched.SelectedAppointments.Add(Appointment);
                // The selection is cleared and replaced by exactly one appointment, and the loop
                // stops at the first match.
                break;
              }
            }
          }
        }
      }
      FbR.Close();
    }
  } finally {
    TObjectHelper.Free(F);
    TObjectHelper.Free(FbC);
    TObjectHelper.Free(FbR);
  }
}


/// <summary>
/// Replaces the default background painting of every appointment. Selected appointments get a
/// diagonal hatch from their BackColor to white, the rest a solid fill. Status icons are then drawn
/// on top.
/// </summary>
private void sched_CustomDrawAppointmentBackground(System.Object sender, DevExpress.XtraScheduler.CustomDrawObjectEventArgs e) {
  int i;
  DevExpress.XtraScheduler.Drawing.AppointmentViewInfo AppointmentViewInfo;
  bool f;
  UnitCommon.TAppointmentInfo Tmp;
  
  if (e.ObjectInfo is DevExpress.XtraScheduler.Drawing.AppointmentViewInfo) {
    AppointmentViewInfo = (DevExpress.XtraScheduler.Drawing.AppointmentViewInfo) e.ObjectInfo;
    f = false;
    // Linear scan of the selection. Object equality decides whether this view's appointment is one
    // of the selected ones.
    for (i = 0; i <= this.sched.SelectedAppointments.Count-1; i++) {
      if (object.Equals(AppointmentViewInfo.Appointment, this.sched.SelectedAppointments[i])) {
        f = true;
        break;
      }
    }
    if (f) e.Graphics.FillRectangle(new HatchBrush(HatchStyle.ForwardDiagonal, AppointmentViewInfo.Appointment.Appearance.BackColor, Color.White), e.Bounds); else e.Graphics.FillRectangle(new SolidBrush(AppointmentViewInfo.Appointment.Appearance.BackColor), e.Bounds);
    if (AppointmentViewInfo.Appointment.Tag is UnitCommon.TAppointmentInfo) {
      Tmp = (UnitCommon.TAppointmentInfo) AppointmentViewInfo.Appointment.Tag;
      // The icons are drawn in a fixed order (planned, recurring, FET), so a later icon may
      // overlap an earlier one if they share space in e.Bounds.
      if (Tmp.bGeplant) this.DrawGeplantIcon(e.Graphics, e.Bounds);
      if (Tmp.bWiederholung) this.DrawWiederholungIcon(e.Graphics, e.Bounds);
      // The last argument tells the icon whether the FET covers several bookings. For example,
      // iFET_AnzahlBuchungen = 2 passes true and 1 passes false.
      if (Tmp.bIsFET) this.DrawFETIcon(e.Graphics, e.Bounds, Tmp.iFET_AnzahlBuchungen > 1);
    }
    // Setting Handled stops the scheduler from painting its own background over this one. It is
    // only set for appointment view infos; other objects keep default drawing.
    e.Handled = true;
  }
}


/// <summary>
/// Same flow as the booking search, but for files. It reads DATUM from DATEIEN and matches only
/// atDatei entries with the chosen ID.
/// </summary>
private void btnSuchenDokument_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
  UnitFormMeinPaulDateiSelect.TFormMeinPaulDateiSelect F;
  FbCommand FbC;
  FirebirdSql.Data.FirebirdClient.FbDataReader FbR;
  int i;
  DevExpress.XtraScheduler.Appointment Appointment;
  UnitCommon.TAppointmentInfo Tmp;
  
  F = new UnitFormMeinPaulDateiSelect.TFormMeinPaulDateiSelect();
  try {
    F.fbCon = this.fbCon;
    if (F.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
      FbC = new FirebirdSql.Data.FirebirdClient.FbCommand();
      FbC.Connection = this.fbCon;
      FbC.CommandText = "SELECT DATUM FROM DATEIEN WHERE ID = @ID";
      FbC.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = F.SelectedDateiID;
      FbR = FbC.ExecuteReader();
      if (FbR.Read()) {
        this.sched.GoToDate(FbR.GetDateTime(0));
        for (i = 0; i <= this.stor.Appointments.Count-1; i++) {
          Appointment = this.stor.Appointments[i];
          if (Appointment.Tag is UnitCommon.TAppointmentInfo) {
            Tmp = (UnitCommon.TAppointmentInfo) Appointment.Tag;
            if ((Tmp.at == UnitCommon.TAppointmentType.atDatei) && (Tmp.iID == F.SelectedDateiID)) {
              this.sched.SelectedAppointments.Clear();
              this.sched.SelectedAppointments.Add(Appointment);
              break;
            }
          }
        }
      }
      FbR.Close();
    }
  } finally {
    TObjectHelper.Free(F);
  }
}


/// <summary>
/// Note search: reads DATUM from NOTIZEN and matches only atNotiz entries.
/// </summary>
private void btnSuchenNotiz_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
  UnitFormMeinPaulNotizSelect.TFormMeinPaulNotizSelect F;
  FbCommand FbC;
  FirebirdSql.Data.FirebirdClient.FbDataReader FbR;
  int i;
  DevExpress.XtraScheduler.Appointment Appointment;
  UnitCommon.TAppointmentInfo Tmp;
  
  F = new UnitFormMeinPaulNotizSelect.TFormMeinPaulNotizSelect();
  try {
    F.fbCon = this.fbCon;
    if (F.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
      FbC = new FirebirdSql.Data.FirebirdClient.FbCommand();
      FbC.Connection = this.fbCon;
      FbC.CommandText = "SELECT DATUM FROM NOTIZEN WHERE ID = @ID";
      FbC.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = F.SelectedNotizID;
      FbR = FbC.ExecuteReader();
      if (FbR.Read()) {
        this.sched.GoToDate(FbR.GetDateTime(0));
        for (i = 0; i <= this.stor.Appointments.Count-1; i++) {
          Appointment = this.stor.Appointments[i];
          if (Appointment.Tag is UnitCommon.TAppointmentInfo) {
            Tmp = (UnitCommon.TAppointmentInfo) Appointment.Tag;
            if ((Tmp.at == UnitCommon.TAppointmentType.atNotiz) && (Tmp.iID == F.SelectedNotizID)) {
              this.sched.SelectedAppointments.Clear();
              this.sched.SelectedAppointments.Add(Appointment);
              break;
            }
          }
        }
      }
      FbR.Close();
    }
  } finally {
    TObjectHelper.Free(F);
  }
}


/// <summary>
/// Appointment search: the date comes from the BEGINN column of TERMINE rather than DATUM, and only
/// atTermin entries match.
/// </summary>
private void btnSuchenTermin_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
  UnitFormMeinPaulTerminSelect.TFormMeinPaulTerminSelect F;
  FbCommand FbC;
  FirebirdSql.Data.FirebirdClient.FbDataReader FbR;
  int i;
  DevExpress.XtraScheduler.Appointment Appointment;
  UnitCommon.TAppointmentInfo Tmp;
  
  F = new UnitFormMeinPaulTerminSelect.TFormMeinPaulTerminSelect();
  try {
    F.fbCon = this.fbCon;
    if (F.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
      FbC = new FirebirdSql.Data.FirebirdClient.FbCommand();
      FbC.Connection = this.fbCon;
      FbC.CommandText = "SELECT BEGINN FROM TERMINE WHERE ID = @ID";
      FbC.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = F.SelectedTerminID;
      FbR = FbC.ExecuteReader();
      if (FbR.Read()) {
        this.sched.GoToDate(FbR.GetDateTime(0));
        for (i = 0; i <= this.stor.Appointments.Count-1; i++) {
          Appointment = this.stor.Appointments[i];
          if (Appointment.Tag is UnitCommon.TAppointmentInfo) {
            Tmp = (UnitCommon.TAppointmentInfo) Appointment.Tag;
            if ((Tmp.at == UnitCommon.TAppointmentType.atTermin) && (Tmp.iID == F.SelectedTerminID)) {
              this.sched.SelectedAppointments.Clear();
              this.sched.SelectedAppointments.Add(Appointment);
              break;
            }
          }
        }
      }
      FbR.Close();
    }
  } finally {
    TObjectHelper.Free(F);
  }
}


/// <summary>
/// The dialog is shown without an owner, and its result is ignored. RssFeedSchlagworte runs in
/// every case after the dialog is released, so keyword changes made there are picked up.
/// </summary>
private void btnGSS_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
  UnitFormGssSelect.TFormGSSSelect F;
  
  F = new UnitFormGssSelect.TFormGSSSelect();
  try {
    F.fbCon = this.fbCon;
    F.ShowDialog();
  } finally {
    TObjectHelper.Free(F);
  }
  this.RssFeedSchlagworte();
}


/// <summary>
/// Moves the row of quick-action buttons to the top-left corner of the selected day. The day comes
/// from Delphi's DayOfTheWeek, which numbers Monday 1 through Sunday 7.
/// </summary>
private void sched_SelectionChanged(System.Object sender, System.EventArgs e) {
  Point aP;
  
  aP = this.GetUpperLeftCornor(Borland.Vcl.Units.DateUtils.DayOfTheWeek((Borland.Delphi.TDateTime) this.sched.SelectedInterval.Start));
  // LockWindowUpdate on the form suppresses repainting while six buttons move. The finally block
  // unlocks it with IntPtr.Zero, so an exception cannot leave the window frozen.
  UnitCommon.Units.UnitCommon.LockWindowUpdate(this.Handle);
  try {
    this.btnCalNeuTermin.Top = aP.Y;
    this.btnCalNeuTermin.Left = aP.X;
    this.btnCalNeuNotiz.Top = aP.Y;
    // Each button is placed right after the previous one, so the order of these assignments
    // matters. With aP = (100, 40) and 24-pixel buttons, the lefts are 100, 124, 148, 172, 196 and
    // 220.
    this.btnCalNeuNotiz.Left = this.btnCalNeuTermin.Left+this.btnCalNeuTermin.Width;
    this.btnCalNeuDatei.Top = aP.Y;
    this.btnCalNeuDatei.Left = this.btnCalNeuNotiz.Left+this.btnCalNeuNotiz.Width;
    this.btnCalNeuBuchung.Top = aP.Y;
    this.btnCalNeuBuchung.Left = this.btnCalNeuDatei.Left+this.btnCalNeuDatei.Width;
    this.btnCalNeuFormular.Top = aP.Y;
    this.btnCalNeuFormular.Left = this.btnCalNeuBuchung.Left+this.btnCalNeuBuchung.Width;
    this.btnCalRss.Top = aP.Y;
    this.btnCalRss.Left = this.btnCalNeuFormular.Left+this.btnCalNeuFormular.Width;
  } finally {UnitCommon.Units.UnitCommon.LockWindowUpdate(System.IntPtr.Zero);}
}


/// <summary>
/// These calendar buttons reuse the toolbar handlers and pass null for sender and event args, so
/// those handlers must not depend on either.
/// </summary>
private void btnCalNeu_Click(System.Object sender, System.EventArgs e) {
  this.btnNeu_ItemClick(null, null);
}

private void btnCalNeuNotiz_Click(System.Object sender, System.EventArgs e) {
  this.btnNeueNotiz_ItemClick(null, null);
}

private void btnCalNeuDatei_Click(System.Object sender, System.EventArgs e) {
  this.btnDatei_ItemClick(null, null);
}

private void btnCalNeuBuchung_Click(System.Object sender, System.EventArgs e) {
  this.btnBuchung_ItemClick(null, null);
}

private void btnCalNeuFormular_Click(System.Object sender, System.EventArgs e) {
  this.btnFormular_ItemClick(null, null);
}

/// <summary>
/// The day cells move when the scheduler resizes, so the button row is recomputed through the
/// selection handler.
/// </summary>
private void sched_Resize(System.Object sender, System.EventArgs e) {
  this.sched_SelectionChanged(this.sched, null);
}

/// <summary>
/// Opens the feed for the start of the selected interval, the same date the button row is placed
/// on.
/// </summary>
private void btnCalRss_Click(System.Object sender, System.EventArgs e) {
  this.OpenRssFeed(this.sched.SelectedInterval.Start);
}


/// <summary>
/// Only rewrites the caption and leaves Handled unset, so the scheduler still paints the header
/// itself with the new text. The format follows the current culture; under an English culture,
/// Monday 3 March shows as "Mon, 03. Mar.".
/// </summary>
private void sched_CustomDrawDayHeader(System.Object sender, DevExpress.XtraScheduler.CustomDrawObjectEventArgs e) {
  ((DevExpress.XtraScheduler.Drawing.DayHeader) e.ObjectInfo).Caption = ((DevExpress.XtraScheduler.Drawing.DayHeader) e.ObjectInfo).Interval.Start.ToString("ddd, dd. MMM.");
}


/// <summary>
/// The dialog edits a copy path: F_Filter is handed in and only written back on OK, followed by a
/// calendar reload so the filter applies.
/// </summary>
private void btnFilter_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
  UnitformMeinMibelioFilter.TFormMeinMibelioFilter F;
  
  F = new UnitformMeinMibelioFilter.TFormMeinMibelioFilter();
  try {
    F.Filter = this.F_Filter;
    if (F.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
      this.F_Filter = F.Filter;
      this.sched_VisibleIntervalChanged(this.sched, null);
    }
  } finally {TObjectHelper.Free(F);}
}


/// <summary>
/// ID 0 opens the folder editor for a new folder. The folder list reloads only on OK.
/// </summary>
private void btnMappeNeu_Click(System.Object sender, System.EventArgs e) {
  UnitFormMeinMibelioMappeEdit.TFormMeinMibelioMappeEdit F;
  
  F = new UnitFormMeinMibelioMappeEdit.TFormMeinMibelioMappeEdit(this.fbCon);
  try {
    F.ID = 0;
    if (F.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
      LoadMappen();
    }
  } finally {TObjectHelper.Free(F);}
}


/// <summary>
/// The folder ID is stored in the Tag of the selected link's item and converted with ConvertInt.
/// Without a selected link nothing happens.
/// </summary>
private void btnMappeBearbeiten_Click(System.Object sender, System.EventArgs e) {
  UnitFormMeinMibelioMappeEdit.TFormMeinMibelioMappeEdit F;
  int ID;
  
  if (this.nbMappen.SelectedLink != null) {
    ID = UnitCommon.Units.UnitCommon.ConvertInt(((DevExpress.XtraNavBar.NavElement) this.nbMappen.SelectedLink.Item).Tag);
    F = new UnitFormMeinMibelioMappeEdit.TFormMeinMibelioMappeEdit(this.fbCon);
    try {
      F.ID = ID;
      if (F.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
        LoadMappen();
      }
    } finally {TObjectHelper.Free(F);}
  }
}


/// <summary>
/// Deletes the selected folder only after the user confirms with Yes, then reloads the list so the
/// removed link disappears.
/// </summary>
private void btnMappeLoeschen_Click(System.Object sender, System.EventArgs e) {
  int ID;
  
  if (this.nbMappen.SelectedLink != null) {
    ID = UnitCommon.Units.UnitCommon.ConvertInt(((DevExpress.XtraNavBar.NavElement) this.nbMappen.SelectedLink.Item).Tag);
    if (MessageBox.Show(this, "Möchten Sie diese Mappe wirklich löschen?", "Löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
      F_pc.MappeDelete(ID);
      LoadMappen();
    }
  }
}


/// <summary>
/// Acts on the link last under the mouse, tracked by MouseMove, not on the current selection. A
/// double-click on empty space therefore does nothing. That link is selected first because the edit
/// handler reads SelectedLink.
/// </summary>
private void nbMappen_DoubleClick(System.Object sender, System.EventArgs e) {
  if (this.F_MappeLastLink != null) {
    this.nbMappen.SelectedLink = this.F_MappeLastLink;
    btnMappeBearbeiten_Click(this.btnMappeBearbeiten, null);
  }
}


/// <summary>
/// Keeps F_MappeLastLink in step with the pointer: the link under the cursor, or null when the
/// cursor is off any link.
/// </summary>
private void nbMappen_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
  DevExpress.XtraNavBar.NavBarHitInfo info;
  
  info = ((DevExpress.XtraNavBar.NavBarControl) sender).CalcHitInfo(new Point(e.X, e.Y));
  try {
    if (info.InLink) {
      this.F_MappeLastLink = info.Link;
    } else {
      this.F_MappeLastLink = null;
    }
  } finally {TObjectHelper.Free(info);}
}


/// <summary>
/// Clears the tracked link so a later double-click cannot act on a stale link once the pointer has
/// left the bar.
/// </summary>
private void nbMappen_MouseLeave(System.Object sender, System.EventArgs e) {
  this.F_MappeLastLink = null;
}


/// <summary>
/// Accepts only scheduler drags of files, notes or appointments. Other entry types set the effect
/// to None. A drag whose appointment Tag is not a TAppointmentInfo leaves the effect unchanged.
/// </summary>
private void nbMappen_DragOver(System.Object sender, System.Windows.Forms.DragEventArgs e) {
  DevExpress.XtraScheduler.Drawing.SchedulerDragData DragData;
  DevExpress.XtraScheduler.Appointment Appointment;
  UnitCommon.TAppointmentInfo Tmp;
  
  if (e.Data.GetDataPresent(typeof(DevExpress.XtraScheduler.Drawing.SchedulerDragData))) {
    DragData = (DevExpress.XtraScheduler.Drawing.SchedulerDragData) e.Data.GetData(typeof(DevExpress.XtraScheduler.Drawing.SchedulerDragData));
    Appointment = DragData.AppointmentHitInfo.Appointment;
    if (Appointment.Tag is UnitCommon.TAppointmentInfo) {
      Tmp = (UnitCommon.TAppointmentInfo) Appointment.Tag;
      if ((Tmp.at == UnitCommon.TAppointmentType.atDatei) || (Tmp.at == UnitCommon.TAppointmentType.atNotiz) || (Tmp.at == UnitCommon.TAppointmentType.atTermin)) e.Effect = DragDropEffects.All; else e.Effect = DragDropEffects.None;
    }
  }
}


/// <summary>
/// Adds a dragged calendar entry to the folder it is dropped on and reports the outcome in a
/// message box.
/// </summary>
private void nbMappen_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e) {
  DevExpress.XtraNavBar.NavBarHitInfo info;
  DevExpress.XtraScheduler.Appointment Appointment;
  int MappeID;
  DevExpress.XtraScheduler.Drawing.SchedulerDragData DragData;
  UnitCommon.TAppointmentInfo Tmp;
  Point Pnt;
  Point Pnt2;
  
  Pnt2 = new Point(e.X, e.Y);
  Tmp = default(UnitCommon.TAppointmentInfo);
  DragData = null;
  // Drag coordinates are in screen space, so they are converted to the bar's client space before
  // hit testing. A drop that lands on no link is ignored.
  Pnt = this.nbMappen.PointToClient(Pnt2);
  info = this.nbMappen.CalcHitInfo(Pnt);
  if (info.Link == null) return;
  MappeID = UnitCommon.Units.UnitCommon.ConvertInt(((DevExpress.XtraNavBar.NavElement) info.Link.Item).Tag);
  if (e.Data.GetDataPresent(typeof(DevExpress.XtraScheduler.Drawing.SchedulerDragData))) {
    DragData = (DevExpress.XtraScheduler.Drawing.SchedulerDragData) e.Data.GetData(typeof(DevExpress.XtraScheduler.Drawing.SchedulerDragData));
    Appointment = DragData.AppointmentHitInfo.Appointment;
    if (Appointment.Tag is UnitCommon.TAppointmentInfo) {
      Tmp = (UnitCommon.TAppointmentInfo) Appointment.Tag;
      // A false result from the F_pc call is reported as the entry already being in the folder.
      // Entry types other than these three are ignored without a message.
      switch (Tmp.at) {
        case UnitCommon.TAppointmentType.atTermin:
          if (this.F_pc.TerminToMappe(Tmp.iID, MappeID)) {
            MessageBox.Show(this, "Der Termin wurde der Mappe hinzugefügt", "Mappe", MessageBoxButtons.OK, MessageBoxIcon.Information);
          } else {
            MessageBox.Show(this, "Der Termin ist bereits in der Mappe", "Mappe", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          }
          break;
        case UnitCommon.TAppointmentType.atNotiz:
          if (this.F_pc.NotizToMappe(Tmp.iID, MappeID)) {
            MessageBox.Show(this, "Die Notiz wurde der Mappe hinzugefügt", "Mappe", MessageBoxButtons.OK, MessageBoxIcon.Information);
          } else {
            MessageBox.Show(this, "Die Notiz ist bereits in der Mappe", "Mappe", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          }
          break;
        case UnitCommon.TAppointmentType.atDatei:
          if (this.F_pc.DateiToMappe(Tmp.iID, MappeID)) {
            MessageBox.Show(this, "Die Datei wurde der Mappe hinzugefügt", "Mappe", MessageBoxButtons.OK, MessageBoxIcon.Information);
          } else {
            MessageBox.Show(this, "Die Datei ist bereits in der Mappe", "Mappe", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          }
          break;
      }
    }
  }
}

/// <summary>
/// Releases designer-created components only on an explicit dispose, then lets the base form clean
/// up.
/// </summary>
protected override void Dispose(bool Disposing) {
  if (Disposing && (components != null)) {
    this.components.Dispose();
  }
  base.Dispose(Disposing);
}

/// <summary>
/// Opens the URL stored in an RSS link's tRssData tag in the default browser. Only absolute http or
/// https URLs are started; anything else is silently skipped.
/// </summary>
protected void NavBarLinkEventHandler(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
  string Url;
  DevExpress.XtraNavBar.NavBarItem Link;
  System.Uri Target;
  
  if (sender is DevExpress.XtraNavBar.NavBarItem) {
    Link = (DevExpress.XtraNavBar.NavBarItem) sender;
    try {
      if (Link.Tag is TFormMeinPaul.tRssData) {
        Url = ((TFormMeinPaul.tRssData) Link.Tag).Url;
        if (System.Uri.TryCreate(Url, System.UriKind.Absolute, out Target) && ((Target.Scheme == System.Uri.UriSchemeHttp) || (Target.Scheme == System.Uri.UriSchemeHttps))) {
          System.Diagnostics.Process.Start(Target.AbsoluteUri);
        }
      }
    } catch (System.Exception E) {
      MessageBox.Show(this, "Die Homepage konnte nicht geöffnet werden!\r\n" + E.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }
  }
}
  }
}
