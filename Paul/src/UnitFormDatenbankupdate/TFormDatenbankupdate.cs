/*
 * A modal form that upgrades a Firebird database schema one version at a time. DoUpdate walks
 * every version from the stored one plus one up to the program's expected version. For each
 * version it runs the .sql files in that version's folder through ProcessScriptFile in name order,
 * applies some extra steps for certain versions, then writes the version into the VERSION
 * generator. Callers set fbCon and iDatenbankversion before calling DoUpdate.
 */
using UnitFormStandard;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Borland.Vcl;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl.Units;
using UnitPaulCommon;
using FirebirdSql.Data.FirebirdClient;

namespace UnitFormDatenbankupdate {
[Borland.Delphi.TUnitName("UnitFormDatenbankupdate")]
public class TFormDatenbankupdate : TFormStandard {
	private System.ComponentModel.Container Components = null;
	private System.Windows.Forms.Label Label1;
	private System.Windows.Forms.ProgressBar pgStatus;
	private System.Windows.Forms.Label lVersion;
	/// <summary>
	/// Set on the first DoUpdate call and never cleared, so later calls do nothing.
	/// </summary>
	internal bool bUpdate;
	public FbConnection fbCon;
	/// <summary>
	/// The schema version the database currently has; the upgrade starts at the next one.
	/// </summary>
	public int iDatenbankversion;
	private void InitializeComponent(  ) {
		this.Label1 = new System.Windows.Forms.Label();
		this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
		this.pgStatus = new System.Windows.Forms.ProgressBar();
		this.lVersion = new System.Windows.Forms.Label();
		this.SuspendLayout();
		// 
		// Label1
		// 
		this.Label1.Location = new System.Drawing.Point( 16, 8 );
		this.Label1.Name = "Label1";
		this.Label1.Size = new System.Drawing.Size( 368, 16 );
		this.Label1.TabIndex = 0;
		this.Label1.Text = "Die Datenbank wird aktualisiert. Bitte gedulden Sie sich einen Moment...";
		// 
		// pgStatus
		// 
		this.pgStatus.Location = new System.Drawing.Point( 8, 56 );
		this.pgStatus.Name = "pgStatus";
		this.pgStatus.Size = new System.Drawing.Size( 376, 23 );
		this.pgStatus.TabIndex = 1;
		// 
		// lVersion
		// 
		this.lVersion.Location = new System.Drawing.Point( 16, 32 );
		this.lVersion.Name = "lVersion";
		this.lVersion.Size = new System.Drawing.Size( 368, 16 );
		this.lVersion.TabIndex = 2;
		this.lVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// TFormDatenbankupdate
		// 
		this.AutoScaleBaseSize = new System.Drawing.Size( 5, 13 );
		this.ClientSize = new System.Drawing.Size( 394, 87 );
		this.ControlBox = false;
		this.Controls.Add( this.lVersion );
		this.Controls.Add( this.pgStatus );
		this.Controls.Add( this.Label1 );
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "TFormDatenbankupdate";
		this.Text = "Datenbankupdate";
		this.TopMost = true;
		this.ResumeLayout( false );

	}
	
	protected override void Dispose( bool Disposing ) {
		if (Disposing == true) {
			if (Components != null) {
				Components.Dispose();
			}
		}
		base.Dispose( Disposing );
	}
	
	protected void ProcessScriptFile( string sFile ) {
		int i;
		int Cnt1;
		TStringList SL;
		FbCommand FbCmd = new FbCommand();
		// The file is split on ';', and each resulting piece is run as a single command.
		SL = UnitCommon.Units.UnitCommon.Split(UnitCommon.Units.UnitCommon.FileToString(sFile), ';', true, false);
		
		// The bar advances once per piece, empty ones included, so it reaches Maximum when the
		// loop ends.
		pgStatus.Maximum = SL.Count;
		pgStatus.Minimum = 0;
		pgStatus.Value = 0;
		pgStatus.Step = 1;
		
		try {
			FbCmd.Connection = fbCon;
			Cnt1 = SL.Count - 1;
			for (i = 0; i <= Cnt1; i++) {
				pgStatus.PerformStep();
				if ((SL.get_Strings( i ) != "")) {
					// An exception from one statement is discarded, and the loop moves on to the
					// next statement.
					try {
						FbCmd.CommandText = SL.get_Strings( i );
						FbCmd.ExecuteNonQuery();
					}
					catch(System.Exception) {
					}
				}
			}
		}
		finally {
			Borland.Delphi.TObjectHelper.Free(FbCmd);
		}
	}
	
