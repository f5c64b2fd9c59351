/*
 * Drives the COM servers supplied by the plugin loader. RegisterComServers loads each one and
 * registers or unregisters it against the application's executable path, logging and skipping
 * failures. At runtime, Startup loads the servers into a list and registers each server class as a
 * suspended multiple-use local-server class object. It then resumes them all at once and gives
 * each server a ComServerSite. Shutdown revokes those class objects before clearing the sites.
 * Both do nothing when the loader lists no COM servers, and Shutdown relies on the lists that
 * Startup fills.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Interop;
using torneTec.Common.Windows.Frame.ToolAutomation;
using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Runtime.InteropServices;
using ComTypes = torneTec.Runtime.InteropServices.ComTypes;

namespace torneTec.Common.Windows.Frame.AutomationModel
{
    internal class ComServerManager
    {
        #region internal constructors

        internal ComServerManager(IPluginLoader pluginLoader, IMessageHandler messageHandler)
        {
            Guard.NotNull(messageHandler, nameof(messageHandler));
            Guard.NotNull(pluginLoader, nameof(pluginLoader));

            this.pluginLoader = pluginLoader;
            this.messageHandler = messageHandler;
        }

        #endregion

        #region internal properties

        /// <summary>
        /// Reads the loader's collection on every access. An empty collection turns registration
        /// into a warning and Startup and Shutdown into no-ops.
        /// </summary>
        internal bool HasComServers => pluginLoader.ComServers.Count > 0;

        #endregion

        #region internal methods

        /// <summary>
        /// Returns true whenever any COM server is listed, even if every load or (un)registration
        /// fails, since those failures are only logged. flag appears only in the warning text.
        /// </summary>
        internal bool RegisterComServers(bool doRegister, string flag)
        {
            var registrationWasDone = false;

            if (HasComServers)
            {
                // The entry assembly location is turned from a URI into a local path and given an
                // exe extension, so Tool.dll becomes Tool.exe, and that path is what gets
                // registered.
                var applicationPath = new Uri(Assembly.GetEntryAssembly().Location).LocalPath;
                applicationPath = Path.ChangeExtension(applicationPath, "exe");
                foreach (IComServerLoader loader in pluginLoader.ComServers)
                {
                    IComServer comServer = null;
                    try
                    {
                        // Unlike LoadServers, a load failure here is logged and the server
                        // skipped. A null result is skipped silently.
                        comServer = loader.Load();
                    }
                    catch (Exception ex)
                    {
                        Log.Exception("Cannot load COM server: " + loader.AssemblyName, ex);
                    }

                    if (comServer != null)
                    {
                        try
                        {
                            // register

                            var arguments = loader.RegistrationArguments ?? new Tuple<string, string>[0];

                            // A null RegistrationArguments is passed on as an empty array.
                            if (doRegister)
                            {
                                comServer.Register(applicationPath, arguments);
                            }
                            else
                            {
                                comServer.Unregister(applicationPath, arguments);
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.Exception($"Cannot (un)register COM server: {loader.AssemblyName}", ex);
                        }
                    }
                }

                registrationWasDone = true;
            }
            else
            {
                Log.Warning($"This application is not a COM server, {flag} is ignored.");
            }

            return registrationWasDone;
        }

        /// <summary>
        /// Order matters: RegisterComClasses and SetHost both iterate the list that LoadServers
        /// fills. An exception from any step is logged and propagates, leaving the later steps
        /// undone.
        /// </summary>
        internal void Startup(IComServerApplication serverApplication)
        {
            Guard.NotNull(serverApplication, nameof(serverApplication));

            if (HasComServers)
            {
                LoadServers();
                RegisterComClasses();
                SetHost(serverApplication);
            }
        }

        /// <summary>
        /// Revoking first stops COM from handing out new objects from these class factories before
        /// each server loses its site.
        /// </summary>
        internal void Shutdown()
        {
            if (HasComServers)
            {
                RevokeClassObjects();
                DetachHost();
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Each server gets its own ComponentServices, built from the server object and its
        /// assembly name and wrapped with the shared application in a new ComServerSite. The first
        /// failure is logged with the class GUID in braces and rethrown, so later servers get no
        /// site.
        /// </summary>
        private void SetHost(IComServerApplication application)
        {
            Log.Info("Setting hosts for COM servers...");

            foreach (var serverInfo in servers)
            {
                try
                {
                    var services = application.CreateComponentServices(serverInfo.Server, serverInfo.Loader.AssemblyName);

                    var site = new ComServerSite(application, services);

                    serverInfo.Server.SetSite(site);
                }
                catch (Exception ex)
                {
                    var guid = serverInfo.Server.ServerClass.GUID.ToString("B");
                    var assemblyName = serverInfo.Loader.AssemblyName;
                    Log.Exception($"Cannot set host for COM server: {guid} ({assemblyName})", ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Passes null to SetSite for each server. The first failure is rethrown, and the remaining
        /// servers keep their site.
        /// </summary>
        private void DetachHost()
        {
            Log.Info("Detaching hosts from COM servers...");

            foreach (var serverInfo in servers)
            {
                try
                {
                    serverInfo.Server.SetSite(null);
                }
                catch (Exception ex)
                {
                    var guid = serverInfo.Server.ServerClass.GUID.ToString("B");
                    var assemblyName = serverInfo.Loader.AssemblyName;
                    Log.Exception($"Cannot detach host for COM server {guid} ({assemblyName})", ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// A load failure is logged, then reported to the message handler as a cannot-load message
        /// with the exception text as a child, and rethrown. This stops Startup before any class is
        /// registered. Null results are left out of the list.
        /// </summary>
        private void LoadServers()
        {
            foreach (IComServerLoader loader in pluginLoader.ComServers)
            {
                IComServer comServer = null;
                try
                {
                    comServer = loader.Load();
                }
                catch (Exception ex)
                {
                    var assemblyName = loader.AssemblyName;
                    Log.Exception($"Cannot load COM server: {assemblyName}", ex);
                    var message = FrameMessages.CannotLoadComponent(assemblyName);
                    message.AddChild(FrameMessages.InternalError(ex.Message));
                    messageHandler.Log(message);
                    throw;
                }

                if (comServer != null)
                {
                    servers.Add(new ComServerInfo(loader, comServer));
                }
            }
        }

        /// <summary>
        /// Suspended keeps each class object from clients until CoResumeClassObjects releases them
        /// all together. MultipleUse lets one class object serve many clients. Each cookie is kept
        /// for revocation, and if a registration fails, the cookies already added stay in the list.
        /// </summary>
        private void RegisterComClasses()
        {
            Log.Info("Registering COM classes...");

            foreach (ComServerInfo info in servers)
            {
                var type = info.Server.ServerClass;
                try
                {
                    var cookie = registration.RegisterTypeForComClients(type,
                        ComTypes.RegistrationClassContext.LocalServer,
                        ComTypes.RegistrationConnectionType.MultipleUse | ComTypes.RegistrationConnectionType.Suspended);

                    classFactoryCookies.Add(cookie);
                }
                catch (Exception ex)
                {
                    Log.Exception($"Cannot register COM class: {type.GUID:B}", ex);
                    throw;
                }
            }

            // Resumes only when something was registered. A failing HRESULT revokes every class
            // object and is logged in hex, but nothing is thrown, so Startup still goes on to
            // SetHost.
            if (classFactoryCookies.Count > 0)
            {
                var resultCode = NativeMethods.CoResumeClassObjects();
                if (resultCode != HResult.S_OK)
                {
                    RevokeClassObjects();

                    Log.Error($"Cannot resume COM classes [hr 0x{resultCode:X}]");
                }
            }
        }

        /// <summary>
        /// Clearing the list makes a repeat call unregister nothing, for example Shutdown after a
        /// failed resume.
        /// </summary>
        private void RevokeClassObjects()
        {
            Log.Info("Revoking COM classes...");

            foreach (var cookie in classFactoryCookies)
            {
                registration.UnregisterTypeForComClients(cookie);
            }

            classFactoryCookies.Clear();
        }

        #endregion

        #region private member variables

        // services

        private readonly IPluginLoader pluginLoader;
        private readonly IMessageHandler messageHandler;
        private readonly RegistrationServices registration = new RegistrationServices();

        // state

        private readonly List<int> classFactoryCookies = new List<int>();
        /// <summary>
        /// Filled only by LoadServers and never cleared. It is read by the class registration, host
        /// and detach steps.
        /// </summary>
        private readonly List<ComServerInfo> servers = new List<ComServerInfo>();

        #endregion

        #region private data types

        /// <summary>
        /// Keeps each loaded server with its loader, so error messages can name the source
        /// assembly.
        /// </summary>
        private struct ComServerInfo
        {
            internal ComServerInfo(IComServerLoader loader, IComServer server)
            {
                Loader = loader;
                Server = server;
            }

            internal IComServerLoader Loader
            {
                get;
            }
            internal IComServer Server
            {
                get;
            }
        }
        #endregion
    }
}
