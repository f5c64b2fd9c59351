namespace torneTec.AutosarCompare.Core.Abstraction
{
    /// <summary>
    /// Interface for providing values.
    /// </summary>
    public interface IValueProvider<T>
    {
        /// <summary>
        /// Gets the current or predetermined or derived value for type <typeparamref name="T"/>.
        /// </summary>
        T GetValue();
    }

    /// <summary>
    /// Delegate for a factory which creates an <see cref="IValueProvider{T}"/> of specified <paramref name="value"/>.
    /// </summary>
    public delegate IValueProvider<T> ValueProviderFactory<T>(T value);
}
