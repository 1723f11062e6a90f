/*
 * A WinForms user control that hosts one bar of record buttons (Neu, Bearbeiten, Löschen),
 * navigation buttons (Erster, Vorheriger, Nächster, Letzter), a print sub-menu and Beenden. Each
 * button click is turned into its own event, with the toolbar itself as the sender. The
 * constructor runs InitializeComponent, which builds the bar manager and its items and wires every
 * ItemClick to a private handler. Each handler forwards the click to the delegate field behind the
 * matching public event. The Show properties store a flag and switch item visibility through the
 * SetShow methods. When the control's Enabled value changes, it is copied onto the main buttons.
 */
namespace UnitucToolbar
{
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Runtime.CompilerServices;
using Borland.Delphi;


//Delphi declarations


/// <summary>
///  Class TucToolbar
/// </summary>
[TUnitNameAttribute("UnitucToolbar")]
public class TucToolbar
 : System.Windows.Forms.UserControl
{
  /// <summary>
  /// bmMain and ilBar are created with this container, so disposing the container releases them as
  /// well.
  /// </summary>
  private System.ComponentModel.IContainer components;
  /// <summary>
  /// Owns bMain, the dock controls and every item. Because Form is this control, the bar docks
  /// inside it. Because Images is ilBar, each ImageIndex refers to ilBar.
  /// </summary>
  private DevExpress.XtraBars.BarManager bmMain;
  /// <summary>
  /// The four dock controls are registered both with bmMain and in Controls. bMain docks Top, so it
  /// is drawn in barDockControlTop.
  /// </summary>
  private DevExpress.XtraBars.BarDockControl barDockControlTop;
  private DevExpress.XtraBars.BarDockControl barDockControlBottom;
  private DevExpress.XtraBars.BarDockControl barDockControlLeft;
  private DevExpress.XtraBars.BarDockControl barDockControlRight;
  /// <summary>
  /// Each of the eight plain buttons has an Id equal to its ImageIndex, from 0 to 7, and a private
  /// ItemClick handler.
  /// </summary>
  private DevExpress.XtraBars.BarButtonItem btnNeu;
  private DevExpress.XtraBars.BarButtonItem btnBearbeiten;
  private DevExpress.XtraBars.BarButtonItem btnLoeschen;
  /// <summary>
  /// Holds 24 by 24 images in which Fuchsia pixels are drawn transparent. It is disposed through
  /// components.
  /// </summary>
  private System.Windows.Forms.ImageList ilBar;
  private DevExpress.XtraBars.BarButtonItem btnErster;
  private DevExpress.XtraBars.BarButtonItem btnVorheriger;
  private DevExpress.XtraBars.BarButtonItem btnNaechster;
  private DevExpress.XtraBars.BarButtonItem btnLetzter;
  private DevExpress.XtraBars.BarButtonItem btnBeenden;
  /// <summary>
  /// Sub-menu holding btnVorschau, then btnDrucken. It has no ItemClick handler of its own, so
  /// opening it raises no event.
  /// </summary>
  private DevExpress.XtraBars.BarSubItem bsiDrucken;
  private DevExpress.XtraBars.BarButtonItem btnDrucken;
  private DevExpress.XtraBars.BarButtonItem btnVorschau;

  //Internals
  internal TClickEvent FNeuClick;
  /// <summary>
  /// Each delegate field is null while nothing is subscribed. Being internal, these fields can also
  /// be read or replaced from elsewhere in the assembly without going through the synchronized
  /// accessors.
  /// </summary>
  internal TClickEvent FBearbeitenClick;
  internal TClickEvent FLoeschenClick;
  internal TClickEvent FErsterClick;
  internal TClickEvent FVorherigerClick;
  internal TClickEvent FNaechsterClick;
  internal TClickEvent FLetzterClick;
  internal TClickEvent FBeendenClick;
  internal TClickEvent FDruckenClick;
  internal TClickEvent FVorschauClick;
  /// <summary>
  /// The flags start false. InitializeComponent sets no Visibility on the eight buttons, so for
  /// them the flag says nothing about the screen until the matching Show property has been set
  /// once.
  /// </summary>
  internal bool FShowNeu;
  internal bool FShowBearbeiten;
  internal bool FShowLoeschen;
  internal bool FShowErster;
  internal bool FShowVorheriger;
  internal bool FShowNaechster;
  internal bool FShowLetzter;
  internal bool FShowBeenden;
  /// <summary>
  /// There is no flag for Vorschau or the Drucken entry. Both are governed by FShowDrucken through
  /// their parent sub-menu.
  /// </summary>
  internal bool FShowDrucken;
    #region Event NeuClicked
  /// <summary>
  /// Add and remove are synchronized on the toolbar instance. Removing the last handler sets
  /// FNeuClick back to null, which is why each click handler checks for null before raising. The
  /// other events below follow the same pattern.
  /// </summary>
  public event TClickEvent NeuClicked {
    // Delegate.Combine with a null FNeuClick returns value itself, so the first subscriber needs
    // no special case. Synchronized on an instance accessor locks the toolbar object.
    [MethodImpl(MethodImplOptions.Synchronized)]
    add { FNeuClick = (TClickEvent)System.Delegate.Combine(FNeuClick, value); }
    // Removing a handler that was never added leaves the invocation list unchanged.
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove { FNeuClick = (TClickEvent)System.Delegate.Remove(FNeuClick, value); }
  }
    #endregion
    #region Event BearbeitenClicked
  public event TClickEvent BearbeitenClicked {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add { FBearbeitenClick = (TClickEvent)System.Delegate.Combine(FBearbeitenClick, value); }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove { FBearbeitenClick = (TClickEvent)System.Delegate.Remove(FBearbeitenClick, value); }
  }
    #endregion
    #region Event LoeschenClicked
  public event TClickEvent LoeschenClicked {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add { FLoeschenClick = (TClickEvent)System.Delegate.Combine(FLoeschenClick, value); }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove { FLoeschenClick = (TClickEvent)System.Delegate.Remove(FLoeschenClick, value); }
  }
    #endregion
    #region Event ErsterClicked
  public event TClickEvent ErsterClicked {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add { FErsterClick = (TClickEvent)System.Delegate.Combine(FErsterClick, value); }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove { FErsterClick = (TClickEvent)System.Delegate.Remove(FErsterClick, value); }
  }
    #endregion
    #region Event VorherigerClicked
  public event TClickEvent VorherigerClicked {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add { FVorherigerClick = (TClickEvent)System.Delegate.Combine(FVorherigerClick, value); }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove { FVorherigerClick = (TClickEvent)System.Delegate.Remove(FVorherigerClick, value); }
  }
    #endregion
    #region Event NaechsterClicked
  public event TClickEvent NaechsterClicked {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add { FNaechsterClick = (TClickEvent)System.Delegate.Combine(FNaechsterClick, value); }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove { FNaechsterClick = (TClickEvent)System.Delegate.Remove(FNaechsterClick, value); }
  }
    #endregion
    #region Event LetzterClicked
  public event TClickEvent LetzterClicked {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add { FLetzterClick = (TClickEvent)System.Delegate.Combine(FLetzterClick, value); }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove { FLetzterClick = (TClickEvent)System.Delegate.Remove(FLetzterClick, value); }
  }
    #endregion
    #region Event BeendenClicked
  public event TClickEvent BeendenClicked {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add { FBeendenClick = (TClickEvent)System.Delegate.Combine(FBeendenClick, value); }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove { FBeendenClick = (TClickEvent)System.Delegate.Remove(FBeendenClick, value); }
  }
    #endregion
    #region Event DruckenClicked
  /// <summary>
  /// Raised only by the Drucken entry inside the print sub-menu, never by opening bsiDrucken
  /// itself.
  /// </summary>
  public event TClickEvent DruckenClicked {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add { FDruckenClick = (TClickEvent)System.Delegate.Combine(FDruckenClick, value); }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove { FDruckenClick = (TClickEvent)System.Delegate.Remove(FDruckenClick, value); }
  }
    #endregion
    #region Event VorschauClicked
  /// <summary>
  /// Raised by the Seitenvorschau entry. This entry has no Show property; it is visible only when
  /// ShowDrucken is true.
  /// </summary>
  public event TClickEvent VorschauClicked {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add { FVorschauClick = (TClickEvent)System.Delegate.Combine(FVorschauClick, value); }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove { FVorschauClick = (TClickEvent)System.Delegate.Remove(FVorschauClick, value); }
  }
    #endregion
    #region Property ShowNeu
  /// <summary>
  /// The setter goes through SetShowNeu so that the button's visibility follows the flag. Writing
  /// FShowNeu directly changes nothing on the bar.
  /// </summary>
  [BrowsableAttribute(true)]
  public bool ShowNeu
  {
    get { return FShowNeu; }
    set { SetShowNeu(value); }
  }
    #endregion
    #region Property ShowBearbeiten
  [BrowsableAttribute(true)]
  public bool ShowBearbeiten
  {
    get { return FShowBearbeiten; }
    set { SetShowBearbeiten(value); }
  }
    #endregion
    #region Property ShowLoeschen
  [BrowsableAttribute(true)]
  public bool ShowLoeschen
  {
    get { return FShowLoeschen; }
    set { SetShowLoeschen(value); }
  }
    #endregion
    #region Property ShowErster
  /// <summary>
  /// Hiding all four navigation buttons keeps their links in bMain. The group separator set before
  /// Erster therefore remains tied to a hidden link.
  /// </summary>
  [BrowsableAttribute(true)]
  public bool ShowErster
  {
    get { return FShowErster; }
    set { SetShowErster(value); }
  }
    #endregion
    #region Property ShowVorheriger
  [BrowsableAttribute(true)]
  public bool ShowVorheriger
  {
    get { return FShowVorheriger; }
    set { SetShowVorheriger(value); }
  }
    #endregion
    #region Property ShowNaechster
  [BrowsableAttribute(true)]
  public bool ShowNaechster
  {
    get { return FShowNaechster; }
    set { SetShowNaechster(value); }
  }
    #endregion
    #region Property ShowLetzter
  [BrowsableAttribute(true)]
  public bool ShowLetzter
  {
    get { return FShowLetzter; }
    set { SetShowLetzter(value); }
  }
    #endregion
    #region Property ShowBeenden
  [BrowsableAttribute(true)]
  public bool ShowBeenden
  {
    get { return FShowBeenden; }
    set { SetShowBeenden(value); }
  }
    #endregion
    #region Property ShowDrucken
  /// <summary>
  /// This shows or hides the whole print sub-menu, Seitenvorschau and Drucken together, not a
  /// single button.
  /// </summary>
  [BrowsableAttribute(true)]
  public bool ShowDrucken
  {
    get { return FShowDrucken; }
    set { SetShowDrucken(value); }
  }
    #endregion


/// <summary>
/// Item Ids 0 to 10 are all taken and MaxItemId is 11, one above the highest. A new item needs Id
/// 11 and a higher MaxItemId. ImageIndex 0 to 7 select images from ilBar in the order of its image
/// stream. The print menu and its two entries instead load their own Glyph from the resources. In a
/// LinkPersistInfo, the true flag starts a new group, so a separator appears before Erster and
/// before Beenden. The print sub-menu starts as OnlyInCustomizing, which matches FShowDrucken's
/// default of false. It therefore stays off the bar until ShowDrucken is set to true.
/// </summary>
private void InitializeComponent()
{
  this.components = new System.ComponentModel.Container();
  System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TucToolbar));
  this.bmMain = new DevExpress.XtraBars.BarManager(this.components);
  this.bMain = new DevExpress.XtraBars.Bar();
  this.btnNeu = new DevExpress.XtraBars.BarButtonItem();
  this.btnBearbeiten = new DevExpress.XtraBars.BarButtonItem();
  this.btnLoeschen = new DevExpress.XtraBars.BarButtonItem();
  this.btnErster = new DevExpress.XtraBars.BarButtonItem();
  this.btnVorheriger = new DevExpress.XtraBars.BarButtonItem();
  this.btnNaechster = new DevExpress.XtraBars.BarButtonItem();
  this.btnLetzter = new DevExpress.XtraBars.BarButtonItem();
  this.bsiDrucken = new DevExpress.XtraBars.BarSubItem();
  this.btnVorschau = new DevExpress.XtraBars.BarButtonItem();
  this.btnDrucken = new DevExpress.XtraBars.BarButtonItem();
  this.btnBeenden = new DevExpress.XtraBars.BarButtonItem();
  this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
  this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
  this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
  this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
  this.ilBar = new System.Windows.Forms.ImageList(this.components);
  ((System.ComponentModel.ISupportInitialize)(this.bmMain)).BeginInit();
  this.SuspendLayout();
  // 
  // bmMain
  // 
  this.bmMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
              this.bMain});
  this.bmMain.DockControls.Add(this.barDockControlTop);
  this.bmMain.DockControls.Add(this.barDockControlBottom);
  this.bmMain.DockControls.Add(this.barDockControlLeft);
  this.bmMain.DockControls.Add(this.barDockControlRight);
  this.bmMain.Form = this;
  this.bmMain.Images = this.ilBar;
  this.bmMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
              this.btnNeu,
              this.btnBearbeiten,
              this.btnLoeschen,
              this.btnErster,
              this.btnVorheriger,
              this.btnNaechster,
              this.btnLetzter,
              this.btnBeenden,
              this.bsiDrucken,
              this.btnDrucken,
              this.btnVorschau});
  this.bmMain.MainMenu = this.bMain;
  this.bmMain.MaxItemId = 11;
  // 
  // bMain
  // 
  this.bMain.BarName = "Custom 3";
  this.bMain.DockCol = 0;
  this.bMain.DockRow = 0;
  this.bMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
  this.bMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
              new DevExpress.XtraBars.LinkPersistInfo(this.btnNeu),
              new DevExpress.XtraBars.LinkPersistInfo(this.btnBearbeiten),
              new DevExpress.XtraBars.LinkPersistInfo(this.btnLoeschen),
              new DevExpress.XtraBars.LinkPersistInfo(this.btnErster, true),
              new DevExpress.XtraBars.LinkPersistInfo(this.btnVorheriger),
              new DevExpress.XtraBars.LinkPersistInfo(this.btnNaechster),
              new DevExpress.XtraBars.LinkPersistInfo(this.btnLetzter),
              new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bsiDrucken, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
              new DevExpress.XtraBars.LinkPersistInfo(this.btnBeenden, true)});
  this.bMain.OptionsBar.AllowQuickCustomization = false;
  this.bMain.OptionsBar.DrawDragBorder = false;
  this.bMain.OptionsBar.MultiLine = true;
  this.bMain.OptionsBar.UseWholeRow = true;
  this.bMain.Text = "Custom 3";
  // 
  // btnNeu
  // 
  this.btnNeu.Caption = "Neu";
  this.btnNeu.Id = 0;
  this.btnNeu.ImageIndex = 0;
  this.btnNeu.Name = "btnNeu";
  this.btnNeu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNeu_ItemClick);
  // 
  // btnBearbeiten
  // 
  this.btnBearbeiten.Caption = "Bearbeiten";
  this.btnBearbeiten.Id = 1;
  this.btnBearbeiten.ImageIndex = 1;
  this.btnBearbeiten.Name = "btnBearbeiten";
  this.btnBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBearbeiten_ItemClick);
  // 
  // btnLoeschen
  // 
  this.btnLoeschen.Caption = "Löschen";
  this.btnLoeschen.Id = 2;
  this.btnLoeschen.ImageIndex = 2;
  this.btnLoeschen.Name = "btnLoeschen";
  this.btnLoeschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLoeschen_ItemClick);
  // 
  // btnErster
  // 
  this.btnErster.Caption = "Erster";
  this.btnErster.Id = 3;
  this.btnErster.ImageIndex = 3;
  this.btnErster.Name = "btnErster";
  this.btnErster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnErster_ItemClick);
  // 
  // btnVorheriger
  // 
  this.btnVorheriger.Caption = "Vorheriger";
  this.btnVorheriger.Id = 4;
  this.btnVorheriger.ImageIndex = 4;
  this.btnVorheriger.Name = "btnVorheriger";
  this.btnVorheriger.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVorheriger_ItemClick);
  // 
  // btnNaechster
  // 
  this.btnNaechster.Caption = "Nächster";
  this.btnNaechster.Id = 5;
  this.btnNaechster.ImageIndex = 5;
  this.btnNaechster.Name = "btnNaechster";
  this.btnNaechster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNaechster_ItemClick);
  // 
  // btnLetzter
  // 
  this.btnLetzter.Caption = "Letzter";
  this.btnLetzter.Id = 6;
  this.btnLetzter.ImageIndex = 6;
  this.btnLetzter.Name = "btnLetzter";
  this.btnLetzter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLetzter_ItemClick);
  // 
  // bsiDrucken
  // 
  this.bsiDrucken.Glyph = ((System.Drawing.Image)(resources.GetObject("bsiDrucken.Glyph")));
  this.bsiDrucken.Id = 8;
  this.bsiDrucken.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
              new DevExpress.XtraBars.LinkPersistInfo(this.btnVorschau),
              new DevExpress.XtraBars.LinkPersistInfo(this.btnDrucken)});
  this.bsiDrucken.Name = "bsiDrucken";
  this.bsiDrucken.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
  // 
  // btnVorschau
  // 
  this.btnVorschau.Caption = "Seitenvorschau";
  this.btnVorschau.Glyph = ((System.Drawing.Image)(resources.GetObject("btnVorschau.Glyph")));
  this.btnVorschau.Id = 10;
  this.btnVorschau.Name = "btnVorschau";
  this.btnVorschau.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVorschau_ItemClick);
  // 
  // btnDrucken
  // 
  this.btnDrucken.Caption = "Drucken";
  this.btnDrucken.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDrucken.Glyph")));
  this.btnDrucken.Id = 9;
  this.btnDrucken.Name = "btnDrucken";
  this.btnDrucken.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDrucken_ItemClick);
  // 
  // btnBeenden
  // 
  this.btnBeenden.Caption = "Beenden";
  this.btnBeenden.Id = 7;
  this.btnBeenden.ImageIndex = 7;
  this.btnBeenden.Name = "btnBeenden";
  this.btnBeenden.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBeenden_ItemClick);
  // 
  // ilBar
  // 
  this.ilBar.ImageSize = new System.Drawing.Size(24, 24);
  this.ilBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBar.ImageStream")));
  this.ilBar.TransparentColor = System.Drawing.Color.Fuchsia;
  // 
  // TucToolbar
  // 
  this.EnabledChanged += new System.EventHandler(this.ucToolbar_EnabledChanged);
  this.Controls.Add(this.barDockControlLeft);
  this.Controls.Add(this.barDockControlRight);
  this.Controls.Add(this.barDockControlBottom);
  this.Controls.Add(this.barDockControlTop);
  this.Name = "TucToolbar";
  this.Size = new System.Drawing.Size(464, 35);
  ((System.ComponentModel.ISupportInitialize)(this.bmMain)).EndInit();
  this.ResumeLayout(false);

}

