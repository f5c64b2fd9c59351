/*
 * Defines an identifier type whose instances come only from the static Create factory, because its
 * constructor is private. The nested factory hands IdBase.DefaultValidator to its base class, and
 * CreateId builds each instance by passing the source string to IdBase.
 */
namespace torneTec.Hestia.Commons.Basic;

using System.Diagnostics.CodeAnalysis;

/// <summary>
///     View based identifier implementation.
/// </summary>
public sealed class ViewIdentifier : IdentifierGeneration.IdBase
{
    /// <summary>
    ///     Backwards compatible view identifier factory.
    /// </summary>
    [SuppressMessage("Major Code Smell", "S2743:Static fields should not be used in generic types", Justification = "Performance reasons.")]

    // ReSharper disable once InconsistentNaming
    [ExcludeFromCodeCoverage]
    public static IdentifierGeneration.IdFactoryBase<ViewIdentifier> Create { get; } = new Factory();

    private ViewIdentifier(string source)
        : base(source)
    {
    }

    private sealed class Factory : IdentifierGeneration.IdFactoryBase<ViewIdentifier>
    {
        public Factory()
            : base(Commons.Basic.IdentifierGeneration.IdBase.DefaultValidator)
        {
        }

        /// <summary>
        /// This private constructor is reachable only from the nested factory.
        /// </summary>
        protected override ViewIdentifier CreateId(string source)
        {
            return new ViewIdentifier(source);
        }
    }
}
