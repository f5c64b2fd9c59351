using System;
using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection.Properties;
using Microsoft.CSharp.RuntimeBinder;

#nullable enable

namespace torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection;

public partial class ImApi
{
    #region Helpers

    /// <summary>
    /// Adds a MATLAB integration to a specified installation for a specified MATLAB instance.
    /// </summary>
    /// <param name="installation">The installation to add the integration to.</param>
    /// <param name="matlab">The MATLAB registry entry to add the integration for.</param>
    /// <param name="isPreferred">
    /// <see langword="true" /> to set the MATLAB version to preferred, or
    /// <see langword="false" /> otherwise.
    /// </param>
    /// <returns>
    /// <see langword="true" /> if the integration was added, or <see langword="false" />
    /// otherwise.
    /// </returns>
    private bool AddMatlabIntegration(dynamic installation, dynamic matlab, bool isPreferred)
    {
        var added = false;
        var configurationChange = GetConfigurationChangeInstance();
        // No configuration change object means nothing can be added, so the method returns false
        // without logging here.
        if (configurationChange == null)
        {
            return false;
        }

        // Activation happens before CanAdd so the check runs against an active installation; an
        // exception from ActivateInstallation is outside the try below and reaches the caller.
        if (!installation.IsActive)
        {
            ActivateInstallation(installation.ID);
        }

        if (configurationChange.MatlabIntegrations.CanAdd(installation, matlab))
        {
            try
            {
                Logger.LogInfo(string.Format(Resources.StartAddingIntegration, installation.DisplayName, matlab.DisplayName));
                Logger.LogDebug(string.Format(Resources.InvokingAddMatlabApi, installation.DisplayName, matlab.DisplayName, isPreferred));
                configurationChange.MatlabIntegrations.Add(installation, matlab, isPreferred);
                // The integration is looked up again by the two root paths because the object to
                // mark as preferred comes from Find, not from Add.
                var addedIntegration = configurationChange.MatlabIntegrations.Find(installation.RootPath, matlab.RootPath);
                // If Find returns null the preferred flag is silently skipped, yet the method
                // still reports success.
                if ((addedIntegration != null) && isPreferred)
                {
                    Logger.LogDebug(string.Format(Resources.SettingPreferredIntegration, installation.RootPath, matlab.RootPath));
                    addedIntegration.SetAsPreferred();
                }
                Logger.LogInfo(string.Format(Resources.EndAddingIntegration, installation.DisplayName, matlab.DisplayName));
                added = true;
            }
            catch (Exception exception)
            {
                Logger.LogError(exception, string.Format(Resources.ErrorAddingIntegration,
                    matlab.RootPath, installation.RootPath));
            }
        }
        else
        {
            Logger.LogError(string.Format(Resources.IntegrationCannotBeAdded,
                matlab.RootPath, installation.RootPath));
        }
        return added;
    }
    #endregion
}