/// <summary>
/// The event passes the toolbar itself as Sender rather than the bar item. Every button therefore
/// reports the same sender, and only the choice of event tells the host which button was pressed.
/// </summary>
private void btnNeu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
  if (FNeuClick != null)
    FNeuClick(this);
}

/// <summary>
/// Only the toolbar is passed on. The ItemClickEventArgs, including which link was clicked, reaches
/// no subscriber.
/// </summary>
private void btnBearbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
  if (FBearbeitenClick != null)
    FBearbeitenClick(this);
}

private void btnLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
  if (FLoeschenClick != null)
    FLoeschenClick(this);
}

/// <summary>
/// The toolbar keeps no record position. The navigation handlers only report the request, and the
/// subscriber decides what first, previous, next or last means.
/// </summary>
private void btnErster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
  if (FErsterClick != null)
    FErsterClick(this);
}

private void btnVorheriger_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
  if (FVorherigerClick != null)
    FVorherigerClick(this);
}

private void btnNaechster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
  if (FNaechsterClick != null)
    FNaechsterClick(this);
}

private void btnLetzter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
  if (FLetzterClick != null)
    FLetzterClick(this);
}

/// <summary>
/// Nothing is closed here. The toolbar only raises BeendenClicked and leaves the reaction to the
/// host.
/// </summary>
private void btnBeenden_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
  if (FBeendenClick != null)
    FBeendenClick(this);
}

