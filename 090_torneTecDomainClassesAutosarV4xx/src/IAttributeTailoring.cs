/*
 * Carries two restrictions, one on multiplicity and one on variation, each typed with severity.
 * Each is settable, and each has a Create method that returns the type its setter accepts. The
 * object itself is identifiable and referrable, and acts as both reference and scope for spec
 * elements and data format elements.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IAttributeTailoring : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ISpecElementReference, ISpecElementScope, IDataFormatElementReference, IDataFormatElementScope {
        
        IMultiplicityRestrictionWithSeverity MultiplicityRestriction {
            get;
            set;
        }

        IVariationRestrictionWithSeverity VariationRestriction {
            get;
            set;
        }
        
        IMultiplicityRestrictionWithSeverity CreateMultiplicityRestriction();
        
        IVariationRestrictionWithSeverity CreateVariationRestriction();
    }
}
