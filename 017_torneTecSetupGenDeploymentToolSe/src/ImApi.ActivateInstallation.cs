/*
 * Finds the installation whose ID matches the product code and activates it if it is not already
 * active and supports activation, logging each outcome; any exception is logged rather than
 * rethrown.
 */
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection.Properties;
using System;

namespace torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection
{
    public partial class ImApi
    {
        /// <summary>
        /// Activates the installation for the given product
        /// </summary>
        /// <param name="productCode">Code of the product whose installation should be activated</param>
        public void ActivateInstallation(string productCode)
        {
            // Declared outside the try so the catch can name the last installation visited; it
            // stays empty if the failure happens before the loop.
            string productName = string.Empty;
            try
            {
                var configChange = GetConfigurationChangeInstance();
                // With no configuration-change instance the method returns without logging
                // anything.
                if (configChange == null)
                {
                    return;
                }

                foreach (var instance in configChange.Installations)
                {
                    productName = instance.DisplayName;
                    // The comparison ignores case, so "abc" matches "ABC"; every matching branch
                    // breaks, so only the first match is handled, and no match logs nothing.
                    if (string.Equals(instance.ID, productCode, StringComparison.OrdinalIgnoreCase))
                    {
                        if (instance.IsActive)
                        {
                            Logger.LogInfo($"Already active: {productName}");
                            break;
                        }

                        if (!instance.SupportsActivation)
                        {
                            Logger.LogInfo($"Cannot be activated: {productName}");
                            break;
                        }

                        Logger.LogInfo(string.Format(Resources.ActivatingInstallation, productName));
                        instance.Activate();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {

                Logger.LogError(ex, string.Format(Resources.ErrorActivating, productName));
            }
        }
    }
}