/// <summary>
/// The control's Enabled value is copied onto each of the eight buttons listed, so they grey out
/// and come back together.
/// </summary>
private void ucToolbar_EnabledChanged(object sender, System.EventArgs e) {
  // Enabled is the control's own property. bsiDrucken, btnDrucken and btnVorschau are not set
  // here, so they keep whatever Enabled value they had.
  btnNeu.Enabled = Enabled;
  btnBearbeiten.Enabled = Enabled;
  btnLoeschen.Enabled = Enabled;
  btnErster.Enabled = Enabled;
  btnVorheriger.Enabled = Enabled;
  btnNaechster.Enabled = Enabled;
  btnLetzter.Enabled = Enabled;
  btnBeenden.Enabled = Enabled;
}

/// <summary>
/// Wired to btnDrucken, Id 9, one of the two entries inside bsiDrucken.
/// </summary>
private void btnDrucken_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
  if (FDruckenClick != null)
    FDruckenClick(this);
}

private void btnVorschau_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
  if (FVorschauClick != null)
    FVorschauClick(this);
}
  #region Dispose
/// <summary>
/// components is null only if InitializeComponent never ran. base.Dispose runs in either case so
/// the control releases its own resources.
/// </summary>
protected override void Dispose(bool Disposing)
{
  // When Disposing is false, the call comes from finalization, and the managed components are left
  // alone.
  if (Disposing) {
    if (components != null)
      components.Dispose();
  }
  base.Dispose(Disposing);
}
  #endregion
  #region Method SetShowNeu
