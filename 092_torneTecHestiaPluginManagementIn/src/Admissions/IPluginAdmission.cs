/*
 * Decides, per version, whether the plugin with PluginId is granted or blocked.
 */
using System;

namespace torneTec.Hestia.PluginManagement.Interfaces.Admissions
{
    public interface IPluginAdmission
    {
        Guid PluginId { get; }

        PluginAdmission CheckAdmission(Version version);
    }
}
