using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A SpecElementReference is a reference from within a documentation. By applying
    /// specification scopes it is possible to reuse the same specification for different
    /// purposes (different deployment projects, authoring of specifications of basic
    /// system services directly on generic level, etc.).
    /// </summary>
    public interface ISpecElementReference : IAutosarObject, IIdentifiable
    {
        /// <summary>
        /// Sets or gets the property Alternative Displayed Name
        /// Rationale: What to display if the name of the Referrable is not desired
        /// When this is used, and there is no method to distinguish between the original
        /// name and a potential alternative name, then the original name cannot be
        /// determined automatically
        /// </summary>
        /// <value>The value of the property as string</value>
        String AlternativeName { get; set; }
    }
}
