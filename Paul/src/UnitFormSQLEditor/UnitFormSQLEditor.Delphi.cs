/*
 * Runs SQL typed into a memo against a Firebird connection and shows any result rows in a
 * read-only grid. A click on the run button, or F9, puts the memo text into comSelect and executes
 * it with a reader. The reader reports the affected-row count and the column names. When the
 * statement returns columns, the handler builds matching columns in the "Result" table, and
 * daSelect fills that table, which is the grid's data source. Errors are shown in a message box.
 */
namespace UnitFormSQLEditor
{
	[global::Borland.Delphi.TUnitName("UnitFormSQLEditor")]
	public partial class TFormSQLEditor : global::UnitFormStandard.TFormStandard
	{
		private global::System.ComponentModel.Container Components;
		/// <summary>
		/// Only F9 is handled, and the base handler is not called, so no other key gets handling
		/// here.
		/// </summary>
		public override void HandleKeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e)
		{
			// F9 runs the same handler as the button.
			if (e.KeyCode == global::System.Windows.Forms.Keys.F9)
			{
				btnAusfuehren.PerformClick();
			}
		}

		private global::System.Data.DataSet dsResult;

		/// <summary>
		/// dtResult is the table named "Result" inside dsResult, so the handler's name lookups
		/// reach this same object.
		/// </summary>
		private global::System.Data.DataTable dtResult;

		private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter daSelect;

		private global::FirebirdSql.Data.FirebirdClient.FbCommand comSelect;

		private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;

		private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;

		private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;

		private global::System.Windows.Forms.Panel Panel1;

		private global::DevExpress.XtraEditors.MemoEdit meSQL;

		private global::DevExpress.XtraEditors.SimpleButton btnAusfuehren;

		private global::System.Windows.Forms.Label lStatus;

		private global::DevExpress.XtraGrid.GridControl grdResult;

		private global::DevExpress.XtraGrid.Views.Grid.GridView gvResult;

