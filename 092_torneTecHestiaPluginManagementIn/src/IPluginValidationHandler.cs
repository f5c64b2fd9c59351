/*
 * Holds a container handle and accepts typed load filters through Register.
 */
using torneTec.Hestia.Commons.Basic.Contracts;

namespace torneTec.Hestia.PluginManagement.Interfaces;

public interface IPluginValidationHandler
{
    IContainerHandle ContainerHandle { get; }

    void Register<T>(IPluginLoadFilter<T> filter);
}
