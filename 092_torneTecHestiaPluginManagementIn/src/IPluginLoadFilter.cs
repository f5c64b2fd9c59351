/*
 * Contravariant in T, so a filter for a base type serves derived types.
 */
namespace torneTec.Hestia.PluginManagement.Interfaces;

public interface IPluginLoadFilter<in T>
{
    bool IsValid(T candidate);
}