/// <summary>
/// Hiding sets OnlyInCustomizing and keeps the link in bMain. The button keeps its slot and
/// reappears in the same position when shown again. The stored flag is what ShowNeu returns; only
/// this method changes what is on screen.
/// </summary>
internal void SetShowNeu(bool bNew)
{
  // The flag is stored before Visibility is set, and there is no check for an unchanged value. For
  // example, ShowNeu = false stores false and sets OnlyInCustomizing, and setting false again
  // repeats the same assignment.
  FShowNeu = bNew;
  if (!FShowNeu)
    btnNeu.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
  else
    btnNeu.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
}
  #endregion
  #region Method SetShowBearbeiten
internal void SetShowBearbeiten(bool bNew)
{
  FShowBearbeiten = bNew;
  if (!FShowBearbeiten)
    btnBearbeiten.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
  else
    btnBearbeiten.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
}
  #endregion
  #region Method SetShowLoeschen
internal void SetShowLoeschen(bool bNew)
{
  FShowLoeschen = bNew;
  if (!FShowLoeschen)
    btnLoeschen.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
  else
    btnLoeschen.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
}
  #endregion
  #region Method SetShowErster
internal void SetShowErster(bool bNew)
{
  FShowErster = bNew;
  if (!FShowErster)
    btnErster.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
  else
    btnErster.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
}
  #endregion
  #region Method SetShowVorheriger
