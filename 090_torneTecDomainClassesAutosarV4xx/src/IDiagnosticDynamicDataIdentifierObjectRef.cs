/*
 * Describes a reference to a dynamic data identifier. It holds the destination subtype as an enum
 * alongside the target object itself.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IDiagnosticDynamicDataIdentifierObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Both Dest and Target are settable, and nothing here ties their values together.
        /// </summary>
        DiagnosticDynamicDataIdentifierSubtypesEnum Dest {
            get;
            set;
        }
        IDiagnosticDynamicDataIdentifier Target {
            get;
            set;
        }
    }
}
