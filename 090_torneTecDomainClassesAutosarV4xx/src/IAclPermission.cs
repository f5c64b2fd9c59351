/*
 * Declares a packageable ACL permission that ties together references to ACL object sets,
 * operations and roles, a list of context strings and an optional scope.
 */
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    public interface IAclPermission : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, GalroDorElement, IAtpBlueprintable, GalroDorPackage_Element {
        
        /// <summary>
        /// The contexts are plain strings in a read-only list, so they are edited in place and the
        /// interface does not check their content.
        /// </summary>
        System.Collections.Generic.IList<string> AclContexts {
            get;
        }

        /// <summary>
        /// The three reference collections have no setters; their entries are added through each
        /// collection's AddNew.
        /// </summary>
        IAclObjectSetObjectRefCollection AclObjectRefs {
            get;
        }

        IAclOperationObjectRefCollection AclOperationRefs {
            get;
        }

        IAclRoleObjectRefCollection AclRoleRefs {
            get;
        }

        AclScopeEnum AclScope {
            get;
            set;
        }

        /// <summary>
        /// Needed beside AclScope because an enum value type cannot be null and so cannot show by
        /// itself that no scope is set.
        /// </summary>
        bool HasAclScope {
            get;
            set;
        }
    }
}
