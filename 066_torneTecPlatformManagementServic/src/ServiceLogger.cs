/*
 * Forwards messages to a ServiceLogHandler tagged with the short name of the service type and a
 * severity of Info, Warning or Error. All three public methods go through Log, which drops
 * messages when no handler was supplied or the text is null or empty.
 */
using System;

namespace torneTec.PlatformManagement.Service
{
    public sealed class ServiceLogger : IServiceLogger
    {
        ServiceLogHandler logHandler = null;
        string serviceName = string.Empty;

        public ServiceLogger(ServiceLogHandler handler, Type serviceType)
        {
            logHandler = handler;
            // With a null type the service name stays empty, yet messages are still forwarded.
            if (serviceType != null)
            {
                serviceName = serviceType.Name;
            }
        }

        void Log(string severity, string message)
        {
            if (logHandler != null && !string.IsNullOrEmpty(message))
            {
                logHandler.Log(serviceName, severity, message);
            }
        }

        public void LogInfo(string message)
        {
            Log("Info", message);
        }

        public void LogWarning(string message)
        {
            Log("Warning", message);
        }

        public void LogError(string message)
        {
            Log("Error", message);
        }
    }
}
