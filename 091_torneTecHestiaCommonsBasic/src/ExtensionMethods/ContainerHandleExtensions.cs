using System.Diagnostics.CodeAnalysis;

using torneTec.Hestia.Commons.Basic.Contracts;

namespace torneTec.Hestia.Commons.Basic.ExtensionMethods;

/// <summary>
///     Provides extension methods for <see cref="IContainerHandle" />.
/// </summary>
[ExcludeFromCodeCoverage]
public static class ContainerHandleExtensions
{
    /// <summary>
    ///     Resolves an instance of the given <typeparamref name="T" />.
    /// </summary>
    /// <param name="containerHandle">The source container handle.</param>
    /// <typeparam name="T">The type of the component to resolve.</typeparam>
    /// <returns>A component that was registered for provided </returns>
    public static T CreateInstance<T>(this IContainerHandle containerHandle)
    {
        ArgumentNullException.ThrowIfNull(containerHandle);

        // The result is cast directly, so a registration that yields an unrelated type throws
        // InvalidCastException here.
        return (T)containerHandle.CreateInstance(typeof(T))!;
    }
    
    /// <summary>
    ///     Checks whether the given  <typeparamref name="T"/> is registered.
    /// </summary>
    /// <param name="containerHandle">The container handle to check in</param>
    /// <typeparam name="T">The type to check if it was registered.</typeparam>
    public static bool IsRegistered<T>(this IContainerHandle containerHandle)
    {
        ArgumentNullException.ThrowIfNull(containerHandle);
        
        return containerHandle.IsRegistered(typeof(T));
    }
}