/// <summary>
/// Same pattern as SetShowNeu, applied to btnVorheriger.
/// </summary>
internal void SetShowVorheriger(bool bNew)
{
  FShowVorheriger = bNew;
  if (!FShowVorheriger)
    btnVorheriger.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
  else
    btnVorheriger.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
}
  #endregion
  #region Method SetShowNaechster
internal void SetShowNaechster(bool bNew)
{
  FShowNaechster = bNew;
  if (!FShowNaechster)
    btnNaechster.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
  else
    btnNaechster.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
}
  #endregion
  #region Method SetShowLetzter
internal void SetShowLetzter(bool bNew)
{
  FShowLetzter = bNew;
  if (!FShowLetzter)
    btnLetzter.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
  else
    btnLetzter.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
}
  #endregion
  #region Method SetShowBeenden
internal void SetShowBeenden(bool bNew)
{
  FShowBeenden = bNew;
  if (!FShowBeenden)
    btnBeenden.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
  else
    btnBeenden.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
}
  #endregion
  #region Method SetShowDrucken
/// <summary>
/// The sub-menu is switched as a unit. btnVorschau and btnDrucken keep their own visibility, and
/// they show only while bsiDrucken is visible.
/// </summary>
internal void SetShowDrucken(bool bNew)
{
  // For example, ShowDrucken = true stores true and sets bsiDrucken to Always. The sub-menu then
  // appears before Beenden, drawn with caption and glyph as set in its link.
  FShowDrucken = bNew;
  if (!FShowDrucken)
    bsiDrucken.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
  else
    bsiDrucken.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
}
  #endregion

/// <summary>
/// Public, so a host can reach the bar directly. It is assigned in InitializeComponent, so it is
/// set once the constructor has finished.
/// </summary>
public DevExpress.XtraBars.Bar bMain;

/// <summary>
/// InitializeComponent must run before any Show setter or EnabledChanged handler, because those use
/// the button fields it creates.
/// </summary>
public TucToolbar() {
  InitializeComponent();
}

/// <summary>
/// This forces the static initializer of UnitucToolbar.Units.UnitucToolbar to run before the first
/// TucToolbar is used. RunClassConstructor does nothing if that initializer has already run.
/// </summary>
static TucToolbar() {
  // TypeHandle identifies the Units.UnitucToolbar type without creating an instance of it.
  System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitucToolbar.Units.UnitucToolbar).TypeHandle);
}



} //end

} //end namespace
