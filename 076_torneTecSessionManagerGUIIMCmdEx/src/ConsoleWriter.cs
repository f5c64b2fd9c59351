/*
 * Static helpers for the tool's console output. The info and error writers send the same text both
 * to the session manager log and to standard output, while the version and usage writers print
 * only to the console.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using torneTec.SessionManager;

namespace torneTec.SessionManagerGUI.IMCmdExec
{
	static class ConsoleWriter
	{
		/// <summary>
		/// Read from the version resource of the entry assembly's file each time the property is
		/// accessed.
		/// </summary>
		private static String FileVersion
		{
			get
			{
				return (FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).FileVersion);
			}
		}

		private static String ProductVersion
		{
			get
			{
				return (FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).ProductVersion);
			}
		}

		/// <summary>
		/// Logs at info level before printing, so every console message also appears in the log.
		/// </summary>
		internal static void WriteInfoToConsole(String str)
		{
			SessionManagerLogging.WriteInfoLogEntry(str);
			Console.WriteLine(str);
		}

		internal static void WriteErrorToConsole(String str)
		{
			SessionManagerLogging.WriteErrorLogEntry(str);
			Console.WriteLine(str);
		}

		/// <summary>
		/// Prints only the file version with no label, so the output is just the version string.
		/// </summary>
		internal static void WriteVersion()
		{
			Console.WriteLine(String.Format("{0}", FileVersion));
		}

		/// <summary>
		/// The text documents exit code 0 as success, matching ReturnCode.Success in Program. The
		/// usage is built on each call and written as one block.
		/// </summary>
		internal static void WriteUsage()
		{
			StringBuilder msg = new StringBuilder();

			msg.AppendLine();
			msg.AppendLine("SYNTAX:");
			msg.AppendLine();
			msg.AppendLine("    IMCMDEXEC [-Command:<command arg>]");
			msg.AppendLine();
			msg.AppendLine("                        where 'command arg' is one of the following:");
			msg.AppendLine();
			msg.AppendLine("                        'activate'    activate an installation set.");
			msg.AppendLine("                        'deactivate'  deactivate an installation set.");
			msg.AppendLine();
			msg.AppendLine("              [-InstallationSetRoot:<installationset root path>]");
			msg.AppendLine();
			msg.AppendLine("                        Path of the installation set root directory.");
			msg.AppendLine();
			msg.AppendLine("              [-Version]");
			msg.AppendLine("                        Display version information.");
			msg.AppendLine("              [-Help]");
			msg.AppendLine("                        Display this information.");
			msg.AppendLine();
			msg.AppendLine("RETURN VALUES:");
			msg.AppendLine("    '0', if the action was performed successfully.");
			msg.AppendLine("    Otherwise an error occurred.");
			msg.AppendLine();
			msg.AppendLine("NOTES:");
			msg.AppendLine();
			msg.AppendLine("    Activation / deactivation of an installation set may fail if 'IMCmdExec.exe'");
			msg.AppendLine("    is executed without 'administrative rights'.");
			msg.AppendLine();
			msg.AppendLine("    Example:");
			msg.AppendLine();
			msg.AppendLine("    Activate the installation set installed in 'C:\\torneTec'");
			msg.AppendLine();
			msg.AppendLine("    IMCmdExec -Command:activate -InstallationSetRoot:C:\\torneTec");
			msg.AppendLine();

			Console.WriteLine(msg.ToString());
		}
	}
}
