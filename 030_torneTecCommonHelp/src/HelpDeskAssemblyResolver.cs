/*
 * Resolves assemblies the runtime fails to find by loading them from the folder of the assembly
 * that asked for them, but only when the requested full name is in a set of allowed names. The set
 * starts with this assembly's own references, and every assembly the handler loads adds its
 * references, so dependencies further down the chain can be resolved too. Init runs its setup once
 * and then hooks the handler to the current AppDomain. Any other request returns null, and the
 * runtime goes on with its normal failure.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace torneTec.Common.Help
{
    internal static class HelpDeskAssemblyResolver
    {
        /// <summary>
        /// Holds full display names (name, version, culture, key token); the default string
        /// comparer makes lookups ordinal and case-sensitive.
        /// </summary>
        private static readonly HashSet<string> AssembliesToReference = new HashSet<string>();

        private static bool shouldInitialize = true;

        private static bool ShouldInitialize
        {
            get => shouldInitialize;
            set => shouldInitialize = value;
        }

        private static HashSet<string> ReferencedAssemblies => AssembliesToReference;

        public static void Init()
        {
            if (!ShouldInitialize)
            {
                return;
            }

            // The flag is cleared before subscribing, so later Init calls return early instead of
            // attaching the handler a second time.
            ShouldInitialize = false;
            var currentDomain = AppDomain.CurrentDomain; // The app domain used for host application
            var currentAssembly = Assembly.GetExecutingAssembly();
            ReferencedAssemblies.UnionWith(currentAssembly.GetReferencedAssemblies().Select(x => x.FullName));
            currentDomain.AssemblyResolve += InterfaceResolveEventHandler;
        }

        private static Assembly InterfaceResolveEventHandler(object sender, ResolveEventArgs args)
        {
            Assembly assemblyToLoad = null;
            var executingAssembly = Assembly.GetExecutingAssembly();
            var requestingAssembly = args.RequestingAssembly;
            if (args.Name == null || requestingAssembly == null)
            {
                return null;
            }

            var assemblyNameToLoad = new AssemblyName(args.Name);
            // Only an exact full-name match passes, so a request for another version of a
            // referenced assembly returns null.
            if (!ReferencedAssemblies.Contains(assemblyNameToLoad.FullName))
            {
                return null;
            }

            var assemblyDirectory = Path.GetDirectoryName(requestingAssembly.Location);
            if (assemblyDirectory == null)
            {
                return null;
            }

            var pathToAssemblyToLoad = Path.Combine(assemblyDirectory, assemblyNameToLoad.Name + ".dll");
            if (File.Exists(pathToAssemblyToLoad))
            {
                assemblyToLoad = Assembly.LoadFile(pathToAssemblyToLoad);
                if (string.Compare(assemblyToLoad.FullName, assemblyNameToLoad.FullName, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Adding the loaded assembly's references lets later requests for its own
                    // dependencies pass the set check.
                    ReferencedAssemblies.UnionWith(assemblyToLoad.GetReferencedAssemblies().Select(x => x.FullName));
                }
                else
                {
                    // The file exists but has a different identity, so null is returned rather
                    // than the mismatched assembly.
                    assemblyToLoad = null;
                }
            }

            return assemblyToLoad;
        }
    }
}
