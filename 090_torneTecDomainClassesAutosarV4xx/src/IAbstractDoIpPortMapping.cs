/*
 * Diagnostic software mapping that links a process design reference with one P-port and one R-port
 * instance reference in an executable. The process reference is get-only, while both port
 * references are settable.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IAbstractDoIpPortMapping : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticMapping, GalroDorElement, IDiagnosticCommonElement, IDiagnosticSwMapping
    {
        IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref { get; set; }

        IProcessDesignObjectRef ProcessRef { get; }

        IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref { get; set; }

        /// <summary>
        /// Each Create method returns the type of its matching property: P for
        /// PPortPrototypeInExecutableIref and R for RPortPrototypeInExecutableIref.
        /// </summary>
        IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref();

        IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref();
    }
}
