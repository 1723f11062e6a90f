/*
 * Builds a form on a shared base form, with an unopened SQL Server connection, a fixed client size
 * and a caption; the constructor runs this setup, and Dispose frees the component container before
 * the base class cleans up.
 */
using System.Drawing;
using System.Data.SqlClient;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Vcl;

namespace UnitFormFruchtdatImport {
	[Borland.Delphi.TUnitNameAttribute("UnitFormFruchtdatImport")]
	public class TFormFruchtdatImport : UnitFormStandard.TFormStandard
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container Components = null;
		private System.Data.SqlClient.SqlConnection SyCon;

		private void InitializeComponent()
		{
			this.SyCon = new System.Data.SqlClient.SqlConnection();
			this.SyCon.ConnectionString = "persist security info=False";
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(576, 388);
			this.Name = "TFormFruchtdatImport";
			this.Text = "Import Fruchtdat";
		}
		#region Dispose
		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool Disposing )
		{
			if( Disposing == true )
			{
				// Components starts as null, so this check keeps Dispose from calling into a
				// missing container.
				if( this.Components != null)
				{
					this.Components.Dispose(  );
				}
			}
			base.Dispose ( Disposing );
		}
		#endregion // Dispose

		public TFormFruchtdatImport()
		{
			InitializeComponent();
		}
	}
}
