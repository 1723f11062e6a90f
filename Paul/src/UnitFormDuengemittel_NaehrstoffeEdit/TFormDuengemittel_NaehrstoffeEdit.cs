/*
 * Dialog that adds or edits one row of DUENGEMITTEL_NAEHRSTOFFE, the link between the fertilizer
 * iDuengemittelID and a nutrient with its percentage, over the Firebird connection in fbCon. On
 * load it fills the nutrient lookup from Naehrstoffe. When iNaehrstoffID is nonzero it also reads
 * the stored percentage and locks the nutrient choice. The save button runs Checkeingaben and then
 * Save, and closes with OK only if both return true. The small button beside the lookup opens a
 * nutrient selection dialog and reloads the lookup afterwards, keeping the current choice.
 */
using System;
using System.Collections.Generic;
using Borland.Vcl;
using System.ComponentModel;
using System.Drawing;
using Borland.Delphi;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraScheduler.Outlook;
using DevExpress.XtraScheduler;
using UnitCommon.Units;
using SimpleRSS;
using System.Runtime.CompilerServices;
using UnitFormNaehrstoffeSelect;
using UnitFormStandard;


namespace UnitFormDuengemittel_NaehrstoffeEdit
{
  [TUnitNameAttribute("UnitFormDuengemittel_NaehrstoffeEdit")]
  public class TFormDuengemittel_NaehrstoffeEdit : UnitFormStandard.TFormStandard
  {
    private Container Components;
    private Panel pnlButtons;
    private SimpleButton btnSpeichern;
    private SimpleButton btnAbbrechen;
    private Label Label1;
    private FbDataAdapter daNaehrstoffe;
    /// <summary>
    /// Fertilizer key; every query in this form filters on it, and the insert writes it.
    /// </summary>
    public int iDuengemittelID;
    /// <summary>
    /// Zero means insert mode; any other value names the existing row to edit and is used in the
    /// UPDATE's WHERE clause.
    /// </summary>
    public int iNaehrstoffID;
    /// <summary>
    /// The select commands are bound to this connection only in the Load handler, so a replacement
    /// connection must be assigned before the form is shown.
    /// </summary>
    public FbConnection fbCon;
    private FbCommand comNaehrstoffe;
    private FbCommand FbCommand2;
    private FbCommand FbCommand3;
    private FbCommand FbCommand4;
    private DataSet dsNaehrstoffe;
    private DataTable dtNaehrstoffe;
    private DataColumn DataColumn1;
    private DataColumn DataColumn2;
    private DataColumn DataColumn3;
    private LookUpEdit cboNaehrstoff;
    private FbCommand FbCommand5;
    private FbCommand FbCommand6;
    private FbCommand FbCommand7;
    private SimpleButton btnStammdatenNaehrstoffe;
    private TextEdit txtProzent;
    private Label Label3;
    private FbDataAdapter daEinheiten;
    private FbCommand comEinheiten;
    private FbCommand FbCommand8;
    private FbCommand FbCommand9;
    private FbCommand FbCommand10;