		public global::FirebirdSql.Data.FirebirdClient.FbConnection fbCon;

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && Components != null)
			{
				Components.Dispose();
			}
			base.Dispose(Disposing);
		}

		private void InitializeComponent()
		{
			this.dsResult = new global::System.Data.DataSet();
			this.dtResult = new global::System.Data.DataTable();
			this.daSelect = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comSelect = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand2 = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
			this.fbCon = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
			this.Panel1 = new global::System.Windows.Forms.Panel();
			this.lStatus = new global::System.Windows.Forms.Label();
			this.btnAusfuehren = new global::DevExpress.XtraEditors.SimpleButton();
			this.meSQL = new global::DevExpress.XtraEditors.MemoEdit();
			this.grdResult = new global::DevExpress.XtraGrid.GridControl();
			this.gvResult = new global::DevExpress.XtraGrid.Views.Grid.GridView();
			((global::System.ComponentModel.ISupportInitialize)this.dsResult).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.dtResult).BeginInit();
			this.Panel1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.meSQL.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.grdResult).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.gvResult).BeginInit();
			base.SuspendLayout();
			this.dsResult.DataSetName = "NewDataSet";
			this.dsResult.Locale = new global::System.Globalization.CultureInfo("de-DE");
			this.dsResult.Tables.AddRange(new global::System.Data.DataTable[] { this.dtResult });
			this.dtResult.TableName = "Result";
			this.daSelect.SelectCommand = this.comSelect;
			this.Panel1.Controls.Add(this.lStatus);
			this.Panel1.Controls.Add(this.btnAusfuehren);
			this.Panel1.Controls.Add(this.meSQL);
			this.Panel1.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.Panel1.Location = new global::System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new global::System.Drawing.Size(560, 144);
			this.Panel1.TabIndex = 1;
			this.Panel1.Paint += new global::System.Windows.Forms.PaintEventHandler(this.Panel1_Paint);
			this.lStatus.Location = new global::System.Drawing.Point(8, 112);
			this.lStatus.Name = "lStatus";
			this.lStatus.Size = new global::System.Drawing.Size(424, 24);
			this.lStatus.TabIndex = 3;
			this.btnAusfuehren.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
			this.btnAusfuehren.Location = new global::System.Drawing.Point(448, 104);
			this.btnAusfuehren.Name = "btnAusfuehren";
			this.btnAusfuehren.Size = new global::System.Drawing.Size(104, 32);
			this.btnAusfuehren.TabIndex = 2;
			this.btnAusfuehren.Text = "Ausführen";
			this.btnAusfuehren.Click += new global::System.EventHandler(this.btnAusfuehren_Click);
			this.meSQL.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.meSQL.Location = new global::System.Drawing.Point(0, 0);
			this.meSQL.Name = "meSQL";
			this.meSQL.Properties.AcceptsTab = true;
			this.meSQL.Size = new global::System.Drawing.Size(560, 96);
			this.meSQL.TabIndex = 1;
			this.grdResult.DataSource = this.dtResult;
			this.grdResult.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.grdResult.EmbeddedNavigator.Name = "";
			this.grdResult.Location = new global::System.Drawing.Point(0, 144);
			this.grdResult.MainView = this.gvResult;
			this.grdResult.Name = "grdResult";
			this.grdResult.Size = new global::System.Drawing.Size(560, 269);
			this.grdResult.TabIndex = 2;
			this.grdResult.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvResult });
			this.gvResult.GridControl = this.grdResult;
			this.gvResult.HorzScrollVisibility = global::DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
			this.gvResult.Name = "gvResult";
			this.gvResult.OptionsBehavior.Editable = false;
			this.gvResult.OptionsView.ColumnAutoWidth = false;
			this.AutoScaleBaseSize = new global::System.Drawing.Size(5, 13);
			base.ClientSize = new global::System.Drawing.Size(560, 413);
			base.Controls.Add(this.grdResult);
			base.Controls.Add(this.Panel1);
			base.Name = "TFormSQLEditor";
			this.Text = "SQL-Editor";
			base.Load += new global::System.EventHandler(this.FormSQLEditor_Load);
			((global::System.ComponentModel.ISupportInitialize)this.dsResult).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.dtResult).EndInit();
			this.Panel1.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.meSQL.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.grdResult).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.gvResult).EndInit();
			base.ResumeLayout(false);
		}

		public TFormSQLEditor()
		{
			this.InitializeComponent();
		}

		private void btnAusfuehren_Click(object sender, global::System.EventArgs e)
		{
			// DataSet.Clear removes rows but keeps the schema, so the grid columns and the table
			// columns are cleared separately.
			this.dsResult.Clear();
			this.gvResult.Columns.Clear();
			global::FirebirdSql.Data.FirebirdClient.FbDataReader drSelect = null;
			int i = default(int);
			try
			{
				this.comSelect.CommandText = this.meSQL.Text;
				this.dsResult.Tables["Result"].Columns.Clear();
				// Running the reader executes the statement once; for a row-returning statement
				// the Fill below runs the same command text again.
				drSelect = this.comSelect.ExecuteReader();
				// The status is set before FieldCount is checked, so queries show this count too.
				this.lStatus.Text = drSelect.RecordsAffected.ToString() + " Zeilen geändert/gelöscht";
				// A FieldCount of zero leaves the table without columns and the grid empty.
				if (drSelect.FieldCount > 0)
				{
					for (i = 0; i <= drSelect.FieldCount - 1; i++)
					{
						// Columns are added by name only, so every result column has the DataTable
						// default type, string, and Fill matches incoming fields to them by name.
						this.dsResult.Tables["Result"].Columns.Add(drSelect.GetName(i));
					}

					// The reader is closed before Fill, which executes comSelect again on the same
					// command.
					drSelect.Close();
					// Grid columns are built from the table's columns here, before the rows
					// arrive.
					this.gvResult.PopulateColumns();
					// Fill appends rows to dtResult, which the grid already shows through its
					// DataSource.
					this.daSelect.Fill(this.dsResult, "Result");
				}
				else
				{
					drSelect.Close();
				}

			}
			catch (global::System.Exception ex)
			{
				// If execution fails, lStatus keeps the previous run's text.
				global::System.Windows.Forms.MessageBox.Show(ex.Message, "Fehler", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
			}

			// Disposed after the catch, so the reader is released on errors too.
			if (drSelect != null)
			{
				drSelect.Dispose();
			}
		}

		private void Panel1_Paint(object sender, global::System.Windows.Forms.PaintEventArgs e)
		{
		}

		private void FormSQLEditor_Load(object sender, global::System.EventArgs e)
		{
			// The command gets fbCon only on Load, so the caller must set fbCon before the form
			// loads.
			this.comSelect.Connection = this.fbCon;
		}
	}
}
