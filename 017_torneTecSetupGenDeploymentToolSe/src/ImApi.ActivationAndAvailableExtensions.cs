/*
 * Brings installations' active state in line with a caller-given list of IDs, and reports whether
 * extension updates could be gathered. Activation walks every installation from a
 * configuration-change instance. Listed IDs are activated and all others are deactivated, with
 * each outcome logged. The extension check logs a header and delegates to
 * GenerateInstallationsConfigFile, whose result it passes back.
 */
using System.Collections.Generic;

namespace torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection
{
    public partial class ImApi
    {
        public void ActivateAndDeactivateInstallations(IList<string> activationList)
        {
            var activateDeactivate = GetConfigurationChangeInstance();

            // Without a configuration-change instance, the method returns without changing or
            // logging anything.
            if (activateDeactivate == null)
            {
                return;
            }

            foreach (var installation in activateDeactivate.Installations)
            {
                // Membership in the list decides the target state: listed installations should end
                // active, and every unlisted one should end inactive.
                if (activationList.Contains(installation.ID))
                {
                    if (installation.IsActive)
                    {
                        Logger.LogInfo(string.Format("Already active: {0}", installation.DisplayName));
                    }
                    else
                    {
                        if (!installation.SupportsActivation)
                        {
                            Logger.LogInfo(string.Format("Cannot activate {0}", installation.DisplayName));
                            continue;
                        }

                        Logger.LogInfo(string.Format("Activate {0}", installation.DisplayName));
                        installation.Activate();
                    }
                }
                else
                {
                    // Support is checked before state here, so an installation that cannot be
                    // toggled logs "Cannot deactivate" even when it is already inactive.
                    if (!installation.SupportsActivation)
                    {
                        Logger.LogInfo(string.Format("Cannot deactivate {0}", installation.DisplayName));
                        continue;
                    }

                    if (!installation.IsActive)
                    {
                        Logger.LogInfo(string.Format("Already deactivated: {0}", installation.DisplayName));
                        continue;
                    }
                    Logger.LogInfo(string.Format("Deactivate {0}", installation.DisplayName));
                    installation.Deactivate();
                }
            }
        }

        /// <summary>
        /// Gets updates of available extensions.
        /// </summary>
        public bool GetAvailableExtensions(string installationsConfigXml)
        {
            Logger.LogInfo(Properties.Resources.LineBreak);
            Logger.LogInfo(Properties.Resources.GettingUpdates);
            // A false result means no installations config was produced, and it is also the
            // method's return value.
            bool result = GenerateInstallationsConfigFile(installationsConfigXml);
            if (!result)
            {
                // The empty argument array means the resource text is formatted with nothing to
                // substitute.
                Logger.LogInfo(string.Format(Properties.Resources.NoUpdatesAvailable, new object[] { }));
            }
            return result;
        }
    }
}
