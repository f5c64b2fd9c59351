/*
 * Hooks AppDomain.AssemblyResolve so that assemblies the runtime cannot find are looked up in the
 * InstallationManager bin directory. A static flag makes repeated register or unregister calls
 * have no further effect. A list of the names being resolved stops a lookup from re-entering
 * itself for the same assembly.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using torneTec.SessionManager;

namespace torneTec.InstallationManager.API.Internal
{
    internal class AssemblyResolve
    {

        /// <summary>
        /// Names currently being resolved; when a lookup raises another request for the same name,
        /// the nested call returns null instead of recursing.
        /// </summary>
        private static readonly List<string> UnansweredRequests = new List<string>();

        private static bool registered;

        private static Assembly CurrentDomainAssemblyResolve(object sender, System.ResolveEventArgs args)
        {
            if (UnansweredRequests.Contains(args.Name))
            {
                return null;
            }

            UnansweredRequests.Add(args.Name);

            var result = torneTec.SessionManager.Misc.AssemblyResolve.ResolveInDirectory(@Constants.InstallationManagerBinDirectory, args);

            // Removed once the lookup returns, whether or not it found anything, so a later
            // request for the same name is tried again.
            UnansweredRequests.Remove(args.Name);

            return result;
        }

        internal static void RegisterAssemblyResolve()
        {
            if (!registered)
            {
                AppDomain.CurrentDomain.AssemblyResolve += (CurrentDomainAssemblyResolve);
                registered = true;
                SessionManagerLogging.WriteInfoLogEntry(
                    typeof(AssemblyResolve), "Registered for AssemblyResolve event.",
                    "RegisterAssemblyResolve");
            }
        }

        internal static void UnregisterAssemblyResolve()
        {
            if (registered)
            {
                AppDomain.CurrentDomain.AssemblyResolve -= (CurrentDomainAssemblyResolve);
                registered = false;
                SessionManagerLogging.WriteInfoLogEntry(
                    typeof(AssemblyResolve), "Unregistered from AssemblyResolve event.", 
                    "UnregisterAssemblyResolve");
            }
        }
    }
}
