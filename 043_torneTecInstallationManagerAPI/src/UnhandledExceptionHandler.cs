/*
 * Logs exceptions that reach AppDomain.UnhandledException; Register subscribes the handler only
 * once, guarded by a static flag.
 */
using System;
using torneTec.SessionManager;

namespace torneTec.InstallationManager.API
{
    internal static class UnhandledExceptionHandler
    {
        private static bool isInitialized;

        internal static void Register()
        {
            if (!isInitialized)
            {
                AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledException;
                isInitialized = true;
            }
        }

        internal static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is converted with as, so a thrown object that is not an Exception is
            // logged as null.
            SessionManagerLogging.WriteExceptionLogEntry(
                true,
                "The event AppDomain.UnhandledException occurred because an exception was not handled.",
                e.ExceptionObject as Exception);
        }
    }
}
