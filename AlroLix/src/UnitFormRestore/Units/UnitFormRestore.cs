/*
 * Runs the type initializers of the runtime, IniFiles, SysUtils, DateUtils, common and constant
 * units in that order, then calls InitializeFormRestore, which does nothing.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using UnitPaulConst.Units;
using Microsoft.Win32;
using UnitCommon.Units;

namespace UnitFormRestore.Units
{
    public sealed class UnitFormRestore
	{
		#region Constants, Types and Variables
        private class FormRestoreHolder {
			private FormRestore FormRestore;
		}
		#endregion

		#region Methods
        static UnitFormRestore()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.IniFiles).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.DateUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
			// UnitCommon's initializer already runs this one, and each type initializer runs at
			// most once, so this call finds it done.
			RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
			InitializeFormRestore();
		}

        public static void InitializeFormRestore()
		{
		
		}
		#endregion
	}
}
