/*
 * Forces the type initializers of the runtime, form-restore, constant and common units to run when
 * this class is first used. StartPaulApplication then shows the restore form and, after that form
 * closes, starts Paul.exe, so the two steps run strictly one after the other.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.Units;
using UnitFormRestore.Units;
using System.Diagnostics;
using UnitPaulConst.Units;
using UnitCommon.Units;

namespace AlroLix.Units
{
    public sealed class AlroLix
	{
		#region Constants, Types and Variables
		#endregion

		#region Methods
        static AlroLix()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(UnitFormRestore.Units.UnitFormRestore).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
		}
        [STAThread]
        public static void StartPaulApplication()
        {
            // Application.Run blocks until this form closes, so Paul.exe starts only afterwards.
            Application.Run(new UnitFormRestore.FormRestore());
            // Paul.exe must sit in this program's own folder (the path in this system's separators,
            // from which Paul.exe takes its own folder).
            Process.Start((Application.StartupPath + @"\Paul.exe").Replace('\\', System.IO.Path.DirectorySeparatorChar));
        }
		#endregion
	}
}
