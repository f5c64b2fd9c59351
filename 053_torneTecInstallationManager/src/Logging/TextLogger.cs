/*
 * Routes Prism's log messages into the session manager's log, prefixing each one with its priority
 * and category.
 */
using System;
using Prism.Logging;
using SessionManagerLogging = torneTec.SessionManager.SessionManagerLogging;

namespace torneTec.InstallationManager.Logging
{
	internal class TextLogger : ILoggerFacade
	{
		#region ILoggerFacade Members

		void ILoggerFacade.Log(string message, Category category, Priority priority)
		{
			string formattedMessage = "(Priority: " + priority + ", Category: " + category + ") " + message;
			// Exception and Warn categories go to the error log; every other category goes to the
			// info log.
			if (category == Category.Exception || category == Category.Warn)
			{
				SessionManagerLogging.WriteErrorLogEntry(GetType(), formattedMessage, "Log");
			}
			else
			{
				SessionManagerLogging.WriteInfoLogEntry(GetType(), formattedMessage, "Log");
			}
		}

		#endregion
	}
}
