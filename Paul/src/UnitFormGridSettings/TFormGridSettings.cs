/*
 * A dialog that lets the user choose which columns of a DevExpress grid are visible. The
 * constructor takes the grid and builds one checked list item for each column of its default
 * GridView, except a column whose field name is "ID". Each item is kept paired with its column in
 * ar. Saving copies the check states back to the columns' visibility and passes the grid to
 * SaveGridSettings. The Standard button instead deletes this grid's stored keys from the ini file,
 * and each button sets DialogResult for the caller.
 */
namespace UnitFormGridSettings
{
	using System;
	using Borland.Delphi;
	
	/// <summary>
	/// Zusammenfassung für FormGridSettings.
	/// </summary>
	[TUnitName("UnitFormGridSettings")]
	public partial class TFormGridSettings : UnitFormStandard.TFormStandard
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container Components;
		private System.Windows.Forms.Panel pnlButtons;
		private DevExpress.XtraEditors.SimpleButton btnSpeichern;
		private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
		private System.Windows.Forms.Label Label1;
		private DevExpress.XtraEditors.CheckedListBoxControl lstColumns;
		private System.Windows.Forms.Panel Panel1;
		private DevExpress.XtraEditors.SimpleButton btnStandard;
		internal DevExpress.XtraGrid.GridControl grid;
		/// <summary>
		/// Pairs a list item with the grid column it controls, so a check state maps straight back
		/// to its column without matching captions.
		/// </summary>
		internal struct cbitem 
		{
			public DevExpress.XtraEditors.Controls.CheckedListBoxItem cli;
			public DevExpress.XtraGrid.Columns.GridColumn col;
		}
		/// <summary>
		/// Grows by one entry per listed column, in the same order the items were added to
		/// lstColumns; it stays null if no column qualifies.
		/// </summary>
		internal cbitem[] ar;

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit einem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager( typeof( TFormGridSettings ) );
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnStandard = new DevExpress.XtraEditors.SimpleButton();
			this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
			this.lstColumns = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.Label1 = new System.Windows.Forms.Label();
			this.pnlButtons.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.lstColumns ) ).BeginInit();
			this.Panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add( this.btnStandard );
			this.pnlButtons.Controls.Add( this.btnSpeichern );
			this.pnlButtons.Controls.Add( this.btnAbbrechen );
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point( 0, 405 );
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size( 320, 40 );
			this.pnlButtons.TabIndex = 6;
			// 
			// btnStandard
			// 
			this.btnStandard.Image = ( (System.Drawing.Image)( resources.GetObject( "btnStandard.Image" ) ) );
			this.btnStandard.Location = new System.Drawing.Point( 8, 4 );
			this.btnStandard.Name = "btnStandard";
			this.btnStandard.Size = new System.Drawing.Size( 104, 32 );
			this.btnStandard.TabIndex = 2;
			this.btnStandard.Text = "Standard";
			this.btnStandard.Click += new System.EventHandler( this.btnStandard_Click );
			// 
			// btnSpeichern
			// 
			this.btnSpeichern.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.btnSpeichern.Image = ( (System.Drawing.Image)( resources.GetObject( "btnSpeichern.Image" ) ) );
			this.btnSpeichern.Location = new System.Drawing.Point( 120, 3 );
			this.btnSpeichern.Name = "btnSpeichern";
			this.btnSpeichern.Size = new System.Drawing.Size( 96, 32 );
			this.btnSpeichern.TabIndex = 0;
			this.btnSpeichern.Text = "&Speichern";
			this.btnSpeichern.Click += new System.EventHandler( this.btnSpeichern_Click );
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.btnAbbrechen.Image = ( (System.Drawing.Image)( resources.GetObject( "btnAbbrechen.Image" ) ) );
			this.btnAbbrechen.Location = new System.Drawing.Point( 224, 3 );
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size( 88, 32 );
			this.btnAbbrechen.TabIndex = 1;
			this.btnAbbrechen.Text = "&Abbrechen";
			this.btnAbbrechen.Click += new System.EventHandler( this.btnAbbrechen_Click );
			// 
			// lstColumns
			// 
			this.lstColumns.CheckOnClick = true;
			this.lstColumns.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstColumns.Location = new System.Drawing.Point( 0, 32 );
			this.lstColumns.Name = "lstColumns";
			this.lstColumns.Size = new System.Drawing.Size( 320, 373 );
			this.lstColumns.TabIndex = 9;
			// 
			// Panel1
			// 
			this.Panel1.Controls.Add( this.Label1 );
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel1.Location = new System.Drawing.Point( 0, 0 );
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size( 320, 32 );
			this.Panel1.TabIndex = 10;
			// 
			// Label1
			// 
			this.Label1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Label1.Location = new System.Drawing.Point( 0, 8 );
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size( 320, 23 );
			this.Label1.TabIndex = 9;
			this.Label1.Text = " Bitte wählen Sie sichtbaren Spalten aus:";
			// 
			// TFormGridSettings
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size( 5, 13 );
			this.ClientSize = new System.Drawing.Size( 320, 445 );
			this.Controls.Add( this.lstColumns );
			this.Controls.Add( this.Panel1 );
			this.Controls.Add( this.pnlButtons );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TFormGridSettings";
			this.Text = "Spalten auswählen";
			this.pnlButtons.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.lstColumns ) ).EndInit();
			this.Panel1.ResumeLayout( false );
			this.ResumeLayout( false );

		}
		#endregion

		private void btnAbbrechen_Click(System.Object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		private void btnSpeichern_Click(System.Object sender, System.EventArgs e)
		{
			int i = 0;
			// If ar is null, stop is -1 and the loop body never runs.
			for(int stop = (ar != null ? ar.Length : 0) - 1, cnt = i; cnt <= stop; cnt ++)
			{
				// Only Unchecked hides a column; any other state, including Indeterminate, makes
				// it visible.
				if(ar[cnt].cli.CheckState == System.Windows.Forms.CheckState.Unchecked)
				{
					ar[cnt].col.Visible = false;
				}
				else
				{
					ar[cnt].col.Visible = true;
				}
			}
			// Visibility is applied before saving, so the stored settings reflect the user's new
			// choices.
			UnitCommon.Units.UnitCommon.SaveGridSettings(this.grid);
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void btnStandard_Click(System.Object sender, System.EventArgs e)
		{
			Borland.Vcl.TIniFile ini = null;
			// If the user answers No, nothing changes and DialogResult is not set.
			if(System.Windows.Forms.MessageBox.Show(this, "Möchten Sie die Standardeinstellungen wieder herstellen?", "Frage", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				try
				{
					ini = new Borland.Vcl.TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
					DevExpress.XtraGrid.Views.Grid.GridView TV = (DevExpress.XtraGrid.Views.Grid.GridView)this.grid.DefaultView;
					int i = 0;
					for(int stop = System.Convert.ToInt32(((System.Collections.CollectionBase)TV.Columns).Count - 1), cnt = i; cnt <= stop; cnt ++)
					{
						// Builds the key suffix from the parent's name, the grid's name and the
						// column's name, each preceded by "#". For example, parent "frmA", grid
						// "grid1" and column "colX" give "#frmA#grid1#colX".
						System.String s = "#" + this.grid.Parent.Name + "#" + this.grid.Name + "#" + TV.Columns[cnt].Name;
						// Removes seven stored values for each column from the grid-settings
						// section. This loop covers every column, including the ID column that the
						// list leaves out.
						ini.DeleteKey(UnitPaulConst.Units.UnitPaulConst.rsSectionGridSettings, UnitPaulConst.Units.UnitPaulConst.rsSGSWidth + s);
						ini.DeleteKey(UnitPaulConst.Units.UnitPaulConst.rsSectionGridSettings, UnitPaulConst.Units.UnitPaulConst.rsSGSSortMode + s);
						ini.DeleteKey(UnitPaulConst.Units.UnitPaulConst.rsSectionGridSettings, UnitPaulConst.Units.UnitPaulConst.rsSGSSortOrder + s);
						ini.DeleteKey(UnitPaulConst.Units.UnitPaulConst.rsSectionGridSettings, UnitPaulConst.Units.UnitPaulConst.rsSGSSortIndex + s);
						ini.DeleteKey(UnitPaulConst.Units.UnitPaulConst.rsSectionGridSettings, UnitPaulConst.Units.UnitPaulConst.rsSGSVisibleIndex + s);
						ini.DeleteKey(UnitPaulConst.Units.UnitPaulConst.rsSectionGridSettings, UnitPaulConst.Units.UnitPaulConst.rsSGSGroupIndex + s);
						ini.DeleteKey(UnitPaulConst.Units.UnitPaulConst.rsSectionGridSettings, UnitPaulConst.Units.UnitPaulConst.rsSGSVisible + s);
					}
				}
				finally
				{
					ini.Free();
				}
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
		}

		/// <summary>
		/// Bereinigen der verwendeten Ressourcen.
		/// </summary>
		protected override void Dispose( bool Disposing )
		{
			if( Disposing )
			{
				if(Components != null)
				{
					Components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}

		public TFormGridSettings(DevExpress.XtraGrid.GridControl grd) : 
			base()
		{
			//
			// Erforderlich für die Unterstützung des Windows Form-Designers
			//
			this.InitializeComponent();

			this.grid = grd;
			int i = 0;
			DevExpress.XtraGrid.Views.Grid.GridView TV = (DevExpress.XtraGrid.Views.Grid.GridView)this.grid.DefaultView;
			// The count of the column collection is read through CollectionBase; stop is Count -
			// 1, so an empty view adds no items.
			for(int stop = System.Convert.ToInt32(((System.Collections.CollectionBase)TV.Columns).Count - 1), cnt = i; cnt <= stop; cnt ++)
			{
				// The ID column gets no list entry, so saving never changes its visibility.
				if(TV.Columns[cnt].FieldName != "ID")
				{
					// On the first match, Array.Resize on a null array creates a one-element
					// array; after that, each match copies the array into one that is one entry
					// longer.
					System.Array.Resize(ref this.ar, (this.ar != null ? this.ar.Length : 0) + 1);
					this.ar[this.ar.Length - 1].col = TV.Columns[cnt];
					this.ar[this.ar.Length - 1].cli = new DevExpress.XtraEditors.Controls.CheckedListBoxItem();
					if(TV.Columns[cnt].Visible)
					{
						this.ar[this.ar.Length - 1].cli.CheckState = System.Windows.Forms.CheckState.Checked;
					}
					else
					{
						this.ar[this.ar.Length - 1].cli.CheckState = System.Windows.Forms.CheckState.Unchecked;
					}
					// The column caption becomes the item's displayed text.
					this.ar[this.ar.Length - 1].cli.Value = TV.Columns[cnt].Caption;
					this.lstColumns.Items.Add(this.ar[this.ar.Length - 1].cli);
				}
			}
		}
	}
}
