using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A SpecElementScope provides means to control which of a facility's specification
    /// elements are presented in a generated documentation – based upon a given scope.
    /// </summary>
    public interface ISpecElementScope : IAutosarObject, IIdentifiable, ISpecElementReference
    {
        /// <summary>
        /// Sets or gets the property Scope Is Set
        /// </summary>
        /// <value>The value of the property as string</value>
        String InScope { get; set; }
    }
}
