/*
 * Checks that AddSessionManagerDirectory loads a SessionManager.dll from the fixed bin folder and
 * passes its arguments to that assembly's initializer. WriteSessionManager emits such a dll into
 * BinFolder; its static Initialize stores its two arguments as data of the current domain. The
 * test copies only the needed assemblies to a fresh application base without that dll. It runs
 * RunJob in a new AppDomain and reads back the strings the job stored. An installed dll is moved
 * aside first and restored in finally, after the domain is unloaded and the emitted file is
 * deleted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using torneTec.SessionManager.Initialization;
using Xunit;

namespace Tests.Part117
{
    /// <summary>
    /// 117: AddSessionManagerDirectory finds SessionManager.dll in the installation manager's bin
    /// folder (on Linux /opt/tornetec/common/installationmanager/bin/), resolves it when its
    /// AssemblyResolveInitializer is asked for, and hands the loaded assemblies and the log to it.
    /// The test writes a small SessionManager.dll whose initializer records what it is given, and
    /// runs the job in a new application domain whose base folder does not hold that file. An installed
    /// SessionManager.dll (the README's firmware manager steps copy 116's) is set aside meanwhile.
    /// </summary>
    [Collection("torneTec installation folder")]
    public class AssemblyResolveTests
    {
        /// <summary>
        /// An absolute path, so creating it and writing into it need write access there.
        /// </summary>
        private const string BinFolder = "/opt/tornetec/common/installationmanager/bin/";

        [Fact]
        public void SessionManagerIsResolvedFromTheInstallationFolderAndInitialized()
        {
            string sessionManager = Path.Combine(BinFolder, "SessionManager.dll");
            string domainBase = Path.Combine(Path.GetTempPath(), "h1resolve-" + Guid.NewGuid().ToString("N"));
            // Built from the unique domainBase, so the set-aside copy never collides with an
            // earlier run's.
            string setAside = domainBase + "-SessionManager.dll";
            Directory.CreateDirectory(BinFolder);
            Directory.CreateDirectory(domainBase);
            if (File.Exists(sessionManager))
            {
                // Moved rather than copied, so the emitted dll can take the same name.
                File.Move(sessionManager, setAside);
            }

            AppDomain domain = null;
            try
            {
                WriteSessionManager();
                // The new domain needs the assembly that defines AssemblyResolve and this test
                // assembly, for RunJob; SessionManager.dll is left out, so the only way to load it
                // is through BinFolder.
                foreach (Assembly needed in new[] { typeof(AssemblyResolve).Assembly, typeof(AssemblyResolveTests).Assembly })
                {
                    File.Copy(needed.Location, Path.Combine(domainBase, Path.GetFileName(needed.Location)));
                }

                domain = AppDomain.CreateDomain("h1resolve", null, new AppDomainSetup { ApplicationBase = domainBase });
                // RunJob is static, so DoCallBack can run it inside the new domain without sending
                // an instance across.
                domain.DoCallBack(RunJob);

                // Only strings cross back: RunJob flattened the assemblies to their names, and
                // only SessionManager is expected.
                Assert.Equal("SessionManager", domain.GetData("h1.resolved"));
                // These lines come from the List<string> that AddSessionManagerDirectory handed to
                // Initialize.
                Assert.Contains("Registered for AssemblyResolve event", (string)domain.GetData("h1.log"));
                Assert.Contains("Loaded requested assembly SessionManager", (string)domain.GetData("h1.log"));
            }
            finally
            {
                if (domain != null)
                {
                    // Unloaded first, because the domain has SessionManager.dll loaded.
                    AppDomain.Unload(domain);
                }

                // The emitted dll goes whether or not one existed before; File.Delete does not
                // throw for a missing file.
                File.Delete(sessionManager);
                if (File.Exists(setAside))
                {
                    File.Move(setAside, sessionManager);
                }

                Directory.Delete(domainBase, true);
            }
        }

        private static void RunJob()
        {
            // If Initialize is never called, the data below is null and the cast and Select throw,
            // failing the callback.
            AssemblyResolve.AddSessionManagerDirectory();
            AppDomain domain = AppDomain.CurrentDomain;
            // The cast works because Initialize stored the very object it got, in this same
            // domain.
            IEnumerable<Assembly> resolved = (IEnumerable<Assembly>)domain.GetData("h1.assemblies");
            domain.SetData("h1.resolved", string.Join(",", resolved.Select(a => a.GetName().Name)));
            // Joined into plain strings before the calling domain reads them.
            domain.SetData("h1.log", string.Join("\n", (List<string>)domain.GetData("h1.entries")));
        }

        /// <summary> SessionManager.dll whose AssemblyResolveInitializer.Initialize keeps its arguments as domain data. </summary>
        private static void WriteSessionManager()
        {
            // A save-only dynamic assembly named SessionManager, written into BinFolder.
            AssemblyBuilder assembly = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("SessionManager"), AssemblyBuilderAccess.Save, BinFolder);
            ModuleBuilder module = assembly.DefineDynamicModule("SessionManager", "SessionManager.dll");
            // Abstract together with Sealed is how a static class appears in metadata.
            TypeBuilder type = module.DefineType("torneTec.SessionManager.Misc.AssemblyResolveInitializer", TypeAttributes.Public | TypeAttributes.Abstract | TypeAttributes.Sealed);
            // Takes the two parameters, IEnumerable<Assembly> and List<string>, whose values
            // RunJob later reads.
            MethodBuilder initialize = type.DefineMethod("Initialize", MethodAttributes.Public | MethodAttributes.Static, typeof(void), new[] { typeof(IEnumerable<Assembly>), typeof(List<string>) });
            MethodInfo currentDomain = typeof(AppDomain).GetProperty("CurrentDomain").GetGetMethod();
            MethodInfo setData = typeof(AppDomain).GetMethod("SetData", new[] { typeof(string), typeof(object) });
            ILGenerator il = initialize.GetILGenerator();
            // Each pair of calls pushes CurrentDomain, a key and an argument, then calls
            // SetData(string, object); argument 0 goes to h1.assemblies and argument 1 to
            // h1.entries.
            il.Emit(OpCodes.Call, currentDomain);
            il.Emit(OpCodes.Ldstr, "h1.assemblies");
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Callvirt, setData);
            il.Emit(OpCodes.Call, currentDomain);
            il.Emit(OpCodes.Ldstr, "h1.entries");
            il.Emit(OpCodes.Ldarg_1);
            il.Emit(OpCodes.Callvirt, setData);
            il.Emit(OpCodes.Ret);
            type.CreateType();
            // Writes the file into the directory given to DefineDynamicAssembly.
            assembly.Save("SessionManager.dll");
        }
    }
}
