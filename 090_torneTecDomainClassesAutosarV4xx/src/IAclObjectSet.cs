/*
 * Declares a packageable set of objects that an access control rule covers, chosen by referrable
 * subtype classes, object references, definition references, a collection reference, blueprint
 * references and engineering objects, together with an optional scope.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    using System.Collections.Generic;


    
    
    public interface IAclObjectSet : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, GalroDorElement, IAtpBlueprintable, GalroDorPackage_Element {
        
        /// <summary>
        /// A read-only list of subtype enum values, edited in place since the property has no
        /// setter.
        /// </summary>
        System.Collections.Generic.IList<ReferrableSubtypesEnum> AclObjectClasss { get; }

        AclScopeEnum AclScope {
            get;
            set;
        }

        /// <summary>
        /// Paired with AclScope because an enum value type cannot be null and so cannot show by
        /// itself that no scope is set.
        /// </summary>
        bool HasAclScope { get; set; }
        
        ICollectionObjectRef CollectionRef {
            get;
        }

        IAtpBlueprintObjectRefCollection DerivedFromBlueprintRefs {
            get;
        }

        IAutosarEngineeringObjectCollection EngineeringObjects {
            get;
        }

        /// <summary>
        /// ObjectDefinitionRefs and ObjectDefintionRefs are separate properties of the same
        /// collection type; nothing in this interface links their contents.
        /// </summary>
        IAtpDefinitionObjectRefCollection ObjectDefinitionRefs {
            get;
        }

        IAtpDefinitionObjectRefCollection ObjectDefintionRefs {
            get;
        }

        IReferrableObjectRefCollection ObjectRefs {
            get;
        }
    }
}