    private void InitializeComponent()
    {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormDuengemittel_NaehrstoffeEdit));
      this.pnlButtons = new Panel();
      this.btnSpeichern = new SimpleButton();
      this.btnAbbrechen = new SimpleButton();
      this.fbCon = new FbConnection();
      this.Label1 = new Label();
      this.daNaehrstoffe = new FbDataAdapter();
      this.comNaehrstoffe = new FbCommand();
      this.FbCommand2 = new FbCommand();
      this.FbCommand3 = new FbCommand();
      this.FbCommand4 = new FbCommand();
      this.dsNaehrstoffe = new DataSet();
      this.dtNaehrstoffe = new DataTable();
      this.DataColumn1 = new DataColumn();
      this.DataColumn2 = new DataColumn();
      this.DataColumn3 = new DataColumn();
      this.cboNaehrstoff = new LookUpEdit();
      this.FbCommand5 = new FbCommand();
      this.FbCommand6 = new FbCommand();
      this.FbCommand7 = new FbCommand();
      this.btnStammdatenNaehrstoffe = new SimpleButton();
      this.txtProzent = new TextEdit();
      this.Label3 = new Label();
      this.daEinheiten = new FbDataAdapter();
      this.comEinheiten = new FbCommand();
      this.FbCommand8 = new FbCommand();
      this.FbCommand9 = new FbCommand();
      this.FbCommand10 = new FbCommand();
      this.pnlButtons.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)this.dsNaehrstoffe).BeginInit();
      ((System.ComponentModel.ISupportInitialize)this.dtNaehrstoffe).BeginInit();
      ((System.ComponentModel.ISupportInitialize)this.cboNaehrstoff.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)this.txtProzent.Properties).BeginInit();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      this.pnlButtons.Controls.Add((System.Windows.Forms.Control)this.btnSpeichern);
      this.pnlButtons.Controls.Add((System.Windows.Forms.Control)this.btnAbbrechen);
      this.pnlButtons.Dock = DockStyle.Bottom;
      this.pnlButtons.Location = new Point(0, 62);
      this.pnlButtons.Name = "pnlButtons";
      this.pnlButtons.Size = new Size(370, 40);
      this.pnlButtons.TabIndex = 6;
      // 
      // btnSpeichern
      // 
      this.btnSpeichern.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
      this.btnSpeichern.Image = resources.GetObject("btnSpeichern.Image") as System.Drawing.Image;
      this.btnSpeichern.Location = new Point(170, 3);
      this.btnSpeichern.Name = "btnSpeichern";
      this.btnSpeichern.Size = new Size(96, 32);
      this.btnSpeichern.TabIndex = 0;
      this.btnSpeichern.Text = "&Speichern";
      this.btnSpeichern.Click += new EventHandler(btnSpeichern_Click);
      // 
      // btnAbbrechen
      // 
      this.btnAbbrechen.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
      this.btnAbbrechen.Image = resources.GetObject("btnAbbrechen.Image") as System.Drawing.Image;
      this.btnAbbrechen.Location = new Point(274, 3);
      this.btnAbbrechen.Name = "btnAbbrechen";
      this.btnAbbrechen.Size = new Size(88, 32);
      this.btnAbbrechen.TabIndex = 1;
      this.btnAbbrechen.Text = "&Abbrechen";
      this.btnAbbrechen.Click += new EventHandler(btnAbbrechen_Click);
      // 
      // Label1
      // 
      this.Label1.Location = new Point(16, 8);
      this.Label1.Name = "Label1";
      this.Label1.Size = new Size(64, 16);
      this.Label1.TabIndex = 8;
      this.Label1.Text = "Nährstoff:";
      // 
      // daNaehrstoffe
      // 
      this.daNaehrstoffe.SelectCommand = this.comNaehrstoffe;
      // 
      // comNaehrstoffe
      // 
      this.comNaehrstoffe.CommandText = "select ID, Nr, Bezeichnung FROM Naehrstoffe";
      // 
      // dsNaehrstoffe
      // 
      this.dsNaehrstoffe.DataSetName = "NewDataSet";
      this.dsNaehrstoffe.Locale = new System.Globalization.CultureInfo("de-DE");
      this.dsNaehrstoffe.Tables.AddRange(new DataTable[] {
            this.dtNaehrstoffe});
      // 
      // dtNaehrstoffe
      // 
      this.dtNaehrstoffe.Columns.AddRange(new DataColumn[] {
            this.DataColumn1,
            this.DataColumn2,
            this.DataColumn3});
      this.dtNaehrstoffe.TableName = "Naehrstoffe";
      // 
      // DataColumn1
      // 
      this.DataColumn1.ColumnName = "ID";
      this.DataColumn1.DataType = typeof(System.Int32);
      // 
      // DataColumn2
      // 
      this.DataColumn2.ColumnName = "Nr";
      this.DataColumn2.DataType = typeof(System.Int32);
      // 
      // DataColumn3
      // 
      this.DataColumn3.ColumnName = "Bezeichnung";
      // 
      // cboNaehrstoff
      // 
      this.cboNaehrstoff.Location = new Point(112, 8);
      this.cboNaehrstoff.Name = "cboNaehrstoff";
      this.cboNaehrstoff.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
      this.cboNaehrstoff.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
            new LookUpColumnInfo("Nr", "Nr.", 10, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
            new LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
      this.cboNaehrstoff.Properties.DataSource = this.dtNaehrstoffe;
      this.cboNaehrstoff.Properties.DisplayMember = "Bezeichnung";
      this.cboNaehrstoff.Properties.NullText = "-";
      this.cboNaehrstoff.Properties.ValueMember = "ID";
      this.cboNaehrstoff.Size = new Size(200, 20);
      this.cboNaehrstoff.TabIndex = 0;
      // 
      // btnStammdatenNaehrstoffe
      // 
      this.btnStammdatenNaehrstoffe.Image = resources.GetObject("btnStammdatenNaehrstoffe.Image") as System.Drawing.Image;
      this.btnStammdatenNaehrstoffe.Location = new Point(320, 8);
      this.btnStammdatenNaehrstoffe.Name = "btnStammdatenNaehrstoffe";
      this.btnStammdatenNaehrstoffe.Size = new Size(24, 24);
      this.btnStammdatenNaehrstoffe.TabIndex = 4;
      this.btnStammdatenNaehrstoffe.Click += new EventHandler(btnIndikationenEinheiten_Click);
      // 
      // txtProzent
      // 
      this.txtProzent.Location = new Point(112, 32);
      this.txtProzent.Name = "txtProzent";
      this.txtProzent.Properties.Mask.EditMask = "##############0.000";
      this.txtProzent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txtProzent.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.txtProzent.Size = new Size(72, 20);
      this.txtProzent.TabIndex = 3;
      // 
      // Label3
      // 
      this.Label3.Location = new Point(16, 32);
      this.Label3.Name = "Label3";
      this.Label3.Size = new Size(64, 23);
      this.Label3.TabIndex = 12;
      this.Label3.Text = "Prozent:";
      // 
      // daEinheiten
      // 
      this.daEinheiten.SelectCommand = this.comEinheiten;
      // 
      // comEinheiten
      // 
      this.comEinheiten.CommandText = "SELECT ID, EINHEIT, BEZEICHNUNG FROM EINHEITEN";
      // 
      // TFormDuengemittel_NaehrstoffeEdit
      // 
      this.AutoScaleBaseSize = new Size(5, 13);
      this.ClientSize = new Size(370, 102);
      this.Controls.Add((System.Windows.Forms.Control)this.Label3);
      this.Controls.Add((System.Windows.Forms.Control)this.txtProzent);
      this.Controls.Add((System.Windows.Forms.Control)this.btnStammdatenNaehrstoffe);
      this.Controls.Add((System.Windows.Forms.Control)this.cboNaehrstoff);
      this.Controls.Add((System.Windows.Forms.Control)this.Label1);
      this.Controls.Add((System.Windows.Forms.Control)this.pnlButtons);
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "TFormDuengemittel_NaehrstoffeEdit";
      this.Text = "Nährstoffe";
      this.Load += new EventHandler(FormDuengemittel_NaehrstoffeEdit_Load);
      this.pnlButtons.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)this.dsNaehrstoffe).EndInit();
      ((System.ComponentModel.ISupportInitialize)this.dtNaehrstoffe).EndInit();
      ((System.ComponentModel.ISupportInitialize)this.cboNaehrstoff.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)this.txtProzent.Properties).EndInit();
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Prepares the form before display: binds the select commands, fills the lookup, then sets the
    /// controls for insert or edit mode.
    /// </summary>
    private void FormDuengemittel_NaehrstoffeEdit_Load(System.Object sender, EventArgs e)
    {
      // InitializeComponent leaves these commands without a connection, and RefreshNaehrstoffe on
      // the next line needs one to fill the table.
      this.comNaehrstoffe.Connection = this.fbCon;
      this.comEinheiten.Connection = this.fbCon;
      this.RefreshNaehrstoffe();
      FbDataReader dataReader = null;
      FbCommand command = new FbCommand();
      try
      {
        command.Connection = this.fbCon;
        // Insert mode starts with no nutrient, zero percent and a free nutrient choice.
        if (iNaehrstoffID == 0)
        {
          this.cboNaehrstoff.EditValue = null;
          this.txtProzent.Text = "0";
          this.cboNaehrstoff.Enabled = true;
        }
        else
        {
          command.CommandText = "SELECT NAEHRSTOFFID, PROZENT FROM DUENGEMITTEL_NAEHRSTOFFE WHERE DUENGEMITTELID = @DUENGEMITTELID AND NAEHRSTOFFID = @NAEHRSTOFFID";
          command.Parameters.Add("@DUENGEMITTELID", FbDbType.Integer).Value = this.iDuengemittelID;
          command.Parameters.Add("@NAEHRSTOFFID", FbDbType.Integer).Value = this.iNaehrstoffID;
          dataReader = command.ExecuteReader();
          // If more than one row matched, the last one read would win; if none matches, the
          // controls keep their designer defaults.
          while (dataReader.Read())
          {
            this.cboNaehrstoff.EditValue = dataReader["NAEHRSTOFFID"];
            this.txtProzent.EditValue = dataReader["PROZENT"];
          }
          dataReader.Close();
          // Locked because the UPDATE in Save locates the row by the selected nutrient; changing
          // it would update a different row or none.
          this.cboNaehrstoff.Enabled = false;
        }
      }
      finally
      {
        TObjectHelper.Free(command);
        TObjectHelper.Free(dataReader);
      }
    }

    private void btnAbbrechen_Click(System.Object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
    }

    private void btnSpeichern_Click(System.Object sender, EventArgs e)
    {
      // && short-circuits, so Save never runs when validation fails; setting DialogResult closes
      // the modal dialog.
      if (this.Checkeingaben() && this.Save())
      {
        this.DialogResult = DialogResult.OK;
      }
    }

    /// <summary>
    /// Nothing is read back from the selection dialog; it only serves to let nutrients be
    /// maintained, after which the lookup is reloaded so new or renamed entries appear.
    /// </summary>
    private void btnIndikationenEinheiten_Click(System.Object sender, EventArgs e)
    {
      var formNaehrstoffeEinheitenSelect = new TFormNaehrstoffeSelect();
      try
      {
        formNaehrstoffeEinheitenSelect.fbCon = this.fbCon;
        formNaehrstoffeEinheitenSelect.Owner = this;
        formNaehrstoffeEinheitenSelect.ShowDialog();
        this.RefreshNaehrstoffe();
      }
      finally
      {
        TObjectHelper.Free(formNaehrstoffeEinheitenSelect);
      }
    }

    protected override void Dispose(bool Disposing)
    {
      if (Disposing && this.Components != null)
      {
        this.Components.Dispose();
      }
      base.Dispose(Disposing);
    }

    /// <summary>
    /// Reloads the lookup while keeping the selection, which survives as long as its ID still
    /// exists in the refreshed table.
    /// </summary>
    protected void RefreshNaehrstoffe()
    {
      object EditValue;
      EditValue = this.cboNaehrstoff.EditValue;
      // The table has no primary key, so Fill would append duplicate rows without this Clear.
      this.dsNaehrstoffe.Clear();
      this.daNaehrstoffe.Fill(this.dsNaehrstoffe, "Naehrstoffe");
      UnitCommon.Units.UnitCommon.LoadLookupEditSettings(this.cboNaehrstoff);
      this.cboNaehrstoff.EditValue = EditValue;
    }

    /// <summary>
    /// Returns true only when a nutrient is chosen and, in insert mode, not yet linked to this
    /// fertilizer; it shows a message and focuses the lookup otherwise.
    /// </summary>
    protected bool Checkeingaben()
    {
      bool Result = default;
      FbDataReader dataReader = null;
      FbCommand command = null;

      try
      {
        if (this.cboNaehrstoff.EditValue == null)
        {
          MessageBox.Show(this, "Bitte geben Sie den Nährstoff ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
          if (this.cboNaehrstoff.CanFocus)
            this.cboNaehrstoff.Focus();
          return default;
        }

        // Only insert mode needs the duplicate check, since edit mode cannot change the nutrient.
        if (this.iNaehrstoffID == 0)
        {
          command = new FbCommand();
          command.Connection = this.fbCon;
          command.CommandText = "SELECT COUNT(*) FROM DUENGEMITTEL_NAEHRSTOFFE WHERE DUENGEMITTELID = @DUENGEMITTELID AND NAEHRSTOFFID = @NAEHRSTOFFID";
          command.Parameters.Add("@DUENGEMITTELID", FbDbType.Integer).Value = this.iDuengemittelID;
          command.Parameters.Add("@NAEHRSTOFFID", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.ConvertInt(this.cboNaehrstoff.EditValue);
          dataReader = command.ExecuteReader();

          while (dataReader.Read())
          {
            // Example: if fertilizer 5 already has nutrient 3, COUNT(*) returns 1, so the message
            // appears and false is returned.
            if (dataReader.GetInt32(0) > 0)
            {
              MessageBox.Show(this, "Der Nährstoff ist dem Düngemittel bereits zugeordnet!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
              if (this.cboNaehrstoff.CanFocus)
                this.cboNaehrstoff.Focus();
              dataReader.Close();
              return default;
            }
          }
          dataReader.Close();
        }

        Result = true;
      }
      finally
      {
        TObjectHelper.Free(command);
        TObjectHelper.Free(dataReader);
      }
      return Result;
    }

    /// <summary>
    /// Inserts or updates depending on iNaehrstoffID and returns true once the statement runs
    /// without throwing, even if an UPDATE matches no row.
    /// </summary>
    protected bool Save()
    {
      FbCommand command = new FbCommand();
      try
      {
        command.Connection = this.fbCon;
        if (this.iNaehrstoffID == 0)
        {
          command.CommandText = "INSERT INTO DUENGEMITTEL_NAEHRSTOFFE (DUENGEMITTELID, NAEHRSTOFFID, PROZENT)VALUES(@DUENGEMITTELID, @NAEHRSTOFFID, @PROZENT)";
          command.Prepare();
        }
        else
        {
          command.CommandText = "UPDATE DUENGEMITTEL_NAEHRSTOFFE SET PROZENT = @PROZENT WHERE DUENGEMITTELID = @DUENGEMITTELID AND NAEHRSTOFFID = @NAEHRSTOFFID";
        }
        command.Parameters.Add("@DUENGEMITTELID", FbDbType.Integer).Value = this.iDuengemittelID;
        command.Parameters.Add("@NAEHRSTOFFID", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.ConvertInt(this.cboNaehrstoff.EditValue);
        // The mask allows up to three decimal places; ConvertFloat turns the edit value into the
        // number stored as Numeric.
        command.Parameters.Add("@PROZENT", FbDbType.Numeric).Value = UnitCommon.Units.UnitCommon.ConvertFloat(this.txtProzent.EditValue);

        command.ExecuteNonQuery();

        return true;
      }
      finally
      {
        TObjectHelper.Free(command);
      }
    }

    public TFormDuengemittel_NaehrstoffeEdit() : base()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Forces the static constructor of the unit class to run before this form is first used.
    /// </summary>
    static TFormDuengemittel_NaehrstoffeEdit()
    {
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormDuengemittel_NaehrstoffeEdit.Units.UnitFormDuengemittel_NaehrstoffeEdit).TypeHandle);
    }
  }
}
