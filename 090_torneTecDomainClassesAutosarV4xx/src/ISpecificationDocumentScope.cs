using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A specification document scope combines element scopes and custom documentations
    /// for defining a document scope.
    /// </summary>
    public interface ISpecificationDocumentScope : IAutosarObject, IIdentifiable, ISpecElementReference, ISpecElementScope
    {
        /// <summary>
        /// Sets or gets the property Custom Documentation
        /// </summary>
        /// <value>The <see cref="DocumentationObjectRef"/> instance.</value>
        IDocumentationObjectRef CustomDocumentationRef { get; }

        /// <summary>
        /// Sets or gets the  Document Element Scope
        /// </summary>
        /// <value>The list of <see cref="DocumentElementScope"/> items.</value>
        IDocumentElementScopeCollection DocumentElementScopes { get; }
    }
}
