/*
 * Start returns the running process and Stop ends it, so callers keep the returned Process and
 * pass it back. Stop first allows a grace period, then ends the children, then the process itself.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace torneTec.Tests.Part073
{
    /// <summary>
    /// Starts a help program (Windows Forms) under Mono, inside xvfb-run when no display is set,
    /// and ends it together with the processes it started.
    /// </summary>
    internal static class HelpProgram
    {
        public static Process Start(string exeName, string arguments, IDictionary<string, string> environment)
        {
            var exe = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exeName);
            // An unset or empty DISPLAY counts as no display; -a makes xvfb-run pick a free
            // display number.
            var start = string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY"))
                ? new ProcessStartInfo("xvfb-run", $"-a mono \"{exe}\" {arguments}")
                : new ProcessStartInfo("mono", $"\"{exe}\" {arguments}");
            // Needed so the EnvironmentVariables set below reach the started process.
            start.UseShellExecute = false;
            foreach (var variable in environment)
            {
                start.EnvironmentVariables[variable.Key] = variable.Value;
            }

            return Process.Start(start);
        }

        public static void Stop(Process process, int waitMilliseconds)
        {
            if (process == null || process.WaitForExit(waitMilliseconds))
            {
                return;
            }

            // Under xvfb-run the returned process is the wrapper and mono runs below it, so its
            // children are ended first; ?. skips a start that returns null.
            Process.Start("pkill", "-P " + process.Id)?.WaitForExit();
            if (!process.HasExited)
            {
                process.Kill();
            }
        }
    }
}
