using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A SpecificationScope collects aspects that control how specifications shall be
    /// presented.
    /// </summary>
    public interface ISpecificationScope : IAutosarObject
    {
        /// <summary>
        /// Sets or gets the  Specification Document Scope
        /// </summary>
        /// <value>The list of <see cref="SpecificationDocumentScope"/> items.</value>
        ISpecificationDocumentScopeCollection SpecificationDocumentScopes { get; }
    }
}