	/// <summary>
	/// Recalculates the earliest harvest date for every booking whose SEL_PFLANZUNG is 1, through
	/// TPaulCommon on the same connection.
	/// </summary>
	internal void UpdateFET(  ) {
		FbDataReader RecDummy = null;
		TPaulCommon MibelioCom;
		FbCommand FbCmd = new FbCommand();
		
		MibelioCom = new TPaulCommon(fbCon);
		try {
			FbCmd.Connection = fbCon;
			FbCmd.CommandText = "SELECT ID FROM BUCHUNGEN WHERE SEL_PFLANZUNG = 1";
			RecDummy = FbCmd.ExecuteReader();
			while (RecDummy.Read()) {
				MibelioCom.SaveFruehesterErnteTermin(UnitCommon.Units.UnitCommon.ConvertInt(RecDummy["ID"]));
			}
			
			RecDummy.Close();
		}
		finally {
			Borland.Delphi.TObjectHelper.Free(FbCmd);
			Borland.Delphi.TObjectHelper.Free(RecDummy);
			MibelioCom.Free();
		}
	}
	
	public TFormDatenbankupdate() {
		
		// This call is required by the Windows.Forms Designer.
		InitializeComponent();
	}
	
	public void DoUpdate(  ) {
		int j;
		TStringList SL;
		int i;
		FbCommand FbCmd;
		int FromIndex;
		int ToIndex;
		string Path;
		TSearchRec SR = default(TSearchRec);
		
		if ( ! bUpdate ){
			bUpdate = true;
			FbCmd = new FbCommand();
			
			try {
				FbCmd.Connection = fbCon;
				
				FromIndex = iDatenbankversion+1;
				// Upper bound of the schema: the version this program expects (raised with each new update folder).
				ToIndex = UnitCommon.Units.UnitCommon.DatenbankVersion;
				
				// Example: stored version 40 and expected version 45 run versions 41 to 45. If the
				// two are equal the body never runs, but DialogResult is still set to OK.
				for (; FromIndex <= ToIndex; FromIndex++) {
					
					lVersion.Text = "Datenbankversion " + FromIndex.ToString();
					
					Path = System.Windows.Forms.Application.StartupPath + Borland.Delphi.Units.System.LoadResString( typeof( UnitPaulConst.Units.UnitPaulConst ), "UnitPaulConst:UpdatePath" ) + FromIndex.ToString() + "\\";
					
					// A version with no folder runs no scripts, but the generator is still set for
					// it.
					if(System.IO.Directory.Exists(Path)) {
						
						SL = new TStringList();
						try {
							if ((SysUtils.FindFirst( Path + "*.sql", 63, ref SR ) == 0)) {
								
								do {
									// Attribute bit 16 marks directories, so only files are
									// collected.
									if ((( SR.Attr & 16 ) == 0)) {
										SL.Add( SR.Name );
									}
								}
								while (SysUtils.FindNext( ref SR ) == 0);
								SysUtils.FindClose( ref SR );
							}
							
							// Scripts run in sorted name order, so file names control their
							// sequence.
							SL.Sort();
							
							j = SL.Count - 1;
							for (i = 0; i <= j; i++) {
								ProcessScriptFile( Path + "\\" + SL.get_Strings( i ) );
							}
						}
						finally {
							SL.Free();
						}
					}
					
					// After the scripts for versions 38 and 43, the harvest dates are
					// recalculated.
					if ((FromIndex == 38)) {
						UpdateFET();
					}
					
					if ((FromIndex == 43)) {
						UpdateFET();
					}
					
					// Version 45 deletes three saved grid layout XML files if they exist.
					if ((FromIndex == 45)) {
						string ListeLayout = UnitCommon.Units.UnitCommon.GetWorkingPath("GridLayout") + "tpListe_grdBuchungen_gvBuchungen.xml";
						if (System.IO.File.Exists(ListeLayout)) {
							System.IO.File.Delete(ListeLayout);
						}
						
						string MaschinenLayout = UnitCommon.Units.UnitCommon.GetWorkingPath("GridLayout") + "tpMaschinen_gcArbeitsverfahren_Maschinen_gvArbeitsverfahren_Maschinen.xml";
						if (System.IO.File.Exists(MaschinenLayout)) {
							System.IO.File.Delete(MaschinenLayout);
						}
						
						string PersonenLayout = UnitCommon.Units.UnitCommon.GetWorkingPath("GridLayout") + "tpPersonen_gcArbeitsverfahren_Personen_gvArbeitsverfahren_Personen.xml";
						if (System.IO.File.Exists(PersonenLayout)) {
							System.IO.File.Delete(PersonenLayout);
						}
					}
					
					// The version is recorded only after its steps finish. If an exception
					// escapes, the generator holds the last version that completed.
					FbCmd.CommandText = "SET GENERATOR VERSION TO " + FromIndex.ToString();
					FbCmd.ExecuteNonQuery();
					
				}
				
				// Setting DialogResult on a modal form closes it.
				DialogResult = DialogResult.OK;
				
			}
			finally {
				Borland.Delphi.TObjectHelper.Free(FbCmd);
			}
		}
	}
	/// <summary>
	/// Forces the unit class's static initialisation before this form is used.
	/// </summary>
	static TFormDatenbankupdate() {
		RuntimeHelpers.RunClassConstructor( typeof( UnitFormDatenbankupdate.Units.UnitFormDatenbankupdate ).TypeHandle );
	}

}
}
