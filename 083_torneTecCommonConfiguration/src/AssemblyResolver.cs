/*
 * Resolves requests for the CmnDsConfigurationInterfaces assembly that the runtime could not bind
 * on its own, by loading the DLL of that name from the folder of the assembly that asked for it.
 * Creating an instance subscribes the static handler to the current AppDomain's AssemblyResolve
 * event, and Disconnect unsubscribes it. Because the handler is static, each construction adds one
 * more subscription and each Disconnect removes one.
 */
using System;
using System.IO;
using System.Reflection;

namespace torneTec.Common.Configuration
{
    class AssemblyResolver
    {
        public AssemblyResolver()
        {
            AppDomain.CurrentDomain.AssemblyResolve += InterfacesResolveEventHandler;
        }

        public static void Disconnect()
        {
            AppDomain.CurrentDomain.AssemblyResolve -= InterfacesResolveEventHandler;
        }

        public static Assembly InterfacesResolveEventHandler(object sender, ResolveEventArgs args)
        {
            // args.Name is the display name of the assembly being resolved, the format consists of the simple assembly name, version, culture, and public key token if one exists:
            //      System.Reflection.Assembly assembly1: ConfigDesk.AssemblyName = {torneTec.Data.Readers.HdfReader, Version=4.0.0.114, Culture=neutral, PublicKeyToken=null}
            //      System.Reflection.Assembly assembly2: CmnDsConfigurationInterfaces.dll.AssemblyName = "CmnDsConfigurationInterfaces"
            //      System.Reflection.Assembly assembly3: CmnDsConfigurationInterfaces.dll.AssemblyName = "CmnDsConfigurationInterfaces"

            Assembly assembly = null;
            try
            {
                // Without a requesting assembly there is no folder to search, so the handler
                // returns null.
                Assembly requestingAssembly = args.RequestingAssembly;

                if ((null != requestingAssembly) && !string.IsNullOrEmpty(args.Name))
                {
                    string[] stringList = args.Name.Split(',');

                    if (stringList.Length > 0)
                    {
                        // The text before the first comma of the display name is the simple name,
                        // for example "CmnDsConfigurationInterfaces".
                        string assemblyName = stringList[0];
                        if (string.Compare(assemblyName, "cmndsconfigurationinterfaces", StringComparison.OrdinalIgnoreCase) == 0)
                        {
                            string pathToAssembly = Path.Combine(Path.GetDirectoryName(requestingAssembly.Location), assemblyName + ".dll");
                            if (File.Exists(pathToAssembly))
                            {
                                assembly = Assembly.LoadFile(pathToAssembly);
                                // The loaded file is kept only when its full name matches the
                                // requested display name, ignoring case; otherwise null is
                                // returned and the runtime reports the failure.
                                if (string.Compare(assembly.FullName, args.Name, StringComparison.OrdinalIgnoreCase) != 0)
                                    assembly = null;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // Any other name, a missing file or any exception swallowed above also yields null.
            return assembly;
        }
    }
}
