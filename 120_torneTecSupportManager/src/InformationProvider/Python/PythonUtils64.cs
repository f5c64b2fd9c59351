/*
 * Locates Python installations and related data folders on the machine, returning null whenever
 * something is missing. Roots are read from the default value of
 * SOFTWARE\Python\PythonCore\<version>\InstallPath in the local machine hive, opened through
 * EnvironmentAccess64, and are returned only if that directory exists. Program data folders are
 * fixed identifier-named subfolders of the common application data folder. Registry and file
 * system errors are logged and likewise reported as null.
 */
using System;
using System.IO;
using torneTec.SessionManager.Interfaces.Services;
using torneTec.SessionManager.LegacyHelper.NetStandard;
using torneTec.SupportManager.Services;
using Microsoft.Win32;

namespace torneTec.SupportManager.InformationProvider.Python
{
	internal static class PythonUtils64
	{
		static internal string Python27Root
		{
			get
			{
				return GetRoot("2.7");
			}
		}


		#region Python 2.7
		static internal string Python27ProgramData
		{
			get
			{
				return GetProgramData("9CA4AFBE-12FD-47F1-B083-2F7FFEE1A0C7");
			}
		}
		#endregion

		#region Python 3.6
		static internal string Python36Root
		{
			get
			{
				return GetRoot("3.6");
			}
		}
		static internal string Python36ProgramData
		{
			get
			{
				return GetProgramData("8A4E9291-AA75-4E75-86CC-41AD3575F7B5");
			}
		}
		#endregion

		#region Python 3.9
		static internal string Python39Root
		{
			get
			{
				return GetRoot("3.9");
			}
		}
		static internal string Python39ProgramData
		{
			get
			{
				return GetProgramData("9A4E9291-AA75-4E75-86CC-41AD3575F7B5");
			}
		}
		#endregion

		static internal string PythonInstallLog
		{
			get
			{
				string logFolder = null;
				try
				{
					// GetTempPath ends in a separator, so the folder name is appended directly; a
					// missing folder or any exception yields null.
					logFolder = Path.GetTempPath() + "pythoninstalllog";
					if(new DirectoryInfo(logFolder).Exists == false)
						logFolder = null;
				}
				catch(Exception)
				{
					logFolder = null;
				}
				return logFolder;
			}
		}

		#region framework functions

		static string GetRoot(string version)
		{
			try
			{
				// python installation sets SOFTWARE\Python\PythonCore\2.7\InstallPath
				string installPathKey = @"SOFTWARE\Python\PythonCore\" + version + @"\InstallPath";

				// get installation path from registry
				using(Microsoft.Win32.RegistryKey key = new EnvironmentAccess64().OpenRegistryKey(RegistryHive.LocalMachine, installPathKey))
				{
					// A missing key, an empty default value or a directory that no longer exists
					// all fall through to the null return.
					if(key != null)
					{
						// find default value
						string instPath = key.GetValue(string.Empty) as string;

						// check if directory exists
						if(string.IsNullOrEmpty(instPath) == false && new System.IO.DirectoryInfo(instPath).Exists)
							return instPath;
					}
				}
			}
			catch(Exception e)
			{
				torneTec.SessionManager.SessionManagerLogging.WriteExceptionLogEntry(typeof(PythonUtils64), true, e, "GetRoot");
			}

			// return not found
			return null;
		}

		static string GetProgramData(string guid)
		{
			try
			{
				// python guids
				string directory = System.IO.Path.Combine(Paths.CommonApplicationData.Tornetec, guid);

				// check if directory exists
				if(new System.IO.DirectoryInfo(directory).Exists)
					return directory;
			}
			catch(Exception e)
			{
				torneTec.SessionManager.SessionManagerLogging.WriteExceptionLogEntry(typeof(PythonUtils64), true, e, "GetProgramData");
			}

			// return not found
			return null;
		}
		#endregion
	}
}
