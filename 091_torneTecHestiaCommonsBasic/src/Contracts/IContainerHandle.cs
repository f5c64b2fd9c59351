namespace torneTec.Hestia.Commons.Basic.Contracts;

/// <summary>
///     A container handle to enable registration and instantiation of components.
/// </summary>
public interface IContainerHandle : IServiceProvider
{
    /// <summary>
    /// Determines whether the specified <paramref name="type"/> is registered at the container handle.
    /// </summary>
    /// <param name="type">The type to check.</param>
    /// <returns><see langword="true"/>, if the specified <paramref name="type"/> was registered before; otherwise, <see langword="false"/>.</returns>
    bool IsRegistered(Type type);

    /// <summary>
    ///     Creates a new object instance of the given <paramref name="type" />.
    /// </summary>
    /// <param name="type">The type the object instance shall be created of.</param>
    /// <returns>The created <see cref="object" /> instance.</returns>
    /// <remarks>The parameter <paramref name="type"/> must have been registered earlier at the container handle.</remarks>
    object CreateInstance(Type type);
}
