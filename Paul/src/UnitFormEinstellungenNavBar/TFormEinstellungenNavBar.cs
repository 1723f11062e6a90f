/*
 * Builds a dialog where the user picks entries from the bar `menu`, shown as a tree in `tvMenu`,
 * into the navigation bar group `nbgSchnellstart`, and orders them; the choice, the order and the
 * splitter width are kept in the application's INI file. On load, `LoadItems` walks
 * `menu.ItemLinks` recursively into the tree, re-adds entries flagged as selected, and then
 * reorders the group by their saved positions. Each tree node's `Tag` holds its `BarItemLink`,
 * which `AddItem` copies to the new `NavBarItem`, and `SaveItems` matches group items back to menu
 * links through that `Tag`. `menu` must be assigned before the form loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using static UnitPaulConst.Units.UnitPaulConst;

namespace UnitFormEinstellungenNavBar
{
  [TUnitName("UnitFormEinstellungenNavBar")]
  public class TFormEinstellungenNavBar : global::UnitFormStandard.TFormStandard
  {
    #region Designer Code
    private System.ComponentModel.IContainer components;

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormEinstellungenNavBar));
      this.tvMenu = new System.Windows.Forms.TreeView();
      this.ilTreeView = new System.Windows.Forms.ImageList(this.components);
      this.spltMain = new System.Windows.Forms.Splitter();
      this.pnlButtons = new System.Windows.Forms.Panel();
      this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
      this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
      this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
      this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
      this.pnlRechts = new System.Windows.Forms.Panel();
      this.nbMain = new DevExpress.XtraNavBar.NavBarControl();
      this.nbgSchnellstart = new DevExpress.XtraNavBar.NavBarGroup();
      this.Panel2 = new System.Windows.Forms.Panel();
      this.btnErster = new DevExpress.XtraEditors.SimpleButton();
      this.btnLetzter = new DevExpress.XtraEditors.SimpleButton();
      this.btnRunter = new DevExpress.XtraEditors.SimpleButton();
      this.btnHoch = new DevExpress.XtraEditors.SimpleButton();
      this.pnlButtons.SuspendLayout();
      this.pnlRechts.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nbMain)).BeginInit();
      this.Panel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // tvMenu
      // 
      this.tvMenu.Dock = System.Windows.Forms.DockStyle.Left;
      this.tvMenu.HideSelection = false;
      this.tvMenu.ImageList = this.ilTreeView;
      this.tvMenu.Location = new System.Drawing.Point(0, 0);
      this.tvMenu.Name = "tvMenu";
      this.tvMenu.Size = new System.Drawing.Size(208, 389);
      this.tvMenu.TabIndex = 0;
      this.tvMenu.DoubleClick += new System.EventHandler(this.tvMenu_DoubleClick);
      // 
      // ilTreeView
      // 
      this.ilTreeView.ImageSize = new System.Drawing.Size(16, 16);
      this.ilTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeView.ImageStream")));
      this.ilTreeView.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // spltMain
      // 
      this.spltMain.Location = new System.Drawing.Point(208, 0);
      this.spltMain.Name = "spltMain";
      this.spltMain.Size = new System.Drawing.Size(88, 389);
      this.spltMain.TabIndex = 1;
      this.spltMain.TabStop = false;
      this.spltMain.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.spltMain_SplitterMoved);
      // 
      // pnlButtons
      // 
      this.pnlButtons.Controls.Add(this.btnSpeichern);
      this.pnlButtons.Controls.Add(this.btnAbbrechen);
      this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlButtons.Location = new System.Drawing.Point(0, 389);
      this.pnlButtons.Name = "pnlButtons";
      this.pnlButtons.Size = new System.Drawing.Size(568, 40);
      this.pnlButtons.TabIndex = 2;
      // 
      // btnSpeichern
      // 
      this.btnSpeichern.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.btnSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("btnSpeichern.Image")));
      this.btnSpeichern.Location = new System.Drawing.Point(368, 3);
      this.btnSpeichern.Name = "btnSpeichern";
      this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
      this.btnSpeichern.TabIndex = 0;
      this.btnSpeichern.Text = "&Speichern";
      this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
      // 
      // btnAbbrechen
      // 
      this.btnAbbrechen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
      this.btnAbbrechen.Location = new System.Drawing.Point(472, 3);
      this.btnAbbrechen.Name = "btnAbbrechen";
      this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
      this.btnAbbrechen.TabIndex = 1;
      this.btnAbbrechen.Text = "&Abbrechen";
      this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
      // 
      // btnSelect
      // 
      this.btnSelect.Location = new System.Drawing.Point(216, 96);
      this.btnSelect.Name = "btnSelect";
      this.btnSelect.TabIndex = 6;
      this.btnSelect.Text = "Hinzufügen";
      this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
      // 
      // btnRemove
      // 
      this.btnRemove.Location = new System.Drawing.Point(216, 128);
      this.btnRemove.Name = "btnRemove";
      this.btnRemove.TabIndex = 7;
      this.btnRemove.Text = "Löschen";
      this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
      // 
      // pnlRechts
      // 
      this.pnlRechts.Controls.Add(this.nbMain);
      this.pnlRechts.Controls.Add(this.Panel2);
      this.pnlRechts.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlRechts.Location = new System.Drawing.Point(296, 0);
      this.pnlRechts.Name = "pnlRechts";
      this.pnlRechts.Size = new System.Drawing.Size(272, 389);
      this.pnlRechts.TabIndex = 8;
      // 
      // nbMain
      // 
      this.nbMain.ActiveGroup = this.nbgSchnellstart;
      this.nbMain.AllowSelectedLink = true;
      this.nbMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.nbMain.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbgSchnellstart});
      this.nbMain.Location = new System.Drawing.Point(0, 0);
      this.nbMain.Name = "nbMain";
      this.nbMain.Size = new System.Drawing.Size(224, 389);
      this.nbMain.TabIndex = 4;
      this.nbMain.Text = "NavBarControl1";
      this.nbMain.View = new DevExpress.XtraNavBar.ViewInfo.NavigationPaneViewInfoRegistrator();
      this.nbMain.DoubleClick += new System.EventHandler(this.nbMain_DoubleClick);
      // 
      // nbgSchnellstart
      // 
      this.nbgSchnellstart.Caption = "Mein Menü";
      this.nbgSchnellstart.Expanded = true;
      this.nbgSchnellstart.Name = "nbgSchnellstart";
      // 
      // Panel2
      // 
      this.Panel2.Controls.Add(this.btnErster);
      this.Panel2.Controls.Add(this.btnLetzter);
      this.Panel2.Controls.Add(this.btnRunter);
      this.Panel2.Controls.Add(this.btnHoch);
      this.Panel2.Dock = System.Windows.Forms.DockStyle.Right;
      this.Panel2.Location = new System.Drawing.Point(224, 0);
      this.Panel2.Name = "Panel2";
      this.Panel2.Size = new System.Drawing.Size(48, 389);
      this.Panel2.TabIndex = 5;
      // 
      // btnErster
      // 
      this.btnErster.Image = ((System.Drawing.Image)(resources.GetObject("btnErster.Image")));
      this.btnErster.Location = new System.Drawing.Point(8, 120);
      this.btnErster.Name = "btnErster";
      this.btnErster.Size = new System.Drawing.Size(32, 32);
      this.btnErster.TabIndex = 3;
      this.btnErster.Click += new System.EventHandler(this.btnErster_Click);
      // 
      // btnLetzter
      // 
      this.btnLetzter.Image = ((System.Drawing.Image)(resources.GetObject("btnLetzter.Image")));
      this.btnLetzter.Location = new System.Drawing.Point(8, 240);
      this.btnLetzter.Name = "btnLetzter";
      this.btnLetzter.Size = new System.Drawing.Size(32, 32);
      this.btnLetzter.TabIndex = 2;
      this.btnLetzter.Click += new System.EventHandler(this.btnLetzter_Click);
      // 
      // btnRunter
      // 
      this.btnRunter.Image = ((System.Drawing.Image)(resources.GetObject("btnRunter.Image")));
      this.btnRunter.Location = new System.Drawing.Point(8, 200);
      this.btnRunter.Name = "btnRunter";
      this.btnRunter.Size = new System.Drawing.Size(32, 32);
      this.btnRunter.TabIndex = 1;
      this.btnRunter.Click += new System.EventHandler(this.btnRunter_Click);
      // 
      // btnHoch
      // 
      this.btnHoch.Image = ((System.Drawing.Image)(resources.GetObject("btnHoch.Image")));
      this.btnHoch.Location = new System.Drawing.Point(8, 160);
      this.btnHoch.Name = "btnHoch";
      this.btnHoch.Size = new System.Drawing.Size(32, 32);
      this.btnHoch.TabIndex = 0;
      this.btnHoch.Click += new System.EventHandler(this.btnHoch_Click);
      // 
      // TFormEinstellungenNavBar
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(568, 429);
      this.Controls.Add(this.pnlRechts);
      this.Controls.Add(this.btnRemove);
      this.Controls.Add(this.btnSelect);
      this.Controls.Add(this.spltMain);
      this.Controls.Add(this.tvMenu);
      this.Controls.Add(this.pnlButtons);
      this.MinimumSize = new System.Drawing.Size(528, 344);
      this.Name = "TFormEinstellungenNavBar";
      this.Text = "Mein Menü anpassen";
      this.Load += new System.EventHandler(this.formSchnellstartSettings_Load);
      this.Closed += new System.EventHandler(this.FormEinstellungenNavBar_Closed);
      this.pnlButtons.ResumeLayout(false);
      this.pnlRechts.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.nbMain)).EndInit();
      this.Panel2.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    public TFormEinstellungenNavBar()
    {
      InitializeComponent();
    }

    // Aus Delphi geerbte Fenster-Ereignisse
    private void formSchnellstartSettings_Load(object sender, System.EventArgs e)
    {
      // Items are loaded before the splitter width is read, and the splitter handler runs last
      // with null arguments so that the add and remove buttons line up with the restored layout.
      LoadItems(menu.ItemLinks, null);
      TIniFile TempIni = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
      try
      {
        // The key is built from the form's `Name` and matches the one written in
        // `FormEinstellungenNavBar_Closed`; the current width is the default.
        this.tvMenu.Width = TempIni.ReadInteger(rsSectionForms + "_" + this.Name, "Splitter", this.tvMenu.Width);
      }
      finally
      {
        TempIni.Free();
      }
      spltMain_SplitterMoved(sender, null);
    }

    private void btnSelect_Click(object sender, System.EventArgs e)
    {
      AddItem(tvMenu.SelectedNode);
    }

    private void spltMain_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
    {
      // Keeps both buttons inside the splitter strip with a 10-pixel margin on each side; for
      // example, a splitter at `Left` 208 with `Width` 88 gives buttons at 218 with width 68.
      this.btnSelect.Left = this.spltMain.Left + 10;
      this.btnSelect.Width = this.spltMain.Width - 20;
      this.btnRemove.Left = this.btnSelect.Left;
      this.btnRemove.Width = this.btnSelect.Width;
    }

    private void btnAbbrechen_Click(object sender, System.EventArgs e)
    {
      this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }

    private void btnSpeichern_Click(object sender, System.EventArgs e)
    {
      SaveItems(menu.ItemLinks);
      // Setting `DialogResult` on a modally shown form closes it; the entries are written first so
      // the caller sees the saved state.
      this.DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    private void btnRemove_Click(object sender, System.EventArgs e)
    {
      // Removes the whole item from `nbMain.Items`, not only its link in the group.
      if (nbgSchnellstart.SelectedLink != null)
        nbMain.Items.Remove(nbgSchnellstart.SelectedLink.Item);
    }

    private void tvMenu_DoubleClick(object sender, System.EventArgs e)
    {
      btnSelect_Click(sender, null);
    }

    private void nbMain_DoubleClick(object sender, System.EventArgs e)
    {
      btnRemove_Click(sender, null);
    }

    private void btnHoch_Click(object sender, System.EventArgs e)
    {
      // The index check leaves the first entry where it is.
      if (nbgSchnellstart.SelectedLink != null)
        if (nbgSchnellstart.SelectedLinkIndex > 0)
        {
          nbgSchnellstart.ItemLinks.Move(nbgSchnellstart.SelectedLinkIndex, nbgSchnellstart.SelectedLinkIndex - 1);
          nbgSchnellstart.SelectedLinkIndex = nbgSchnellstart.SelectedLinkIndex - 1;
        }
    }

    private void btnRunter_Click(object sender, System.EventArgs e)
    {
      if (nbgSchnellstart.SelectedLink != null)
        if (nbgSchnellstart.SelectedLinkIndex < nbgSchnellstart.ItemLinks.Count - 1)
        {
          nbgSchnellstart.ItemLinks.Move(nbgSchnellstart.SelectedLinkIndex, nbgSchnellstart.SelectedLinkIndex + 1);
          nbgSchnellstart.SelectedLinkIndex = nbgSchnellstart.SelectedLinkIndex + 1;
        }

    }

    private void btnLetzter_Click(object sender, System.EventArgs e)
    {
      if (nbgSchnellstart.SelectedLink != null)
        if (nbgSchnellstart.SelectedLinkIndex < nbgSchnellstart.ItemLinks.Count - 1)
        {
          nbgSchnellstart.ItemLinks.Move(nbgSchnellstart.SelectedLinkIndex, nbgSchnellstart.ItemLinks.Count - 1);
          nbgSchnellstart.SelectedLinkIndex = nbgSchnellstart.ItemLinks.Count - 1;
        }
    }

    private void btnErster_Click(object sender, System.EventArgs e)
    {
      // There is no index check here; moving the first entry to index 0 leaves the order
      // unchanged.
      if (nbgSchnellstart.SelectedLink != null)
      {
        nbgSchnellstart.ItemLinks.Move(nbgSchnellstart.SelectedLinkIndex, 0);
        nbgSchnellstart.SelectedLinkIndex = 0;
      }
    }

    private void FormEinstellungenNavBar_Closed(object sender, System.EventArgs e)
    {
      TIniFile TempIni = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
      try
      {
        // Stores the tree width, which equals the splitter position because the tree is docked
        // left.
        TempIni.WriteInteger(rsSectionForms + "_" + this.Name, "Splitter", this.tvMenu.Width);
      }
      finally
      {
        TempIni.Free();
      }
    }

    protected override void Dispose(bool Disposing)
    {
      if (Disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(Disposing);
    }

    // Aus Delphi übernommene Deklarationen
    protected void LoadItems(BarItemLinkReadOnlyCollection b, TreeNode ParentNode)
    {
      BarItemLink bbi;
      TIniFile TempIni = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
      try
      {
        int i = 0;
        // The do-while runs `Count` times and is skipped entirely for an empty collection; the
        // same loop shape is used throughout the file.
        int iEndeLinks = b.Count - 1;
        if (iEndeLinks >= 0)
        {
          iEndeLinks++;
          do
          {
            bbi = b[i];
            // Only links whose item is always visible are shown, and hidden submenus are not
            // descended into.
            if (bbi.Item.Visibility == BarItemVisibility.Always)
            {
              string sT = SysUtils.StringReplace(bbi.Caption, "&", "", TReplaceFlags.rfReplaceAll);
              TreeNode n;
              if (ParentNode == null)
                n = tvMenu.Nodes.Add(sT);
              else
                n = ParentNode.Nodes.Add(sT);
              n.Tag = bbi;
              if (bbi.Glyph != null)
              {
                ilTreeView.Images.Add(bbi.Glyph);
                n.ImageIndex = ilTreeView.Images.Count - 1;
                n.SelectedImageIndex = n.ImageIndex;
              }
              // A selected submenu is added here as a single entry, because its children are
              // loaded only afterward, when the node has no child nodes yet.
              if (TempIni.ReadBool(rsSectionMenu, bbi.Item.Name + "_" + rsSMSelected, false))
                AddItem(n);

              if(bbi.Item is  BarSubItem)
              {
                BarSubItem bsiT = (BarSubItem)bbi.Item;
                LoadItems(bsiT.ItemLinks, n);
              }
            }
            i++;
          } while (i != iEndeLinks);
        }
        if (ParentNode == null)
        {
          NavBarItem nbi;
          int pos = 0;
          // Slots are indexed by saved position. For example, saved positions A→2 and B→0 give `t`
          // = [B, empty, A], and the second loop then moves B to index 0 and A to index 1.
          TPosEintrag[] t = new TPosEintrag[0];
          i = 0;
          int iEndeSchnellstart = nbgSchnellstart.ItemLinks.Count - 1;
          if (iEndeSchnellstart >= 0)
          {
            iEndeSchnellstart++;
            do
            {
              nbi = nbMain.Items[i];
              bbi = (BarItemLink)nbi.Tag;
              // An entry without a saved position falls back to its current index `i`. If two
              // entries share a position, the later one overwrites the slot, and the earlier one
              // is not moved below.
              pos = TempIni.ReadInteger(rsSectionMenu, bbi.Item.Name + "_" + rsSMPosition, i);
              if (t.Length - 1 < pos)
                Array.Resize(ref t, pos + 1);
              t[pos].sName = nbi.Name;
              i++;
            } while (i != iEndeSchnellstart);
          }
          i = 0;
          int target = 0;
          int iEndePositionen = t.Length - 1;
          if (iEndePositionen >= 0)
          {
            iEndePositionen++;
            do
            {
              // Moving the links in ascending slot order puts each entry after those placed before
              // it; empty slots are skipped. Moves made later can still shift entries that were placed earlier.
              int found = FindItemIndex(nbgSchnellstart, t[i].sName);
              if (found >= 0)
              {
                nbgSchnellstart.ItemLinks.Move(found, target);
                target++;
              }
              i++;
            } while (i != iEndePositionen);
          }
        }
      }
      finally
      {
        TempIni.Free();
      }
    }


    /// <summary>
    /// Writes, for every menu link at this level and below, whether it is in the group and its
    /// index there. An entry that is absent gets position 0 with the selected flag set to false.
    /// </summary>
    protected void SaveItems(BarItemLinkReadOnlyCollection b)
    {
      int i, j;
      BarItemLink bbi;
      int where = 0;
      bool Found = false;
      TIniFile TempIni = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
      try
      {
        i = 0;
        int iEndeLinks = b.Count - 1;
        if (iEndeLinks >= 0)
        {
          iEndeLinks++;
          do
          {
            bbi = b[i];
            Found = false;
            where = 0;
            j = 0;
            int jEndeSchnellstart = nbgSchnellstart.ItemLinks.Count - 1;
            if (jEndeSchnellstart >= 0)
            {
              jEndeSchnellstart++;
              do
              {
                // Matches by the `BarItemLink` that `AddItem` copied from the tree node's `Tag`;
                // if several items match, the last index wins.
                if (Object.Equals(nbgSchnellstart.ItemLinks[j].Item.Tag, bbi))
                {
                  Found = true;
                  where = j;
                }
                j++;
              } while (j != jEndeSchnellstart);
            }
            TempIni.WriteBool(rsSectionMenu, bbi.Item.Name + "_" + rsSMSelected, Found);
            TempIni.WriteInteger(rsSectionMenu, bbi.Item.Name + "_" + rsSMPosition, where);

            if(bbi.Item is BarSubItem )
            {
              BarSubItem bsiT = (BarSubItem)bbi.Item;
              SaveItems(bsiT.ItemLinks);
            }
            i++;
          } while (i != iEndeLinks);
        }
      }
      finally
      {
        TempIni.Free();
      }
    }

    /// <summary>
    /// A leaf node becomes one new navigation item. A node with children adds all of its leaves
    /// recursively, so adding a submenu adds its whole subtree. Adding the same node twice creates
    /// a second item.
    /// </summary>
    protected void AddItem(TreeNode n)
    {
      if (n != null)
      {
        if (n.Nodes.Count == 0)
        {
          NavBarItem nbT = nbMain.Items.Add();
          nbT.Caption = n.Text;
          nbT.Tag = n.Tag;
          BarItemLink bl = (BarItemLink)n.Tag;
          // This name is what `FindItemIndex` later compares against when `LoadItems` restores the
          // order.
          nbT.Name = "nbgItem_" + bl.Item.Name;
          // Only nodes that received an image in `LoadItems` have a non-negative index here, so
          // nodes without a glyph get no small image.
          if (n.ImageIndex >= 0)
          {
            nbT.SmallImage = ilTreeView.Images[n.ImageIndex];
          }
          nbgSchnellstart.ItemLinks.Add(nbT);
        }
        else
        {
          int i = 0;
          int iEndeKnoten = n.Nodes.Count - 1;
          if (iEndeKnoten >= 0)
          {
            iEndeKnoten++;
            do
            {
              AddItem(n.Nodes[i]);
              i++;
            } while (i != iEndeKnoten);
          }
        }
      }
    }

    /// <summary>
    /// Returns the index of the last link whose `ItemName` equals `sName`, or -1 when none does,
    /// including for an empty group.
    /// </summary>
    private static int FindItemIndex(NavBarGroup nbg, string sName)
    {
      int i = 0, iEndeLinks, result = -1;
      iEndeLinks = nbg.ItemLinks.Count - 1;
      if (iEndeLinks >= 0)
      {
        iEndeLinks++;
        do
        {
          if (String.Compare(nbg.ItemLinks[i].ItemName, sName) == 0)
            result = i;
          i++;
        } while (i != iEndeLinks);
      }
      return result;
    }

    [StructLayout(LayoutKind.Auto)]
    internal struct TPosEintrag
    {
      public string sName;
    }

    #region Standarddeklarationen
    private System.Windows.Forms.TreeView tvMenu;
    private System.Windows.Forms.Splitter spltMain;
    private System.Windows.Forms.Panel pnlButtons;
    private DevExpress.XtraEditors.SimpleButton btnSpeichern;
    private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
    private System.Windows.Forms.ImageList ilTreeView;
    private DevExpress.XtraNavBar.NavBarControl nbMain;
    private DevExpress.XtraNavBar.NavBarGroup nbgSchnellstart;
    private DevExpress.XtraEditors.SimpleButton btnSelect;
    private DevExpress.XtraEditors.SimpleButton btnRemove;
    private System.Windows.Forms.Panel pnlRechts;
    private System.Windows.Forms.Panel Panel2;
    private DevExpress.XtraEditors.SimpleButton btnHoch;
    private DevExpress.XtraEditors.SimpleButton btnRunter;
    private DevExpress.XtraEditors.SimpleButton btnLetzter;
    private DevExpress.XtraEditors.SimpleButton btnErster;
    /// <summary>
    /// The source bar for the tree; `LoadItems` and `SaveItems` read its `ItemLinks`, so it must be
    /// set before `Load` and before saving.
    /// </summary>
    public Bar menu;
    #endregion
  }
}
