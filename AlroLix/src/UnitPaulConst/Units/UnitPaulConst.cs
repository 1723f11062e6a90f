/*
 * Holds resource keys for the application path, the database section entries with their defaults,
 * and the backup and temp paths, plus a default flag and a date range. Each key is the string
 * "UnitPaulConst:" followed by the constant's name. Callers pass a key together with this type to
 * LoadResString to get its text, as UnitCommon does for ApplicationPath. The static constructor
 * sets the fields, runs the runtime unit's initializer and calls the empty InitializeConstants.
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using System.Windows.Forms;

namespace UnitPaulConst.Units
{
	public sealed class UnitPaulConst
	{
		#region Constants, Types and Variables

        /// <summary>
        /// The constant holds a lookup key, not the text itself, and const values are copied into
        /// calling code at compile time.
        /// </summary>
        [TResourceKeyString]
        public const String ApplicationPath = "UnitPaulConst:ApplicationPath";
        [TResourceKeyString]
        public const String rsSectionDatenbank = "UnitPaulConst:rsSectionDatenbank";
        [TResourceKeyString]
        public const String rsSDServer = "UnitPaulConst:rsSDServer";
        [TResourceKeyString]
        public const String rsSDServerDefault = "UnitPaulConst:rsSDServerDefault";
        [TResourceKeyString]
        public const String rsSDDatenbank = "UnitPaulConst:rsSDDatenbank";
        [TResourceKeyString]
        public const String rsSDDatenbankDefault = "UnitPaulConst:rsSDDatenbankDefault";
        [TResourceKeyString]
        public const String rsSDBenutzer = "UnitPaulConst:rsSDBenutzer";
        [TResourceKeyString]
        public const String rsSDBenutzerDefault = "UnitPaulConst:rsSDBenutzerDefault";
        [TResourceKeyString]
        public const String rsSDKennwort = "UnitPaulConst:rsSDKennwort";
        [TResourceKeyString]
        public const String rsSDKennwortDefault = "UnitPaulConst:rsSDKennwortDefault";
        [TResourceKeyString]
        public const String rsSDBackupPath = "UnitPaulConst:rsSDBackupPath";
        [TResourceKeyString]
        public const String rsSDLetztesBackup = "UnitPaulConst:rsSDLetztesBackup";
        [TResourceKeyString]
        public const String rsTempPath = "UnitPaulConst:rsTempPath";
        public static readonly bool constSBSErntejahrAlleDefault;
        /// <summary>
        /// Not readonly, unlike the flag above, so any code can reassign the date bounds.
        /// </summary>
        public static TDateTime constMinDate;
        public static TDateTime constMaxDate;

		#endregion
		
		#region Methods
        static UnitPaulConst()
		{
			constSBSErntejahrAlleDefault = false;
            constMinDate = (TDateTime)0d;
            constMaxDate = (TDateTime)999999.9;
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			InitializeConstants();
		}

		public static void InitializeConstants()
		{
		}
		#endregion
	}
}
