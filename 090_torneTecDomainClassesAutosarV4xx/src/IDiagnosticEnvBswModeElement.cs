/*
 * Describes a mode element bound to a mode inside a BSW module description.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IDiagnosticEnvBswModeElement : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IReferrable, IAutosarReferrableObject, IDiagnosticEnvModeElement, IDiagnosticEnvironmentalCondition_ModeElement
    {
        /// <summary>
        /// Settable directly or through CreateModeIref below.
        /// </summary>
        IModeInBswModuleDescriptionInstanceRef ModeIref {
            get;
            set;
        }
        /// <summary>
        /// Returns a new instance reference of the property's type.
        /// </summary>
        IModeInBswModuleDescriptionInstanceRef CreateModeIref();
    }
}
