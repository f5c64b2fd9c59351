/*
 * Reads the SimulateStandardUserRights flag once, from the appSettings section, in a static
 * constructor, and logs the result. A missing, blank or unparsable value, or a configuration
 * exception, leaves the flag false.
 */
using torneTec.SessionManager;
using System;
using System.Configuration;

namespace torneTec.InstallationManager
{
	internal static class ApplicationSettings
	{
		static ApplicationSettings()
		{
			try
			{
				string simulateStandardUserRightsStr = ConfigurationManager.AppSettings["SimulateStandardUserRights"];
				if (string.IsNullOrEmpty(simulateStandardUserRightsStr) == false && string.IsNullOrWhiteSpace(simulateStandardUserRightsStr) == false)
				{
					// bool.TryParse accepts true or false in any casing, with surrounding
					// whitespace allowed.
					if (bool.TryParse(simulateStandardUserRightsStr, out bool temp) == true)
					{
						SimulateStandardUserRights = temp;
					}
				}
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry(typeof(ApplicationSettings) , false , ex , ".cctor" );
			}
			SessionManagerLogging.WriteInfoLogEntry( typeof( ApplicationSettings ) , $"Application setting for  '{nameof( SimulateStandardUserRights )}': '{SimulateStandardUserRights}'." , ".cctor" );
		}

		public static bool SimulateStandardUserRights { get; }
	}
}
