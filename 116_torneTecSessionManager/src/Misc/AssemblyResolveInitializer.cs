using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace torneTec.SessionManager.Misc
{
    /// <summary>
    /// Takes over assembly resolution from a loader (117's AssemblyResolve hands over the assemblies
    /// it already loaded and its cached log lines) and answers later requests from the
    /// installation manager's bin folder.
    /// </summary>
    public static class AssemblyResolveInitializer
    {
        private static readonly object LockObject = new object();
        private static bool initialized;

        public static void Initialize(IEnumerable<Assembly> resolvedAssemblies, List<string> cachedLogEntries)
        {
            lock (LockObject)
            {
                if (initialized)
                {
                    return;
                }
                initialized = true;
            }
            if (resolvedAssemblies != null)
            {
                foreach (Assembly assembly in resolvedAssemblies)
                {
                    AssemblyResolve.Add(assembly);
                }
            }
            AppDomain.CurrentDomain.AssemblyResolve += (sender, args) => AssemblyResolve.ResolveInDirectory(Constants.InstallationManagerBinDirectory, args);
            if (cachedLogEntries != null)
            {
                foreach (string entry in cachedLogEntries)
                {
                    SessionManagerLogging.WriteInfoLogEntry(entry);
                }
            }
        }
    }

    /// <summary>Finds a requested assembly by its file name in a folder and its subfolders.</summary>
    public static class AssemblyResolve
    {
        private static readonly Dictionary<string, Assembly> Resolved = new Dictionary<string, Assembly>();

        internal static void Add(Assembly assembly)
        {
            lock (Resolved)
            {
                Resolved[assembly.FullName] = assembly;
            }
        }

        public static Assembly ResolveInDirectory(string directory, ResolveEventArgs args)
        {
            lock (Resolved)
            {
                if (Resolved.TryGetValue(args.Name, out Assembly known))
                {
                    return known;
                }
            }
            // An assembly that is loaded already is handed out again, so a plug-in loaded from
            // another folder shares the types of this process.
            Assembly loaded = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.FullName == args.Name);
            if (loaded != null)
            {
                return loaded;
            }
            if (!Directory.Exists(directory))
            {
                return null;
            }
            var requested = new AssemblyName(args.Name);
            foreach (string file in Directory.GetFiles(directory, requested.Name + ".dll", SearchOption.AllDirectories))
            {
                AssemblyName candidate = AssemblyName.GetAssemblyName(file);
                if (requested.Version == null || candidate.Version == requested.Version)
                {
                    Assembly assembly = Assembly.LoadFrom(file);
                    Add(assembly);
                    return assembly;
                }
            }
            return null;
        }
    }
}
