using System;

namespace torneTec.Hestia.PluginManagement.Interfaces.Admissions
{
    /// <summary>
    /// Manages a number of <see cref="IPluginAdmission"/>s
    /// </summary>
    public interface IPluginAdmissionManager
    {
        /// <summary>
        /// Returns whether the admission was added or removed.
        /// </summary>
        bool AddAdmission(IPluginAdmission pluginAdmission);

        bool RemoveAdmission(IPluginAdmission pluginAdmission);

        /// <summary>
        /// Combines the registered admissions for a plugin id into one verdict.
        /// </summary>
        PluginAdmission CheckAdmission(Guid pluginId, Version version);
    }
}
