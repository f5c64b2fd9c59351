using System;
using torneTec.DomainClasses.Autosar.Foundation.Validation.Implementation;

namespace torneTec.DomainClasses.Autosar.Foundation.Validation.Implementation
{
    /// <summary>
    /// AUTOSAR base class for all classes implementing the IValidationEventParameter interface.
    /// </summary>
    public abstract class AbstractValidationEventParameter : IValidationEventParameter
    {
        /// <summary>
        /// AbstractValidationEventParameter constructor.
        /// </summary>
        /// <param name="name">Initial Name of the given instance.</param>
        public AbstractValidationEventParameter(string name)
        {
            // The name is stored exactly as passed, with no check for null or empty. Derived
            // classes can still replace it later through the protected setter.
            Name = name;
        }

        /// <summary>
        /// Returns the Name having the type <seealso cref="System.String"/> of the given instance.
        /// </summary>
        public string Name { get; protected set; }
    }
}
