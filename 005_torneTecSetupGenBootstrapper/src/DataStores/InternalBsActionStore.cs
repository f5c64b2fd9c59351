/*
 * Maps internal bootstrapper action names to private static handler methods of this class and runs
 * those handlers by reflection. The constructor registers each supported name in
 * InternalBsActions, then FindAllMethods checks that every registered name has a matching private
 * static method and throws when one is absent. ExecuteFunction resolves a name directly through
 * reflection, calls the handler with the raw argument string and an out result, logs success or
 * failure, and on failure sets a shared error level. Each handler returns true on success. Most
 * handlers split their arguments on '|', read named values through CmdArgParser, choose a
 * sub-command by string prefix, and copy a helper's exception message into result when the helper
 * throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

using torneTec.SetupGen.Bootstrapper.ErrorStates;
using torneTec.SetupGen.Bootstrapper.InternalBSFunctions;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Bootstrapper.DataStores
{
    /// <summary>
    /// Instances only build and check the registry of action names. Actions are run through the
    /// static ExecuteFunction, which finds handlers by reflection and never reads that registry.
    /// </summary>
    public class InternalBsActionStore
    {
        /// <summary>
        /// Keyed by the exact, case-sensitive action name. Each key must equal the name of a
        /// private static method in this class, and FindAllMethods enforces that during
        /// construction. The internal setter lets code in the same assembly replace the whole
        /// dictionary after the check has run.
        /// </summary>
        public Dictionary<string, InternalBSAction> InternalBsActions { get; internal set; }

        /// <summary>
        /// Registration and verification both happen here, so constructing an instance is itself
        /// the consistency check between the names and the handlers.
        /// </summary>
        public InternalBsActionStore()
        {
            // The dictionary must exist before any registration, because AddBsFunction adds
            // straight into it.
            InternalBsActions = new Dictionary<string, InternalBSAction>();

            // methods must call AddBsFunction
            AddBsFunction("SetProperty");
            AddBsFunction("CreateInstallationSetInstanceProduct");
            AddBsFunction("RCPHIL");
            AddBsFunction("ConfigurationDesk");
            AddBsFunction("XILAPI");
            AddBsFunction("General");
            AddBsFunction("SYNECT");
            AddBsFunction("AutomationDesk");
            AddBsFunction("InstallMSIFile");
            AddBsFunction("ExecuteSetupExe");
            AddBsFunction("InstallGlobalResources");
            AddBsFunction("RepairModifyCascadedSetup");
            AddBsFunction("ConfigurePredefinedInstallationSetInfo");
            AddBsFunction("ConfigurePredefinedInstallationSetProductEntry");
            AddBsFunction("SystemDesk");
            AddBsFunction("ModelCompare");
            AddBsFunction("TargetLink");
            AddBsFunction("RepairMSIFile");
            AddBsFunction("ISIRemoveProductEntry");
            AddBsFunction("ControlDesk");
            AddBsFunction("RTT");
            AddBsFunction("PythonExtensions");
            AddBsFunction("RunBootstrapperSetup");
            AddBsFunction("PrepareUpdateBsMsi");
            AddBsFunction("ForceReboot");
            AddBsFunction("SetProductInstalledFlagISIxml");
            AddBsFunction("DeleteProductConfig");
            AddBsFunction("ConfigureNewestPreferredMatlabForProduct");
            AddBsFunction("AddAllCompatibleMatlabConnectionsForProduct");
            AddBsFunction("RemoveMatlabConnectionsForProduct");
            // Runs after all registrations so it sees every name. An unmatched name makes the
            // constructor throw NotImplementedException, so no instance ever exists with a name
            // that lacks a handler.
            FindAllMethods();
        }

        /// <summary>
        /// Checks whether all methods defined in Dictionary InternalBsActionStore.InternalBsActions were correctly implemented
        /// in InternalBsActionStore.
        /// </summary>
        /// <exception cref="System.NotImplementedException">
        /// If at least one method without an implementation was found.
        /// </exception>
        private void FindAllMethods()
        {
            // Stays false until a registered name lacks a handler. The loop does not stop at the
            // first miss, so every missing name is logged before the single exception is thrown.
            bool error = false;

            // Only static, non-public methods are collected, the same binding ExecuteFunction
            // uses. An instance method or a public method with the right name therefore does not
            // satisfy the check.
            MethodInfo[] methods = GetType().GetMethods(BindingFlags.Static | BindingFlags.NonPublic |
                BindingFlags.InvokeMethod);

            foreach (KeyValuePair<string, InternalBSAction> curInternalBsAction in InternalBsActions)
            {
                // string.Equals compares ordinally here, so a key such as 'setproperty' would not
                // match the method SetProperty.
                if (!methods.Any(mI => mI.Name.Equals(curInternalBsAction.Key)))
                {
                    Logger.Instance.LogErrorMessage(
                        "Method  <{0}> defined in Dictionary InternalBsActionStore.InternalBsActions " +
                        "but not implemented in InternalBsActionStore! Check is Case-sensitive!",
                        curInternalBsAction.Key);

                    error = true;
                }
            }

            // The exception is raised only after the whole dictionary has been scanned and logged.
            if (error)
            {
                throw new System.NotImplementedException("Method is missing! Check InternalBsActionStore.");
            }

            Logger.Instance.LogTraceMessage("All methods from Dictionary InternalBsActionStore.InternalBsActions " +
                                            "found in InternalBsActionStore");
        }

        private void AddBsFunction(string actionName)
        {
            // Dictionary.Add throws ArgumentException when the name is already present, so
            // registering the same name twice in the constructor makes construction fail.
            InternalBsActions.Add(actionName, new InternalBSAction(actionName));
        }

        /// <summary>
        /// The action name goes straight to reflection and is never checked against
        /// InternalBsActions. Any private static method of this class taking (string, out string)
        /// and returning bool can run, and a name that differs only in case is not found. On
        /// return, result holds the handler's message, or 'Not defined' if no handler finished.
        /// </summary>
        public static void ExecuteFunction(string actionname, string args, out string result)
        {
            bool funcResult = false;
            result = "Not defined";
            // The args and the initial result are boxed into an array because reflection passes
            // out parameters through the argument array. The handler's out value is written back
            // into parameter[1], not into the local result variable.
            object[] parameter = { args, result };

            try
            {
                // Resolves to this class without needing an instance, which matters because this
                // method is static.
                var type = MethodBase.GetCurrentMethod().DeclaringType;

                Logger.Instance.LogTraceMessage("Searching method: {0}", actionname);

                // Without BindingFlags.IgnoreCase the name must match exactly. When nothing
                // matches, GetMethod returns null and the else branch logs the miss instead of
                // throwing.
                MethodInfo method = type.GetMethod(actionname, BindingFlags.NonPublic | BindingFlags.InvokeMethod | BindingFlags.Static);
                if (method != null)
                {
                    Logger.Instance.LogTraceMessage("Entering Execute method: {0}", actionname);
                    // A null target works only because every handler is static. If the handler
                    // throws, reflection wraps the exception in TargetInvocationException and the
                    // catch below receives it, leaving result at 'Not defined'.
                    funcResult = (bool)method.Invoke(null, parameter);
                    // Copies the handler's out argument back to the caller. This is skipped when
                    // Invoke throws, so a throwing handler never delivers its partial message.
                    result = (string)parameter[1];
                }
                else
                {
                    Logger.Instance.LogErrorMessage("Method not found in InternalBsActionStore: {0}", actionname);
                    // An unknown name is treated exactly like a handler that returned false.
                    funcResult = false;
                }
            }
            catch (Exception internalException)
            {
                // Reflection errors and handler exceptions are caught alike, so a failing action
                // never propagates to the caller. The failure is reported only through the log and
                // the error level below.
                Logger.Instance.LogErrorException(internalException);
                funcResult = false;
            }

            if (funcResult)
            {
                Logger.Instance.LogInfoMessage("Internal bootstrapper action executable {0} succeeded.", actionname);
            }
            else
            {
                // Every failure sets the same fixed error level, whether the handler was not
                // found, returned false or threw. Nothing in this method resets the level after a
                // later success.
                ErrorState.InternalBSActionStoreErrorLevel_5 = -10000;
                Logger.Instance.LogErrorMessage("Internal bootstrapper action executable {0} fails. Error message: {1}", actionname, result);
            }
        }

        //
        // here comes the real implementation of all supported internal bootstrapper actions
        //
        private static bool SetProperty(string args, out string result)
        {
            // Cleared first so a successful call hands back an empty message instead of the 'Not
            // defined' that ExecuteFunction starts with.
            result = string.Empty;

            // needed args
            // name
            // value
            Logger.Instance.LogTraceMessage("Executing SetProperty method");
            // The arguments arrive as one '|'-separated string. The checks below treat a null
            // indexer result as an absent name, and a null first element as a name given without a
            // value.
            var cmdargparser = new CmdArgParser(args.Split('|'));

            if (cmdargparser["name"] == null || cmdargparser["name"][0] == null)
            {
                result = "No parameter name issued.";
                return false;
            }

            if (cmdargparser["value"] == null || cmdargparser["value"][0] == null)
            {
                result = "No parameter value issued.";
                return false;
            }

            // Both name and value are required. The pair goes into the global property store,
            // where other handlers in this class read values such as MsiSearchPath through
            // Globals.Properties.GetProperty.
            Globals.Properties.AddProperty(cmdargparser["name"][0].ToString(), cmdargparser["value"][0].ToString());

            return true;
        }

        private static bool CreateInstallationSetInstanceProduct(string args, out string result)
        {
            result = string.Empty;

            Logger.Instance.LogTraceMessage("Executing CreateInstallationsetInstanceProduct method");

            try
            {
                // The constructor call on the raw argument string performs all the work. Only
                // InstallationSetInstanceProductException becomes a false result here; any other
                // exception reaches the catch in ExecuteFunction.
                InstallationSetInstanceProduct product = new InstallationSetInstanceProduct(args);
            }
            catch (InstallationSetInstanceProductException isipe)
            {
                result = isipe.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Chooses the sub-command from the start of the argument string, compared
        /// case-insensitively. An unknown sub-command returns false with an empty result, so
        /// ExecuteFunction logs the failure with an empty message.
        /// </summary>
        private static bool RTT(string args, out string result)
        {
            result = string.Empty;

            // An empty argument string is rejected before any prefix is tested.
            if (args.Length < 1)
            {
                result = "Don't call action with FalseActionArgument.";
                return false;
            }

            if (args.StartsWith("RemoveMaintenanceShortcut", StringComparison.OrdinalIgnoreCase))
            {
                var cmdargparser = new CmdArgParser(args.Split('|'));

                // ver is mandatory for every RTT sub-command, and only its first value is used.
                if (cmdargparser["ver"] == null || cmdargparser["ver"][0] == null)
                {
                    result = "No parameter ver issued.";
                    return false;
                }

                try
                {
                    RealTimeTesting.RemoveMaintenanceShortcut(cmdargparser["ver"][0].ToString());
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }
            else if (args.StartsWith("CleanupRtt", StringComparison.OrdinalIgnoreCase))
            {
                var cmdargparser = new CmdArgParser(args.Split('|'));

                if (cmdargparser["ver"] == null || cmdargparser["ver"][0] == null)
                {
                    result = "No parameter ver issued.";
                    return false;
                }

                bool x64 = false;
                // x64 is a presence flag. Any entry under that name selects 64-bit, whether or not
                // it carries a value.
                if (cmdargparser["x64"] != null)
                {
                    x64 = true;
                }

                bool pyVer312 = false;
                // Python 3.12 is chosen only when Python312 is present, so the default is 3.11.
                if (cmdargparser["Python312"] != null)
                {
                    torneTec.SetupGen.Logging.Logger.Instance.LogTraceMessage("Configure for Python 3.12.");
                    pyVer312 = true;
                }
                else
                {
                    torneTec.SetupGen.Logging.Logger.Instance.LogTraceMessage("Configure for Python 3.11.");
                }

                try
                {
                    // Any exception from the cleanup becomes the result message and a false
                    // return. The same pattern applies in ConfigureRtt below.
                    RealTimeTesting.CleanupRtt(cmdargparser["ver"][0].ToString(), x64, pyVer312);
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }
            else if (args.StartsWith("ConfigureRtt", StringComparison.OrdinalIgnoreCase))
            {
                var cmdargparser = new CmdArgParser(args.Split('|'));

                if (cmdargparser["ver"] == null || cmdargparser["ver"][0] == null)
                {
                    result = "No parameter ver issued.";
                    return false;
                }

                bool x64 = false;
                // Here the 64-bit choice is also logged, unlike in CleanupRtt, but the presence
                // rule is the same.
                if (cmdargparser["x64"] != null)
                {
                    torneTec.SetupGen.Logging.Logger.Instance.LogTraceMessage("Configure 64-bit.");
                    x64 = true;
                }

                bool pyVer312 = false;
                if(cmdargparser["Python312"] != null)
                {
                    torneTec.SetupGen.Logging.Logger.Instance.LogTraceMessage("Configure for Python 3.12.");
                    pyVer312 = true;
                }
                else
                {
                    torneTec.SetupGen.Logging.Logger.Instance.LogTraceMessage("Configure for Python 3.11.");
                }

                try
                {
                    RealTimeTesting.ConfigureRtt(cmdargparser["ver"][0].ToString(), x64, pyVer312);
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }
            return false;
        }

        private static bool AutomationDesk(string args, out string result)
        {
            result = string.Empty;

            // The constructor runs on every call, even for an unknown sub-command, before the
            // static configuration calls below.
            new AutomationDesk();

            // ConfigureInstall and ConfigureRemove pass the fixed mode strings 'install' and
            // 'remove' to the same static helper. Any other sub-command returns false with an
            // empty result.
            if (args.StartsWith("ConfigureInstall", StringComparison.OrdinalIgnoreCase))
            {
                result = string.Empty;
                try
                {
                    InternalBSFunctions.AutomationDesk.ConfigureAutomationDesk("install");
                }
                catch (Exception ex)
                {
                    result = ex.Message;
                    return false;
                }

                return true;
            }
            else if (args.StartsWith("ConfigureRemove", StringComparison.OrdinalIgnoreCase))
            {
                result = string.Empty;
                try
                {
                    InternalBSFunctions.AutomationDesk.ConfigureAutomationDesk("remove");
                }
                catch (Exception ex)
                {
                    result = ex.Message;
                    return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Tests sub-command prefixes in order and runs the first match. None of the names tested
        /// here is a prefix of another, so the order of the tests does not change which branch
        /// runs. A name that matches nothing returns false with an empty result.
        /// </summary>
        private static bool General(string args, out string result)
        {
            result = string.Empty;

            if (args.Length < 1)
            {
                result = "Don't call action with FalseActionArgument.";
                return false;
            }

            // One instance serves whichever branch matches. Branches that call only static helpers
            // ignore it.
            var general = new General();

            if (args.StartsWith("AddToFirewall", StringComparison.OrdinalIgnoreCase))
            {
                result = string.Empty;
                var cmdargparser = new CmdArgParser(args.Split('|'));

                // exe and desc are both mandatory. name is optional and only affects the display
                // name of the rule.
                if (cmdargparser["exe"] == null || cmdargparser["exe"][0] == null)
                {
                    result = "No parameter exe issued.";
                    return false;
                }

                if (cmdargparser["desc"] == null || cmdargparser["desc"][0] == null)
                {
                    result = "No parameter desc issued.";
                    return false;
                }

                // logic to overcome conflicting firewall rules
                // if application is installed more than once (i.e. more than one product with same name)
                string displayname = null;

                // if the supplied name exists 'name' is used. Otherwise 'desc' is used by default      
                try
                {
                    // When name is present with a value it becomes the display name. The
                    // surrounding catch discards any failure while reading it, which leaves
                    // displayname null so desc is used instead.
                    if (cmdargparser["name"] != null && cmdargparser["name"][0] != null)
                    {
                        displayname = cmdargparser["name"][0].ToString();
                    }
                }
                catch
                {
                    // do nothing is tests intentionally if name is null
                }

                try
                {
                    // An empty name value is treated like a missing one, so desc is used.
                    if (string.IsNullOrEmpty(displayname))
                    {
                        displayname = cmdargparser["desc"][0].ToString();
                    }
                    string res = string.Empty;
                    Globals.InfoStore.Info.TryGetValue("DisplayName", out res);
                    // The DisplayName entry from the info store is appended in parentheses. For
                    // example, desc 'Tool' with DisplayName 'Suite' gives 'Tool (Suite)'. A null
                    // res adds nothing between the parentheses.
                    displayname += " (" + res + ")";

                    // desc is passed twice in effect: once inside the display name built above and
                    // once on its own as the rule description.
                    general.ConfigureFirewall(cmdargparser["exe"][0].ToString(),
                                                displayname,
                                                cmdargparser["desc"][0].ToString());
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }

            if (args.StartsWith("CreateFolder", StringComparison.OrdinalIgnoreCase))
            {
                result = string.Empty;
                var cmdargparser = new CmdArgParser(args.Split('|'));

                if (cmdargparser["folder"] == null || cmdargparser["folder"][0] == null)
                {
                    result = "No parameter folder issued.";
                    return false;
                }

                try
                {
                    // Helper exceptions become the result message and a false return. The folder
                    // branches that follow use the same pattern.
                    general.CreateDirectory(cmdargparser["folder"][0].ToString());
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }

            if (args.StartsWith("DeleteFolder", StringComparison.OrdinalIgnoreCase))
            {
                result = string.Empty;
                var cmdargparser = new CmdArgParser(args.Split('|'));

                if (cmdargparser["folder"] == null || cmdargparser["folder"][0] == null)
                {
                    result = "No parameter folder issued.";
                    return false;
                }

                try
                {
                    general.DeleteDirectory(cmdargparser["folder"][0].ToString());
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }

            if (args.StartsWith("CreateInitialConfigDir", StringComparison.OrdinalIgnoreCase))
            {
                result = string.Empty;
                var cmdargparser = new CmdArgParser(args.Split('|'));

                if (cmdargparser["folder"] == null || cmdargparser["folder"][0] == null)
                {
                    result = "No parameter folder issued.";
                    return false;
                }

                try
                {
                    // Takes the folder from the same folder parameter as CreateFolder. Only the
                    // helper that is called differs.
                    general.CreateInitialConfigDir(cmdargparser["folder"][0].ToString());
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }

            if (args.StartsWith("DeleteInitialConfigDir", StringComparison.OrdinalIgnoreCase))
            {
                result = string.Empty;
                var cmdargparser = new CmdArgParser(args.Split('|'));

                if (cmdargparser["folder"] == null || cmdargparser["folder"][0] == null)
                {
                    result = "No parameter folder issued.";
                    return false;
                }

                try
                {
                    general.DeleteInitialConfigDir(cmdargparser["folder"][0].ToString());
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }

            if (args.StartsWith("CheckInstallationSetInstance", StringComparison.OrdinalIgnoreCase))
            {
                result = string.Empty;

                try
                {
                    // Takes no parameters, and anything after the sub-command name is ignored.
                    general.CheckInstallationSetInstance();
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }
                return true;
            }

            if (args.StartsWith("RemoveMaintenanceShortcut", StringComparison.OrdinalIgnoreCase))
            {
                result = string.Empty;
                var cmdargparser = new CmdArgParser(args.Split('|'));

                if (cmdargparser["name"] == null || cmdargparser["name"][0] == null)
                {
                    result = "Shortcut name missing.";
                    return false;
                }

                if (cmdargparser["menufolder"] == null || cmdargparser["menufolder"][0] == null)
                {
                    result = "Menufolder missing.";
                    return false;
                }

                try
                {
                    // The shortcut name and the menu folder are both mandatory and are passed in
                    // that order.
                    general.RemoveMaintenanceShortcut(cmdargparser["name"][0].ToString(), cmdargparser["menufolder"][0].ToString());
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }

            if (args.StartsWith("CleanupTargetdirOnUninstall", StringComparison.OrdinalIgnoreCase))
            {
                result = string.Empty;

                try
                {
                    // Takes no parameters, and anything after the sub-command name is ignored.
                    general.CleanupTargetdirOnUninstall();
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }

            // Equals is used here, unlike the neighbouring prefix tests. 'CreateConfigWorkDir'
            // followed by anything, even a separator, matches no branch and ends in a false
            // return.
            if (args.Equals("CreateConfigWorkDir", StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    general.CreateConfigWorkDir();
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }

            if (args.StartsWith("CopyStandardEULAFiles", StringComparison.OrdinalIgnoreCase))
            {
                result = string.Empty;
                var cmdargparser = new CmdArgParser(args.Split('|'));

                if (cmdargparser["folder"] == null || cmdargparser["folder"][0] == null)
                {
                    result = "Folder name missing.";
                    return false;
                }

                try
                {
                    // The folder is the only input. It goes to CopyStandardEULAFiles.
                    general.CopyStandardEULAFiles(cmdargparser["folder"][0].ToString());
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }

            // All four values are mandatory: file, folder, shortcut and description, passed to the
            // helper in that order.
            if (args.StartsWith("CopyEULAFile", StringComparison.OrdinalIgnoreCase))
            {
                result = string.Empty;
                var cmdargparser = new CmdArgParser(args.Split('|'));

                if (cmdargparser["file"] == null || cmdargparser["file"][0] == null)
                {
                    result = "File name missing.";
                    return false;
                }

                if (cmdargparser["folder"] == null || cmdargparser["folder"][0] == null)
                {
                    result = "Folder name missing.";
                    return false;
                }

                if (cmdargparser["shortcut"] == null || cmdargparser["shortcut"][0] == null)
                {
                    result = "Shortcut name missing.";
                    return false;
                }

                if (cmdargparser["description"] == null || cmdargparser["description"][0] == null)
                {
                    result = "Folder name missing.";
                    return false;
                }

                try
                {
                    general.CopyEULAFile(cmdargparser["file"][0].ToString(), cmdargparser["folder"][0].ToString(),
                                        cmdargparser["shortcut"][0].ToString(), cmdargparser["description"][0].ToString());
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }
            // Whether anything is written depends on _BsConfigureInstallationSetInstance. Any
            // value other than '1' returns true without changes, after the parser and mapping path
            // have been prepared.
            if (args.StartsWith("SetInstallationSet", StringComparison.OrdinalIgnoreCase))
            {
                result = string.Empty;
                string BsConfigureInstallationSetInstance = Globals.Properties.GetProperty("_BsConfigureInstallationSetInstance");

                string mappingXmlPath = string.Empty;

                var cmdargparser = new CmdArgParser(args.Split('|'));

                // MappingXmlPath overrides the default, which is Mapping.xml in the MsiSearchPath
                // folder.
                if(cmdargparser["MappingXmlPath"] != null && cmdargparser["MappingXmlPath"][0] != null)
                {
                    mappingXmlPath = cmdargparser["MappingXmlPath"][0].ToString();
                }
                else
                {
                    mappingXmlPath = Path.Combine(Globals.Properties.GetProperty("MsiSearchPath"),
                                                "Mapping.xml");
                }

                if (BsConfigureInstallationSetInstance.Equals("1"))
                {
                    try
                    {
                        // Gathers the package GUID of each feature in Globals.Features.Features.
                        // Collection<Guid> does not remove duplicates, so two features of one
                        // package give two entries.
                        ICollection<Guid> PackageGuidsSelected = new System.Collections.ObjectModel.Collection<Guid>();
                        PackageGuidsSelected.Clear();

                        foreach (Feature f in Globals.Features.Features)
                        {
                            PackageGuidsSelected.Add(f.PackageGuid);
                        }

                        ArrayList features = new ArrayList();

                        foreach (Guid guid in PackageGuidsSelected)
                        {
                            // Repair mode applies when _BsRepair is '1'. Install states '1' and
                            // '2' both become '1' and every other state becomes '0'. For example,
                            // a package reported as '2' is passed as '1', and one reported as '3'
                            // is passed as '0'.
                            if (Globals.Properties.GetProperty("_BsRepair") != null && Globals.Properties.GetProperty("_BsRepair").Equals("1"))
                            {
                                // localfiles case               
                                // set old value on REMOVE, change to install, if repair argument is set
                                string[] feature;

                                if (VariablePattern.ReplaceFeatureInstallState(Globals.Features.PackageTree.GetPackageByGuid(guid).Name).Equals("1") ||
                                    VariablePattern.ReplaceFeatureInstallState(Globals.Features.PackageTree.GetPackageByGuid(guid).Name).Equals("2"))
                                {
                                    feature = new string[] { Globals.Features.PackageTree.GetPackageByGuid(guid).Name, "1" };
                                }
                                else
                                {
                                    feature = new string[] { Globals.Features.PackageTree.GetPackageByGuid(guid).Name, "0" };
                                }
                                features.Add(feature);
                            }
                            else
                            {
                                // Outside repair mode, the state returned by
                                // ReplaceFeatureInstallState is passed on unchanged.
                                string[] feature = new string[] { Globals.Features.PackageTree.GetPackageByGuid(guid).Name,
                                                                 VariablePattern.ReplaceFeatureInstallState(Globals.Features.PackageTree.GetPackageByGuid(guid).Name) };

                                features.Add(feature);
                            }
                        }

                        // When no features exist nothing is written, but the action still
                        // succeeds.
                        if (features.Count > 0)
                        {
                            // Each entry is a [name, state] pair.
                            // ArrayList.ToArray(typeof(string[])) builds a string[][], so the
                            // as-cast yields the array and not null.
                            string[][] FPairs = features.ToArray(typeof(string[])) as string[][];
                            general.SetInstallationSet(FPairs, mappingXmlPath);
                        }
                    }
                    catch (Exception internalException)
                    {
                        result = internalException.Message;
                        return false;
                    }
                }

                return true;
            }

            // Reads Globals.Features.SelectedPackageGuids, while SetInstallationSet and
            // InstallGlobalResources walk every entry of Globals.Features.Features.
            if (args.StartsWith("DeleteDecryptedArchives", StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    ICollection<Guid> PackageGuidsSelected = Globals.Features.SelectedPackageGuids;

                    // put the name of the selected package for deleting the ini files into the configuration directory
                    ArrayList selectedPackages = new ArrayList();
                    foreach (Guid guid in PackageGuidsSelected)
                    {
                        // Only packages whose install state reads '3' are passed on for deletion
                        // of their archives.
                        if (VariablePattern.ReplaceFeatureInstallState(Globals.Features.PackageTree.GetPackageByGuid(guid).Name).Equals("3"))
                        {
                            selectedPackages.Add(Globals.Features.PackageTree.GetPackageByGuid(guid).Name);
                        }
                    }
                    // get the path to the mapping.xml
                    // first look in the Sourcedir (better from coding and configuration point of view)
                    string mappingXmlPath = string.Empty;
                    mappingXmlPath = Path.Combine(Globals.Properties.GetProperty("MsiSearchPath"), "Mapping.xml");
                    // if it is not contained in sourcedir search in installed files for the mapping.xml file
                    if (!File.Exists(mappingXmlPath))
                    {
                        mappingXmlPath = Path.Combine(Globals.Properties.GetProperty("InstalledBootstrapperPath"), "Mapping.xml");
                    }

                    // When no package has state '3', nothing is deleted and the action still
                    // succeeds.
                    if (selectedPackages.Count > 0)
                    {
                        string[] selectedFPackages = selectedPackages.ToArray(typeof(string)) as string[];
                        general.DeleteDecryptedArchives(selectedFPackages, mappingXmlPath);
                    }
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }

            if (args.StartsWith("DeleteARPValue", StringComparison.OrdinalIgnoreCase))
            {
                result = string.Empty;
                var cmdargparser = new CmdArgParser(args.Split('|'));

                if (cmdargparser["valueName"] == null || cmdargparser["valueName"][0] == null)
                {
                    result = "valueName name missing.";
                    return false;
                }

                try
                {
                    // valueName is mandatory, and only its first value is passed to
                    // DeleteARPValue.
                    general.DeleteARPValue(cmdargparser["valueName"][0].ToString());
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }

            if (args.StartsWith("DeleteFile", StringComparison.OrdinalIgnoreCase))
            {
                result = string.Empty;
                var cmdargparser = new CmdArgParser(args.Split('|'));

                if (cmdargparser["file"] == null || cmdargparser["file"][0] == null)
                {
                    result = "File name missing.";
                    return false;
                }

                try
                {
                    // file is mandatory and is passed unchanged to the helper.
                    general.DeleteFile(cmdargparser["file"][0].ToString());
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }

            if (args.StartsWith("ExtractZipFile", StringComparison.OrdinalIgnoreCase))
            {
                result = string.Empty;
                var cmdargparser = new CmdArgParser(args.Split('|'));

                if (cmdargparser["zipFile"] == null || cmdargparser["zipFile"][0] == null)
                {
                    result = "Zip file missing.";
                    return false;
                }

                if (cmdargparser["target"] == null || cmdargparser["target"][0] == null)
                {
                    result = "Target director missing.";
                    return false;
                }

                try
                {
                    // Both the zip file and the target directory are mandatory, passed in that
                    // order.
                    general.ExtractZipFile(cmdargparser["zipFile"][0].ToString(), cmdargparser["target"][0].ToString());
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }

            if (args.StartsWith("ExtractCabFile", StringComparison.OrdinalIgnoreCase))
            {
                result = string.Empty;
                var cmdargparser = new CmdArgParser(args.Split('|'));

                if (cmdargparser["cabFile"] == null || cmdargparser["cabFile"][0] == null)
                {
                    result = "Cab file missing.";
                    return false;
                }

                if (cmdargparser["target"] == null || cmdargparser["target"][0] == null)
                {
                    result = "Target director missing.";
                    return false;
                }

                try
                {
                    // Unlike most branches, the helper's bool decides the outcome. A false return
                    // leaves result empty, so ExecuteFunction logs an empty message.
                    if (general.ExtractCabFile(cmdargparser["cabFile"][0].ToString(), cmdargparser["target"][0].ToString()))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }
            }

            if (args.StartsWith("CleanupFilesInTargetDir", StringComparison.OrdinalIgnoreCase))
            {
                result = string.Empty;
                var cmdargparser = new CmdArgParser(args.Split('|'));

                if (cmdargparser["extension"] == null || cmdargparser["extension"][0] == null)
                {
                    result = "Extension missing.";
                    return false;
                }

                try
                {
                    // extension is mandatory and is handed to the helper unchanged.
                    general.CleanupFilesInTargetDir(cmdargparser["extension"][0].ToString());
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }

            if (args.StartsWith("DeleteHKLMRegKeyWithoutSubkeys", StringComparison.OrdinalIgnoreCase))
            {
                result = string.Empty;
                bool is64 = false;
                var cmdargparser = new CmdArgParser(args.Split('|'));

                if (cmdargparser["basekey"] == null || cmdargparser["basekey"][0] == null)
                {
                    result = "Basekey missing.";
                    return false;
                }

                if (cmdargparser["key"] == null || cmdargparser["key"][0] == null)
                {
                    result = "key missing.";
                    return false;
                }

                // is64bit counts only when its first value is exactly '1'. An absent, empty or
                // different value passes false.
                if (cmdargparser["is64bit"] != null && cmdargparser["is64bit"][0] != null && cmdargparser["is64bit"][0].ToString().Equals("1"))
                {
                    is64 = true;
                }

                try
                {
                    // basekey, key and the 64-bit choice are passed in that order.
                    general.DeleteHKLMRegKeyWithoutSubkeys(cmdargparser["basekey"][0].ToString(),
                            cmdargparser["key"][0].ToString(), is64);
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }

            if (args.StartsWith("RemoveEmptyDirectoryRecursive", StringComparison.OrdinalIgnoreCase))
            {
                var cmdargparser = new CmdArgParser(args.Split('|'));

                // At least one value is required.
                if (cmdargparser["dirToDelete"] == null || cmdargparser["dirToDelete"][0] == null)
                {
                    string errMsg = "At least one directory to be deleted has to be specified as parameter.";
                    Logger.Instance.LogErrorMessage(errMsg);
                    result = errMsg;
                    return false;
                }

                // dirToDelete may carry several values, and all of them are processed. This branch
                // has no try block, so an exception from the helper reaches ExecuteFunction's
                // catch and the remaining directories are skipped.
                foreach (string deleteMe in cmdargparser["dirToDelete"])
                {
                    if (string.IsNullOrEmpty(deleteMe))
                    {
                        Logger.Instance.LogErrorMessage("Ignoring empty supplied directory name.");
                    }
                    else
                    {
                        // This function also logs each action as information
                        Filesystem.DeleteEmptyDirectoryRecursive(deleteMe);
                    }
                }

                return true;
            }

            if (args.StartsWith("SetReadonlyFlagToFile", StringComparison.OrdinalIgnoreCase))
            {
                var cmdargparser = new CmdArgParser(args.Split('|'));
                string file;

                if (cmdargparser["FileName"] == null || cmdargparser["FileName"][0] == null)
                {
                    string errMsg = "The Parameter FileName is mandatory.";
                    Logger.Instance.LogErrorMessage(errMsg);
                    result = errMsg;
                    return false;
                }
                else
                {
                    file = cmdargparser["FileName"][0].ToString();
                }

                // logging is done in Helpers
                FileInfo fi = new FileInfo(file);
                // FileInfo.Exists is false for a directory as well as for a missing path, so a
                // folder name also fails here.
                if (fi.Exists)
                {
                    Filesystem.SetReadonlyFlagToFile(file);
                }
                else
                {
                    string errMsg = "The Path does not exist";
                    Logger.Instance.LogErrorMessage(errMsg);
                    result = errMsg;
                    return false;
                }
                return true;
            }

            if (args.StartsWith("CheckForTORNETECDomain", StringComparison.OrdinalIgnoreCase))
            {
                // The action succeeds whenever the check returns. Only an exception, caught by
                // ExecuteFunction, makes it fail.
                general.CheckForTORNETECDomain();
                return true;
            }
            // Reached when no sub-command prefix matched.
            return false;
        }

        private static bool SYNECT(string args, out string result)
        {
            result = string.Empty;
            if (args.Length < 1)
            {
                result = "Don't call action with FalseActionArgument.";
                return false;
            }

            if (args.StartsWith("InstallSYNECTServerMsSql", StringComparison.OrdinalIgnoreCase))
            {
                var cmdargparser = new CmdArgParser(args.Split('|'));

                if (cmdargparser["Shortversion"] == null || cmdargparser["Shortversion"][0] == null)
                {
                    result = "Shortversion name missing.";
                    return false;
                }

                // Success requires the helper to return 0. A non-zero code falls through to false
                // with an empty result, which is also what an unknown sub-command gets.
                if (InternalBSFunctions.SYNECT.InstallSYNECTServerMsSql(cmdargparser["Shortversion"][0].ToString()) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        private static bool RCPHIL(string args, out string result)
        {
            result = string.Empty;

            if (args.Length < 1)
            {
                result = "Don't call action with FalseActionArgument.";
                return false;
            }

            // The instance is created once and shared by whichever branch matches.
            var rcphil = new RCPHIL();

            // SetEnvironment and SetASMEnvironment need whole-string, case-insensitive equality,
            // so they take no parameters. The remaining sub-commands use prefix tests and read
            // '|'-separated values.
            if (args.Equals("SetEnvironment", StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    rcphil.SetEnvironment();
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }

            if (args.Equals("SetASMEnvironment", StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    rcphil.SetASMEnvironment();
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }

            if (args.StartsWith("MasterSetupReg", StringComparison.OrdinalIgnoreCase))
            {
                result = string.Empty;
                var cmdargparser = new CmdArgParser(args.Split('|'));

                if (cmdargparser["programFolder"] == null || cmdargparser["programFolder"][0] == null)
                {
                    result = "No parameter programFolder issued.";
                    return false;
                }

                if (cmdargparser["release"] == null || cmdargparser["release"][0] == null)
                {
                    result = "No parameter release issued.";
                    return false;
                }

                try
                {
                    // programFolder and release are both mandatory and are passed in that order.
                    rcphil.MasterSetupReg(cmdargparser["programFolder"][0].ToString(), cmdargparser["release"][0].ToString());
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }

            if (args.StartsWith("RemoveMasterSetupReg", StringComparison.OrdinalIgnoreCase))
            {
                result = string.Empty;
                var cmdargparser = new CmdArgParser(args.Split('|'));

                if (cmdargparser["release"] == null || cmdargparser["release"][0] == null)
                {
                    result = "No parameter release issued.";
                    return false;
                }

                try
                {
                    // Only release is needed to remove the registration made by MasterSetupReg.
                    rcphil.RemoveMasterSetupReg(cmdargparser["release"][0].ToString());
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }

            if (args.StartsWith("CleanUpUninstall", StringComparison.OrdinalIgnoreCase))
            {
                result = string.Empty;

                try
                {
                    // Takes no parameters. The same applies to DeactivateTornetecSet below.
                    rcphil.CleanUpUninstall();
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }

            if (args.StartsWith("DeactivateTornetecSet", StringComparison.OrdinalIgnoreCase))
            {
                result = string.Empty;

                try
                {
                    rcphil.DeactivateTornetecSet();
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }

            return false;
        }

        private static bool ConfigurationDesk(string args, out string result)
        {
            result = string.Empty;

            if (args.Length < 1)
            {
                result = "Don't call action with FalseActionArgument.";
                return false;
            }

            var cfd = new ConfigurationDesk();

            // Both sub-commands need whole-string, case-insensitive equality, so any trailing text
            // makes the call fall through to false.
            if (args.Equals("CreateCommandPromptBatch", StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    cfd.CreateCommandPromptBatch();
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }

            if (args.Equals("DeactivateOldConfigurationDesk", StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    // The sub-command name DeactivateOldConfigurationDesk maps to the helper
                    // DeactivateOldCFD.
                    cfd.DeactivateOldCFD();
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }

            return false;
        }

        private static bool XILAPI(string args, out string result)
        {
            result = string.Empty;

            if (args.Length < 1)
            {
                result = "Don't call action with FalseActionArgument.";
                return false;
            }

            var xilapi = new XILAPI();

            if (args.StartsWith("ConfigureImplementationManifest", StringComparison.OrdinalIgnoreCase))
            {
                var cmdargparser = new CmdArgParser(args.Split('|'));

                if (cmdargparser["file"] == null || cmdargparser["file"][0] == null)
                {
                    result = "No parameter file issued.";
                    return false;
                }

                if (cmdargparser["path"] == null || cmdargparser["path"][0] == null)
                {
                    result = "No parameter path issued.";
                    return false;
                }

                try
                {
                    // file and path are both mandatory and are passed to ConfigureIMF in that
                    // order.
                    xilapi.ConfigureIMF(cmdargparser["file"][0].ToString(), cmdargparser["path"][0].ToString());
                }
                catch (Exception internalException)
                {
                    result = internalException.Message;
                    return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads the MSI path, up to five additional files, an optional target directory, a repair
        /// flag and extra bootstrapper arguments, then hands them all to
        /// InternalMSIHelper.InstallSingleMSIFile.
        /// </summary>
        private static bool InstallMSIFile(string args, out string result)
        {
            result = string.Empty;

            if (args.Length < 1)
            {
                result = "No arguments given. Action will not be executed.";
                return false;
            }

            try
            {
                // create an own CmdArgParser if needed
                var cmdargparser = new CmdArgParser(args.Split('|'));
                // file is the only mandatory value. Everything else has a default.
                if (cmdargparser["file"] == null || cmdargparser["file"][0] == null)
                {
                    result = "No file parameter supplied.";
                    return false;
                }

                string filepath = cmdargparser["file"][0].ToString();

                // now for the additional files
                string[] additionalfiles = new string[5];

                // There are five fixed slots, one for each of additionalFile1 to additionalFile5.
                // An absent name leaves an empty string in its slot instead of null, so the helper
                // always receives five entries, while cntAdditionalFiles counts only those
                // actually given.
                int cntAdditionalFiles = 0;
                if (cmdargparser["additionalFile1"] != null && cmdargparser["additionalFile1"][0] != null)
                {
                    additionalfiles[0] = cmdargparser["additionalFile1"][0].ToString();
                    cntAdditionalFiles++;
                }
                else
                {
                    additionalfiles[0] = string.Empty;
                }

                if (cmdargparser["additionalFile2"] != null && cmdargparser["additionalFile2"][0] != null)
                {
                    additionalfiles[1] = cmdargparser["additionalFile2"][0].ToString();
                    cntAdditionalFiles++;
                }
                else
                {
                    additionalfiles[1] = string.Empty;
                }

                if (cmdargparser["additionalFile3"] != null && cmdargparser["additionalFile3"][0] != null)
                {
                    additionalfiles[2] = cmdargparser["additionalFile3"][0].ToString();
                    cntAdditionalFiles++;
                }
                else
                {
                    additionalfiles[2] = string.Empty;
                }

                if (cmdargparser["additionalFile4"] != null && cmdargparser["additionalFile4"][0] != null)
                {
                    additionalfiles[3] = cmdargparser["additionalFile4"][0].ToString();
                    cntAdditionalFiles++;
                }
                else
                {
                    additionalfiles[3] = string.Empty;
                }

                if (cmdargparser["additionalFile5"] != null && cmdargparser["additionalFile5"][0] != null)
                {
                    additionalfiles[4] = cmdargparser["additionalFile5"][0].ToString();
                    cntAdditionalFiles++;
                }
                else
                {
                    additionalfiles[4] = string.Empty;
                }

                if(cntAdditionalFiles > 0)
                {
                    Logger.Instance.LogTraceMessage("{0} additional files supplied.", cntAdditionalFiles);
                    // When any additional file is given, all five slots are logged, including the
                    // empty ones.
                    for (int i = 0; i < additionalfiles.Length; i++)
                    {
                        Logger.Instance.LogTraceMessage("#{0}: \"{1}\".", (i + 1), additionalfiles[i]);
                    }
                }

                // now for the -targetdir parameter
                string cmdlineAppendix = string.Empty;
                if (cmdargparser["targetdir"] != null && cmdargparser["targetdir"][0] != null)
                {
                    cmdlineAppendix = cmdargparser["targetdir"][0].ToString();
                }

                // now for the -forcerepair parameter        
                bool forceRepair = false;
                // forcerepair is a presence flag. Its value, if any, is ignored.
                if (cmdargparser["forcerepair"] != null)
                {
                    forceRepair = true;
                }

                // now for the -bscmd parameter
                string bootstrapperArguments = string.Empty;
                if (cmdargparser["bscmd"] != null && cmdargparser["bscmd"][0] != null)
                {
                    bootstrapperArguments = cmdargparser["bscmd"][0].ToString();
                }
                // targetdir and bscmd are joined with one space, and Trim removes that space when
                // either is empty. For example, 'A' and '' give 'A', and 'A' and 'B' give 'A B'.
                // Only InternalMSIHelperException is caught below; other exceptions reach
                // ExecuteFunction.
                InternalMSIHelper internalMSIHelper = new InternalMSIHelper();
                // now start the msi installation process
                internalMSIHelper.InstallSingleMSIFile(filepath, additionalfiles, (cmdlineAppendix + " " + bootstrapperArguments).Trim(), forceRepair, false, null);

            }
            catch (InternalMSIHelperException imhe)
            {
                result = imhe.Message;
                return false;
            }

            return true;

        }

        private static bool InstallGlobalResources(string args, out string result)
        {
            result = string.Empty;
            bool installDebug = false;

            if (!string.IsNullOrEmpty(args))
            {
                // Only the exact word Debug, in any case, turns on debug installation. Null, empty
                // or any other text leaves it off.
                if (args.Equals("Debug", StringComparison.OrdinalIgnoreCase))
                {
                    installDebug = true;
                }
            }

            try
            {
                ICollection<Guid> packageGuidsSelected = new System.Collections.ObjectModel.Collection<Guid>();

                // this copies selected features only
                foreach (Feature f in Globals.Features.Features)
                {
                    packageGuidsSelected.Add(f.PackageGuid);
                }

                ArrayList features = new ArrayList();

                foreach (Guid guid in packageGuidsSelected)
                {
                    string selectedMode = string.Empty;

                    // special case for modify call of Cascaded_InstallationManager
                    if (Globals.Features.PackageTree.GetPackageByGuid(guid).Name.Equals("Cascaded_InstallationManager") && Globals.Properties.GetProperty("_BsModify") != null && Globals.Properties.GetProperty("_BsModify").Equals("1"))
                    {
                        // When _BsModify is '1', Cascaded_InstallationManager is forced to state
                        // '1' whatever its reported state. Every other package uses the state from
                        // ReplaceFeatureInstallState.
                        selectedMode = "1";
                    }
                    else
                    {
                        selectedMode = VariablePattern.ReplaceFeatureInstallState(Globals.Features.PackageTree.GetPackageByGuid(guid).Name);
                    }

                    string[] feature = new string[] { Globals.Features.PackageTree.GetPackageByGuid(guid).Name, selectedMode };
                    features.Add(feature);
                }

                if (features.Count > 0)
                {
                    // Pairs have the form [package name, state]. When there are no features, the
                    // helper is not called and the action succeeds.
                    string[][] Pairs = features.ToArray(typeof(string[])) as string[][];

                    GlobalResourcesSetups.InstallGlobalResources(Pairs, installDebug);
                }
            }
            catch (Exception internalException)
            {
                result = internalException.Message;
                return false;
            }

            return true;
        }

        private static bool ExecuteSetupExe(string args, out string result)
        {
            result = string.Empty;

            // file and args are both mandatory. The first missing one ends the call with its own
            // message.
            var cmdargparser = new CmdArgParser(args.Split('|'));
            string file = string.Empty;
            string cmdArgs = string.Empty;

            // needed parameters:
            //                  name of file to install in prerequisites / source folder in msi
            if (cmdargparser["file"] == null || cmdargparser["file"][0] == null)
            {
                result = "No property file supplied.";
                return false;
            }
            else
            {
                file = cmdargparser["file"][0].ToString();
            }
            //                  default arguments for the default run case
            if (cmdargparser["args"] == null || cmdargparser["args"][0] == null)
            {
                result = "No value args supplied.";
                return false;
            }
            else
            {
                cmdArgs = cmdargparser["args"][0].ToString();
            }

            // The helper's bool is returned directly, so a false from it leaves result empty. An
            // exception from it reaches ExecuteFunction.
            return GlobalResourcesSetups.ExecuteSetupExe(file, cmdArgs);
        }

        private static bool RepairModifyCascadedSetup(string args, out string result)
        {
            result = string.Empty;
            bool modify = false;

            // packagename, foldername and guid are mandatory and are checked in that order. The
            // guid stays a string and is not parsed here.
            var cmdargparser = new CmdArgParser(args.Split('|'));
            string packagename = string.Empty;
            string foldername = string.Empty;
            string guid = string.Empty;

            // needed parameters:
            //                  packagename
            if (cmdargparser["packagename"] == null || cmdargparser["packagename"][0] == null)
            {
                result = "No property packagename supplied.";
                return false;
            }
            else
            {
                packagename = cmdargparser["packagename"][0].ToString();
            }
            //                  foldername    
            if (cmdargparser["foldername"] == null || cmdargparser["foldername"][0] == null)
            {
                result = "No property foldername supplied.";
                return false;
            }
            else
            {
                foldername = cmdargparser["foldername"][0].ToString();
            }
            //                  guid
            if (cmdargparser["guid"] == null || cmdargparser["guid"][0] == null)
            {
                result = "No value guid supplied.";
                return false;
            }
            else
            {
                guid = cmdargparser["guid"][0].ToString();
            }

            // now for repair or modify
            if (cmdargparser["modify"] != null)
            {
                // modify is a presence flag. Without it, false is passed to the helper.
                modify = true;
            }

            try
            {
                // The final argument is always false from this action.
                GlobalResourcesSetups.RepairModifyCascadedSetup(packagename, foldername, guid, modify, false);
            }
            catch (Exception internalException)
            {
                result = internalException.Message;
                return false;
            }

            return true;
        }

        private static bool ConfigurePredefinedInstallationSetInfo(string args, out string result)
        {
            result = string.Empty;

            // An empty argument string skips all work and still counts as success.
            if (args.Length > 0)
            {
                try
                {
                    // try to parse for different "|" pipes or spaces
                    char separator = ' ';
                    // A pipe takes precedence. If any '|' appears the string is split only on
                    // pipes, otherwise it is split on spaces, so a value containing spaces needs
                    // the pipe form.
                    if (args.Contains("|")) { separator = '|'; }
                    var cmdargparser = new CmdArgParser(args.Split(separator));
                    
                    if (cmdargparser["un"] == null || cmdargparser["un"][0] == null)
                    {
                        result = "Missing parameter un for unique name";
                        return false;
                    }
                    // sbn is optional and defaults to an empty sub name.
                    string subname = string.Empty;
                    if (cmdargparser["sbn"] != null && cmdargparser["sbn"][0] != null)
                    {
                        subname = cmdargparser["sbn"][0].ToString();
                    }

                    // needed by ISI
                    if (cmdargparser["ver"] == null || cmdargparser["ver"][0] == null)
                    {
                        result = "Missing parameter version";
                        return false;
                    }
                    string file = string.Empty;
                    // Without file, the XML is taken from
                    // InstallationSet\Info\InstallationSetInstance.xml under DSTARGETDIR.
                    if (cmdargparser["file"] == null || cmdargparser["file"][0] == null)
                    {
                        // look for InstallationSet global resource in targetdir
                        // because of uninstalling or repairing purposes
                        file = Path.Combine(PropertyStore.GlobalProperties.GetProperty("DSTARGETDIR"), "InstallationSet", "Info", "InstallationSetInstance.xml");
                    }
                    else
                    {
                        file = cmdargparser["file"][0].ToString();
                    }
                    string version = string.Empty;
                    string uniquename = cmdargparser["un"][0].ToString();
                    version = cmdargparser["ver"][0].ToString();
                    InstallationSetInstance inst = new InstallationSetInstance();
                    // The alteration receives the file, the sub name and the version. un is
                    // required by the check above.
                    inst.AlterPredefinedInstallationSetInfoGlobalResource(file, subname, version);
                }
                catch (Exception ex)
                {
                    result = ex.Message;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Since torneTec Installer Release 4.1 an ISI.xml entry is not only configured by PreInstall but also by RepairModify.
        /// In the case of an full product installation, PreInstall (this internal action) is executed followed by a modification of the
        /// exisiting ISI entry to adopt local modifications (eg. for sub features). A flag is contained properly if this is the first run
        /// or an subsequent call on modification, repair or uninstallation.
        /// </summary>
        private static bool ConfigurePredefinedInstallationSetProductEntry(string args, out string result)
        {
            result = string.Empty;
            var cmdargparser = new CmdArgParser(args.Split('|'));

            // un is the only parameter read. All further work happens in ChangeProductEntry, and
            // any exception from it becomes a false result.
            if (cmdargparser["un"] == null || cmdargparser["un"][0] == null)
            {
                result = "Parameter UniqueName missing.";
                return false;
            }

            try
            {
                string uniquename = cmdargparser["un"][0].ToString();

                Logger.Instance.LogTraceMessage("Altering Product entry for {0}.", uniquename);
                new InstallationSetInstanceProduct().ChangeProductEntry(uniquename);
            }
            catch (Exception ex)
            {
                result = ex.Message;
                return false;
            }

            return true;
        }

        private static bool SystemDesk(string args, out string result)
        {
            result = string.Empty;

            try
            {
                // Splits on spaces only, unlike most handlers, so a '|'-separated string would
                // stay one piece.
                var cmdargparser = new CmdArgParser(args.Split(' '));

                bool install = false;
                // One of install or remove must be present as a flag. Their values are not read.
                if (cmdargparser["install"] == null && cmdargparser["remove"] == null)
                {
                    result = "Neither install nor remove have been specified as valid command.";
                    return false;
                }

                if (cmdargparser["ver"] == null || cmdargparser["ver"][0] == null)
                {
                    result = "No parameter ver specified.";
                    return false;
                }

                // install wins when both install and remove are present. remove alone gives false.
                if (cmdargparser["install"] != null)
                {
                    install = true;
                }

                string version = cmdargparser["ver"][0].ToString();
                // A missing ver was already rejected above, so only an empty value reaches this
                // check and falls back to '3.0'.
                if (string.IsNullOrEmpty(version))
                {
                    version = "3.0";
                }

                new SystemDeskFunctions().ConfigureSystemDeskStandard(install, version);
            }
            catch (SystemDeskFunctionsException ex)
            {
                result = ex.Message;
                return false;
            }
            catch (ArgumentException aex)
            {
                result = aex.Message;
                return false;
            }

            return true;
        }

        private static bool ModelCompare(string args, out string result)
        {
            result = string.Empty;

            if (args.Length < 1)
            {
                result = "Don't call action with FalseActionArgument.";
                return false;
            }

            // CheckOldMOC is the only sub-command. Only ModelCompareFunctionsException becomes the
            // result message.
            if (args.StartsWith("CheckOldMOC", StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    ModelCompareFunctions.CheckOldMOC();
                }
                catch (ModelCompareFunctionsException ex)
                {
                    result = ex.Message;
                    return false;
                }
                return true;
            }

            return false;
        }

        private static bool TargetLink(string args, out string result)
        {
            result = string.Empty;

            if (args.Length < 1)
            {
                result = "Don't call action with FalseActionArgument.";
                return false;
            }

            // CheckOldTL is the only sub-command. Only TargetLinkFunctionsException becomes the
            // result message.
            if (args.StartsWith("CheckOldTL", StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    TargetLinkFunctions.CheckOldTL();
                }
                catch (TargetLinkFunctionsException ex)
                {
                    result = ex.Message;
                    return false;
                }
                return true;
            }

            return false;
        }

        private static bool ISIRemoveProductEntry(string args, out string result)
        {
            result = string.Empty;

            // An empty argument string skips the removal and still succeeds.
            if (args.Length > 0)
            {
                try
                {
                    var cmdargparser = new CmdArgParser(args.Split('|'));
                    if (cmdargparser["un"] == null || cmdargparser["un"][0] == null)
                    {
                        result = "Missing parameter un.";
                        return false;
                    }

                    string uniquename = cmdargparser["un"][0].ToString();
                    Logger.Instance.LogTraceMessage("UniqueName to remove: {0}", uniquename);
                    new InstallationSetInstanceProduct().RemoveProductEntry(uniquename);
                }
                catch (NullReferenceException nerr)
                {
                    result = nerr.Message;
                    return false;
                }
                catch (InstallationSetInstanceProductException iserr)
                {
                    result = iserr.Message;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Repairs an MSI file by means of the class InternalMSIHelper.
        /// </summary>
        private static bool RepairMSIFile(string args, out string result)
        {
            result = string.Empty;
            try
            {
                // The raw argument string is passed unparsed, and no '|' splitting happens here.
                new InternalMSIHelper().RepairMsiFile(args);
            }
            catch (InternalMSIHelperException ex)
            {
                result = ex.Message;
                return false;
            }
            return true;
        }

        private static bool ControlDesk(string args, out string result)
        {
            result = string.Empty;
            if (args.Length < 1)
            {
                result = "Don't call action with FalseActionArgument.";
                return false;
            }

            if (args.StartsWith("ConfigureControlDesk", StringComparison.OrdinalIgnoreCase))
            {
                result = string.Empty;

                try
                {
                    var cmdargparser = new CmdArgParser(args.Split('|'));

                    // At least one mode must be present, and the checks below reject a second one.
                    // modify and repair both set 'install', so the helper only ever receives
                    // 'install' or 'remove'.
                    if (cmdargparser["install"] == null &&
                        cmdargparser["remove"] == null &&
                        cmdargparser["modify"] == null &&
                        cmdargparser["repair"] == null)
                    {
                        result = "Exactly one of -install, -modify, -repair or -remove must be specified as parameter.";
                        return false;
                    }

                    string bsCommand = string.Empty;

                    if (cmdargparser["install"] != null)
                    {
                        bsCommand = "install";
                    }

                    if (cmdargparser["modify"] != null)
                    {
                        // An empty bsCommand means no earlier mode was seen. For example, install
                        // plus repair fails here with the 'Only one' message.
                        if (string.Empty != bsCommand)
                        {
                            result = "Only one of -install, -modify, -repair or -remove must be specified as parameter.";
                            return false;
                        }
                        bsCommand = "install";
                    }

                    if (cmdargparser["repair"] != null)
                    {
                        if (string.Empty != bsCommand)
                        {
                            result = "Only one of -install, -modify, -repair or -remove must be specified as parameter.";
                            return false;
                        }
                        bsCommand = "install";
                    }

                    if (cmdargparser["remove"] != null)
                    {
                        if (string.Empty != bsCommand)
                        {
                            result = "Only one of -install, -modify, -repair or -remove must be specified as parameter.";
                            return false;
                        }
                        bsCommand = "remove";
                    }

                    new ControlDeskNGFunctions().ConfigureControlDeskNG(bsCommand);

                }
                catch (Exception ex)
                {
                    // Any exception type is caught in this branch, and its stack trace is logged
                    // as well.
                    Logger.Instance.LogErrorMessage("Could not execute LocalConfigureControlDeskNG. Reason: \"{0}\".", ex.Message);
                    Logger.Instance.GetFullStackTrace(ex);
                    result = ex.Message;
                    return false;
                }

                return true;
            }

            if (args.StartsWith("CDNGConfigureIn2softConfigXml", StringComparison.OrdinalIgnoreCase))
            {
                var cmdargparser = new CmdArgParser(args.Split('|'));

                if (cmdargparser["file"] == null || cmdargparser["file"][0] == null)
                {
                    result = "No parameter file issued.";
                    return false;
                }

                try
                {
                    string configXmlPath = cmdargparser["file"][0].ToString();

                    // An empty file value is only logged. The action still returns true without
                    // configuring anything.
                    if (string.IsNullOrEmpty(configXmlPath))
                    {
                        Logger.Instance.LogErrorMessage("path to In2softConfig.xml must not be empty.");
                    }
                    else
                    {
                        new ControlDeskNGFunctions().ConfigureIn2softConfigXml(configXmlPath);
                    }
                }

                catch (ControlDeskNGFunctionsException cdnerr)
                {
                    Logger.Instance.LogErrorMessage("Could not execute ConfigureIn2softConfigXml. Reason: \"{0}\".", cdnerr.Message);
                    Logger.Instance.GetFullStackTrace(cdnerr);
                    result = cdnerr.Message;
                    return false;
                }

                return true;
            }

            if (args.StartsWith("ExtractWebView", StringComparison.OrdinalIgnoreCase))
            {
                var cmdargparser = new CmdArgParser(args.Split('|'));

                if (cmdargparser["file"] == null || cmdargparser["file"][0] == null)
                {
                    result = "No parameter file issued.";
                    return false;
                }

                try
                {
                    string cabFilePath = cmdargparser["file"][0].ToString();

                    // As above, an empty path is logged without failing the action. Only
                    // ControlDeskNGFunctionsException is turned into a false result.
                    if (string.IsNullOrEmpty(cabFilePath))
                    {
                        Logger.Instance.LogErrorMessage("path to Cab file must not be empty.");
                    }
                    else
                    {
                        new ControlDeskNGFunctions().ExtractWebView(cabFilePath);
                    }
                }

                catch (ControlDeskNGFunctionsException cdnerr)
                {
                    Logger.Instance.LogErrorMessage("Could not execute ExtractWebView. Reason: \"{0}\".", cdnerr.Message);
                    Logger.Instance.GetFullStackTrace(cdnerr);
                    result = cdnerr.Message;
                    return false;
                }

                return true;
            }

            return false;
        }

        private static bool PythonExtensions(string args, out string result)
        {
            result = string.Empty;

            if (args.Length < 1)
            {
                result = "Don't call action with FalseActionArgument.";
                return false;
            }

            // ConfigurePythonExtensionsSearchPath must be tested before ConfigurePythonExtensions.
            // The latter is a prefix of the former, so StartsWith would otherwise send search-path
            // calls to the wrong branch.
            if (args.StartsWith("ConfigurePythonExtensionsSearchPath", StringComparison.OrdinalIgnoreCase))
            {
                bool pyVer312 = false;
                var cmdargparser = new CmdArgParser(args.Split('|'));

                // x64 only changes the log message. The computed site-packages path is the same
                // either way.
                if (cmdargparser["x64"] != null) // -x64 committed
                {
                    Logger.Instance.LogTraceMessage("Configure PythonExtensions x64 searchpath.");
                }

                if (cmdargparser["Python312"] != null)
                {
                    pyVer312 = true;
                    Logger.Instance.LogTraceMessage("Configure for Python 3.12.");
                }
                else
                {
                    Logger.Instance.LogTraceMessage("Configure for Python 3.11.");
                }

                try
                {
                    string pythonsitepackagesdir = string.Empty;
                    string pythonroot = string.Empty;

                    if (pyVer312)
                    {
                        // The root comes from DSPYTHON312ROOT or DSPYTHON311ROOT. For example, a
                        // root 'R' yields 'R\Lib\site-packages'.
                        pythonroot = Globals.Properties.GetProperty("DSPYTHON312ROOT");
                    }
                    else
                    {
                        pythonroot = Globals.Properties.GetProperty("DSPYTHON311ROOT");
                    }

                    if (pythonroot != null)
                    {
                        pythonsitepackagesdir = Path.Combine(pythonroot, @"Lib\site-packages");
                    }
                    else
                    {
                        // This plain Exception is not a ControlDeskNGFunctionsException, so the
                        // catch below does not take it. It reaches ExecuteFunction wrapped by
                        // reflection, and the action fails with result 'Not defined'.
                        throw new System.Exception("No Python installation found!");
                    }

                    new PythonExtensionsFunctions().ConfigurePythonSearchPath(pythonsitepackagesdir);
                }

                catch (ControlDeskNGFunctionsException cdnerr)
                {
                    Logger.Instance.LogErrorMessage("Caught exception executing ConfigurePythonSearchPath: \"{0}\".", cdnerr.Message);
                    Logger.Instance.GetFullStackTrace(cdnerr);
                    result = cdnerr.Message;
                    return false;
                }

                return true;
            }

            // Mirrors the configure branch: the same root selection and the same site-packages
            // path, but the cleanup helper is called.
            if (args.StartsWith("CleanUpPythonExtensionsSearchPath", StringComparison.OrdinalIgnoreCase))
            {
                bool pyVer312 = false;
                var cmdargparser = new CmdArgParser(args.Split('|'));
                if (cmdargparser["x64"] != null) // -x64 committed
                {
                    Logger.Instance.LogTraceMessage("CleanUp PythonExtensions x64 searchpath.");
                }

                if (cmdargparser["Python312"] != null)
                {
                    pyVer312 = true;
                    Logger.Instance.LogTraceMessage("Configure for Python 3.12.");
                }
                else
                {
                    Logger.Instance.LogTraceMessage("Configure for Python 3.11.");
                }

                try
                {
                    string pythonsitepackagesdir = string.Empty;
                    string pythonroot = string.Empty;

                    if (pyVer312)
                    {
                        pythonroot = Globals.Properties.GetProperty("DSPYTHON312ROOT");
                    }
                    else
                    {
                        pythonroot = Globals.Properties.GetProperty("DSPYTHON311ROOT");
                    }

                    if (pythonroot != null)
                    {
                        pythonsitepackagesdir = Path.Combine(pythonroot, @"Lib\site-packages");
                    }
                    else
                    {
                        throw new System.Exception("No Python installation found!");
                    }

                    new PythonExtensionsFunctions().CleanUpPythonSearchPath(pythonsitepackagesdir);
                }

                catch (ControlDeskNGFunctionsException cdnerr)
                {
                    Logger.Instance.LogErrorMessage("Caught exception executing CleanUpPythonSearchPath: \"{0}\".", cdnerr.Message);
                    Logger.Instance.GetFullStackTrace(cdnerr);
                    result = cdnerr.Message;
                    return false;
                }

                return true;
            }

            if (args.StartsWith("ConfigurePythonExtensions", StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    // A static call with no parameters. Any exception type becomes the result
                    // message.
                    PythonExtensionsFunctions.ConfigurePythonExtensions();
                }

                catch (Exception err)
                {
                    result = err.Message;
                    return false;
                }

                return true;
            }

            return false;
        }

        private static bool RunBootstrapperSetup(string args, out string result)
        {
            result = string.Empty;

            if (args.Length < 1)
            {
                result = "No arguments given. Action will not be executed.";
                return false;
            }

            try
            {
                // prerequisite is a configuration.xml file if not for RTT
                int resultbootstrapper = new BootStrapperCascaded().ExecuteBootstrapperSetup(args);
                // Only exit code 0 counts as success. Any other code is put into the failure
                // message and logged.
                if (resultbootstrapper == 0)
                {
                    result = string.Empty;
                    Logger.Instance.LogInfoMessage("BootStrapper instance has sucessfully finished. Result is: {0}", resultbootstrapper.ToString());
                    return true;
                }
                else
                {
                    result = "Failed to run BootStrapper based installation! Return value is: " + resultbootstrapper.ToString();
                    Logger.Instance.LogErrorMessage(result);
                    return false;
                }
            }
            catch (Exception ex)
            {
                result = ex.Message;
                Logger.Instance.LogErrorMessage(result);
                return false;
            }
        }

        private static bool PrepareUpdateBsMsi(string args, out string result)
        {
            result = string.Empty;
            string updateMsi = string.Empty;
            string targetdir = string.Empty;
            int value = 0;

            // for a modify operation of a torneTec product we need to check whether new features to
            // install have been added or not. if there are new features then we have to propose a
            // complete install instead of a modify dialogue. Therefore we need to prepare a new
            // full install for the BOOTSTRAPPER. Hence, we need to create a valid configuration.xml
            // first.

            if (string.IsNullOrEmpty(args))
            {
                // Null is normalised to empty, and in that case no targetdir is passed.
                args = string.Empty;
            }
            else
            {
                var cmdargparser = new CmdArgParser(args.Split('|'));
                if (cmdargparser["targetdir"] != null && cmdargparser["targetdir"][0] != null)
                {
                    targetdir = cmdargparser["targetdir"][0].ToString();
                }
                else
                {
                    targetdir = string.Empty;
                }
            }

            // get path to sourcedir
            string MSISearchPath = Globals.Properties.GetProperty("MsiSearchPath");

            //get path to MSI file as string
            string[] files = Directory.GetFiles(MSISearchPath, "*.msi", SearchOption.TopDirectoryOnly);
            // check for existance of MSI file
            if (files.Length < 1)
            {
                result = "No MSI file found in: <" + MSISearchPath + ">. Action will not be executed.";
                return false;
            }
            // Only the first .msi found at the top level of MsiSearchPath is used. With several
            // files, the pick depends on Directory.GetFiles order, which is not guaranteed. A
            // missing MsiSearchPath folder makes GetFiles throw outside any local catch, so
            // ExecuteFunction receives the exception.
            updateMsi = files[0].ToString();
            // create configuration.xml
            try
            {
                // call internalmsihelper    
                value = new InternalMSIHelper().PrepareUpdateBsMsi(updateMsi, targetdir);
            }
            catch (InternalMSIHelperException imhe)
            {
                result = imhe.Message;
                return false;
            }

            // return without error if configuration.xml already exists
            if (value == 0)
            {
                // Success is returned either way. A 0 from the helper reaches the caller only as
                // this result text, which ExecuteFunction hands back through its out parameter.
                result = "BOOTSTRAPPER_FINISH_EXCECUTE";
                Logger.Instance.LogTraceMessage(result);
            }

            return true;
        }

        private static bool ForceReboot(string args, out string result)
        {
            // Arguments are ignored, and this action has no failure path of its own.
            result = string.Empty;
            // set actionstore property controlling reboot behavior to true
            Globals.Properties.AddProperty("_BsActionRebootNeeded", "1");

            return true;
        }



        private static bool SetProductInstalledFlagISIxml(string args, out string result)
        {
            result = string.Empty;
            var cmdargparser = new CmdArgParser(args.Split('|'));

            if (cmdargparser["file"] == null || cmdargparser["file"][0] == null)
            {
                result = "Invalid filename, file or directory does not exist!";
                return false;
            }

            string filepath = cmdargparser["file"][0].ToString();
            // The file must already exist before any other parameter is checked.
            if (!File.Exists(filepath))
            {
                result = "File does not exist: " + filepath;
                return false;
            }

            if (cmdargparser["uniquename"] == null || cmdargparser["uniquename"][0] == null)
            {
                result = "uniquename argument is missing!";
                return false;
            }
            string uniquename = cmdargparser["uniquename"][0].ToString();
            if (string.IsNullOrEmpty(uniquename))
            {
                result = "uniquename argument is missing or empty!";
                return false;
            }

            if (cmdargparser["installed"] == null || cmdargparser["installed"][0] == null)
            {
                result = "install argument is missing!";
                return false;
            }
            string installed = cmdargparser["installed"][0].ToString();
            if (string.IsNullOrEmpty(installed))
            {
                result = "install argument is empty!";
                return false;
            }
            // Only '0' means not installed. Any other non-empty value, such as '1' or 'yes', sets
            // the flag to installed.
            bool binstalled = true;
            if (installed.Equals("0", StringComparison.OrdinalIgnoreCase))
            {
                binstalled = false;
            }

            bool res = new InstallationSetInstance().SetProductInstalledFlagISIxml(filepath, uniquename, binstalled);

            // On failure, the message names the file. The helper's bool is returned either way.
            if (!res)
            {
                result = "Failed updating install flag for: " + filepath + "!";
            }

            return res;
        }

        private static bool DeleteProductConfig(string args, out string result)
        {
            result = string.Empty;
            bool ret = true;
            // The whole argument string is a subfolder name, not '|' parameters. It is appended to
            // DSINITIALCONFIG after variable expansion; for example, args 'P' deletes
            // DSINITIALCONFIG\P with all its contents.
            if (args != null && !args.Equals(string.Empty))
            {
                string initalconfdir = Path.Combine(VariablePattern.ReplaceVariables(PropertyStore.GlobalProperties.GetProperty("DSINITIALCONFIG")), args);
                Logger.Instance.LogInfoMessage("Delete directory {0}", initalconfdir);
                try
                {
                    if (Directory.Exists(initalconfdir))
                    {
                        Directory.Delete(initalconfdir, true);
                        Logger.Instance.LogInfoMessage("Delete directory {0} succeeded.", initalconfdir);
                        ret = true;
                    }
                    else
                    {
                        // A missing directory is only logged. ret stays true, so the action
                        // succeeds.
                        Logger.Instance.LogInfoMessage("Directory {0} does not exist.", initalconfdir);
                    }
                }
                catch (Exception e)
                {
                    result = e.Message;
                    ret = false;
                }
            }
            else
            {
                result = "Wrong parameter!";
                ret = false;
            }
            return ret;
        }

        private static bool RemoveMatlabConnectionsForProduct(string destinationRoot, out string result)
        {
            // do not abort uninstall on failure to do so
            // just log an error
            bool ret = true;
            result = string.Empty;
            try
            {
                // destinationRoot receives the raw argument string from ExecuteFunction. The
                // helper's own false is returned, but an exception leaves ret at true, so the
                // failure appears only as warnings and result stays empty.
                ret = new MatlabConfiguration().RemoveMatlabConnectionsForProduct(destinationRoot);
                Logger.Instance.LogTraceMessage("MatlabConfiguration.RemoveMatlabConnectionsForProduct ended.");
            }
            catch (Exception e)
            {
                Logger.Instance.LogWarningMessage("Could not perform MatlabConfiguration.RemoveMatlabConnectionsForProduct. Reason: {0}", e.Message);
                Logger.Instance.LogWarningMessage(e.StackTrace);
            }

            return ret;
        }

        private static bool AddAllCompatibleMatlabConnectionsForProduct(string destinationRoot, out string result)
        {
            bool ret = true;
            result = string.Empty;
            try
            {
                // Unlike the removal above, an exception here fails the action and puts its
                // message into result.
                ret = new MatlabConfiguration().AddAllCompatibleMatlabConnectionsForProduct(destinationRoot);
                Logger.Instance.LogTraceMessage("MatlabConfiguration.AddAllCompatibleMatlabConnectionsForProduct ended.");
            }
            catch (Exception e)
            {
                result = e.Message;
                ret = false;
            }
            return ret;
        }

        private static bool ConfigureNewestPreferredMatlabForProduct(string destinationRoot, out string result)
        {
            bool ret = true;
            result = string.Empty;
            try
            {
                // Same pattern as the add action: the helper's bool is returned, and an exception
                // turns into a false result carrying its message.
                ret = new MatlabConfiguration().ConfigureNewestPreferredMatlabForProduct(destinationRoot);
                Logger.Instance.LogTraceMessage("MatlabConfiguration.ConfigureNewestPreferredMatlabForProduct ended.");
            }
            catch (Exception e)
            {
                result = e.Message;
                ret = false;
            }
            return ret;
        }
    }
}
