/*
 * Resolves assemblies from a fixed installation directory and then hands control to an initializer
 * type inside SessionManager.dll. AddSessionManagerDirectory runs Initialize once. Initialize
 * reads the assembly name of SessionManager.dll, hooks AppDomain.AssemblyResolve and calls
 * TriggerSessionManagerLoading. That method looks up the initializer type by its
 * assembly-qualified name, which can fire the resolve handler; the handler scans the directory
 * tree, loads a matching file and caches it. If a suitable static Initialize method is found, the
 * handler is unhooked and that method receives the resolved assemblies and the collected log
 * lines.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace torneTec.SessionManager.Initialization
{
    public class AssemblyResolve
    {
        /// <summary>
        /// Held for the whole handler body, so concurrent resolve requests check and update the
        /// lists one at a time.
        /// </summary>
        private static readonly object LockObject = new object();
        /// <summary>
        /// Keyed by the loaded assembly's full name; its Values view is what the SessionManager
        /// initializer receives.
        /// </summary>
        private static readonly ConcurrentDictionary<string, Assembly> ResolvedAssemblies = new ConcurrentDictionary<string, Assembly>();
        /// <summary>
        /// Log lines gathered here are handed to the initializer as a List&lt;string&gt;.
        /// </summary>
        private static readonly List<string> CachedLogEntries = new List<string>();
        /// <summary>
        /// Names that were searched for without a match; later requests for them return null at
        /// once instead of rescanning the directory.
        /// </summary>
        private static readonly List<string> UnresolvableDependencies = new List<string>();
        /// <summary>
        /// Names whose scan is in progress; a re-entrant request for the same name during its own
        /// load returns null instead of recursing.
        /// </summary>
        private static readonly List<string> UnansweredRequests = new List<string>();
        /// <summary>
        /// Lets the finally block in TriggerSessionManagerLoading know whether it must subscribe
        /// the handler again.
        /// </summary>
        private static bool registeredForEvent;

        private static void Initialize()
        {
            // The flag is set before the file is read, so if GetAssemblyName throws, later calls
            // still return here without retrying.
            if (Initialized) { return; }
            Initialized = true;
            SessionManagerFile = new FileInfo(Path.Combine(SessionManagerDirectory, "SessionManager.dll"));
            // Reads identity from file metadata without loading; a missing or non-assembly file
            // makes this throw out of AddSessionManagerDirectory.
            SessionManagerAssemblyName = AssemblyName.GetAssemblyName(SessionManagerFile.FullName);

            // Must be hooked before TriggerSessionManagerLoading, because Type.GetType needs this
            // handler to locate SessionManager.dll in the installation directory.
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomainAssemblyResolve;
            registeredForEvent = true;
            CachedLogEntries.Add($"{typeof(AssemblyResolve)}. Method Initialize: Registered for AssemblyResolve event.");
            TriggerSessionManagerLoading();
        }

        private static bool Initialized { get; set; }
        private static Assembly SessionManagerAssembly { get; set; }
        private static FileInfo SessionManagerFile { get; set; }
        private static AssemblyName SessionManagerAssemblyName { get; set; }

        private static string SessionManagerDirectory
        {
            get
            {
                // Windows uses Common Program Files; every other platform uses a fixed absolute
                // path.
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
                    return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), "torneTec", "InstallationManager", "bin");
                }
                return "/opt/tornetec/common/installationmanager/bin/";
            }
        }

        private static Assembly CurrentDomainAssemblyResolve(object sender, ResolveEventArgs args)
        {
            lock (LockObject)
            {
                if (UnresolvableDependencies.Contains(args.Name)) { return null; }
                if (UnansweredRequests.Contains(args.Name)) { return null; }
                if (ResolvedAssemblies.TryGetValue(args.Name, out Assembly resolvedAssembly))
                {
                    return resolvedAssembly;
                }
                // Marked before scanning so nested requests triggered by the load below stop at
                // the check above.
                UnansweredRequests.Add(args.Name);
                AssemblyName assemblyNamePossible = new AssemblyName(args.Name);
                foreach (string potentialFile in Directory.GetFiles(SessionManagerDirectory, assemblyNamePossible.Name + ".dll", SearchOption.AllDirectories))
                {
                    AssemblyName assemblyNameTrue = AssemblyName.GetAssemblyName(potentialFile);
                    // Identity comparison ignores case only on Windows.
                    if (string.Equals(assemblyNameTrue.FullName, assemblyNamePossible.FullName, RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))
                    {
                        Assembly assembly = Assembly.LoadFile(potentialFile);
                        UnansweredRequests.Remove(args.Name);
                        CachedLogEntries.Add($"{typeof(AssemblyResolve)}. Method CurrentDomainAssemblyResolve: Loaded requested assembly {args.Name} from {assembly.CodeBase}.");
                        ResolvedAssemblies.TryAdd(assembly.FullName, assembly);
                        // Remembers the SessionManager assembly the first time it is loaded here,
                        // giving TriggerSessionManagerLoading a fallback when Type.GetType returns
                        // null.
                        if (string.Equals(assemblyNameTrue.FullName, SessionManagerAssemblyName.FullName, RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal) && SessionManagerAssembly == null)
                        {
                            SessionManagerAssembly = assembly;
                        }
                        return assembly;
                    }
                }
                // Recorded so the next request for this name skips the scan and returns null.
                if (!UnresolvableDependencies.Contains(args.Name))
                {
                    UnresolvableDependencies.Add(args.Name);
                }
                UnansweredRequests.Remove(args.Name);
                return null;
            }
        }

        private static void TriggerSessionManagerLoading()
        {
            bool success = false;
            try
            {
                CachedLogEntries.Add($"{typeof(AssemblyResolve)}: Method TriggerSessionManagerLoading. Start.");
                CachedLogEntries.Add($"{typeof(AssemblyResolve)}: Method TriggerSessionManagerLoading. Getting Type object for AssemblyResolveInitializer from assembly {SessionManagerAssemblyName.FullName}.");
                string typeName = "torneTec.SessionManager.Misc.AssemblyResolveInitializer";
                // This overload returns null rather than throwing when the type cannot be found;
                // resolving the assembly may run the handler above.
                Type assemblyResolveInitializer = Type.GetType($"{typeName}, {SessionManagerAssemblyName.FullName}");
                if (assemblyResolveInitializer != null)
                {
                    CachedLogEntries.Add($"{typeof(AssemblyResolve)}: Method TriggerSessionManagerLoading. Type object for AssemblyResolveInitializer obtained via Type.GetType.");
                }
                else
                {
                    if (SessionManagerAssembly != null)
                    {
                        assemblyResolveInitializer = SessionManagerAssembly.GetType(typeName);
                        CachedLogEntries.Add($"{typeof(AssemblyResolve)}: Method TriggerSessionManagerLoading. Type object for AssemblyResolveInitializer obtained via Assembly.GetType for just loaded SessionManager assembly.");
                    }
                }
                if (assemblyResolveInitializer != null)
                {
                    // Only a static Initialize taking IEnumerable<Assembly> and List<string>
                    // qualifies; without it nothing is invoked and the handler stays hooked.
                    MethodInfo initializeMethodInfo = assemblyResolveInitializer.GetMethod("Initialize", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(IEnumerable<Assembly>), typeof(List<string>) }, null);
                    if (initializeMethodInfo != null)
                    {
                        // Removed before the call, so while and after the initializer runs this
                        // class answers no resolve requests.
                        AppDomain.CurrentDomain.AssemblyResolve -= CurrentDomainAssemblyResolve;
                        registeredForEvent = false;
                        CachedLogEntries.Add($"{typeof(AssemblyResolve)}: Method TriggerSessionManagerLoading. Calling method AssemblyResolveInitializer.Initialize. Then: Unregistering from AssemblyResolve event.");
                        // An exception thrown inside the initializer reaches here wrapped in
                        // TargetInvocationException, leaving success false.
                        initializeMethodInfo.Invoke(null, new object[] { ResolvedAssemblies.Values, CachedLogEntries });
                        success = true;
                    }
                }
            }
            finally
            {
                // If the handler was removed but the call did not complete, it is hooked again so
                // later resolves still reach the directory scan.
                if (!success && !registeredForEvent)
                {
                    AppDomain.CurrentDomain.AssemblyResolve += CurrentDomainAssemblyResolve;
                }
            }
        }

        /// <summary>
        /// Public entry point; repeated calls do nothing after the first.
        /// </summary>
        public static void AddSessionManagerDirectory()
        {
            Initialize();
        }
    }
}
