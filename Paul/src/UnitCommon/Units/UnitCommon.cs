/*
 * Builds the program's folders under the machine-wide common application data folder, naming the
 * subfolder with the text behind the ApplicationPath resource key and creating any directory that
 * is missing. GetWorkingPath and GetIniFilename build on GetApplicationDataPath, so each call may
 * touch the file system. GetFirebirdPath reads the default Firebird instance folder from the local
 * machine registry. The static constructor runs the needed initializers, then the empty
 * InitializeCommon.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Win32;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using UnitPaulConst.Units;
using System.IO;

namespace UnitCommon.Units
{
	public sealed partial class UnitCommon
	{
		#region Constants, Types and Variables
		#endregion
		
		#region Methods
        static UnitCommon()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.IniFiles).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.StrUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.DateUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
			InitializeCommon();
		}

		public static string GetApplicationDataPath()
		{
            string Result;
			string sPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            sPath = sPath + "\\" + Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), UnitPaulConst.Units.UnitPaulConst.ApplicationPath);
            if (!Directory.Exists(sPath))
            {
                Directory.CreateDirectory(sPath);
            }
            Result = sPath;
            return Result;
		}

        public static string GetWorkingPath(string sDirectory)
		{
            string Result;
			string sPath = GetApplicationDataPath() + sDirectory;
            // The string holds at least the separator added in GetApplicationDataPath, so the last
            // index is valid. A path ending in "Logs" becomes "Logs\", while one already ending in
            // a backslash is left as is.
            if (sPath[sPath.Length - 1] != '\\')
            {
                sPath = sPath + "\\";
            }
            if (!Directory.Exists(sPath))
            {
                Directory.CreateDirectory(sPath);
            }
            Result = sPath;
            return Result;
		}

        public static string GetIniFilename()
		{
            string Result = GetApplicationDataPath() + "PaulSettings.ini";
            return Result;
		}

        public static string GetFirebirdPath()
		{
			string sPath;
			RegistryKey oKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Firebird Project\\Firebird Server\\Instances");
			try
			{
                sPath = oKey.GetValue("DefaultInstance").ToString();
			} finally
			{
				// Sits in finally so the key is freed even when reading the value throws.
				TObjectHelper.Free(oKey);
			}
			// An empty value skips the separator check, where indexing the last character would
			// throw.
			if (Borland.Delphi.Units.System.CompareStrings(sPath, "") != 0)
			{
                if (sPath[sPath.Length - 1] != '\\')
                {
                    sPath = sPath + "\\";
                }
			}
            return sPath;
		}

        public static void InitializeCommon()
        {
		}
		#endregion
	}
}
