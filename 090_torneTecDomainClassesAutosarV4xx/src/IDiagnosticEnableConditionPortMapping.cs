namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Describes a mapping from an enable condition to the software side that provides it. It can
    /// point at a process, an R-port prototype in an executable, or a service dependency, which may
    /// be flat, in the system, or in a composition. Plain references are getter-only objects, while
    /// the instance references are settable and each has a matching Create method.
    /// </summary>
    public interface IDiagnosticEnableConditionPortMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticMapping, GalroDorElement, IDiagnosticCommonElement, IDiagnosticSwMapping, GalroDorPackage_Element
    {
        /// <summary>
        /// EnableConditionRef, ProcessRef and SwcFlatServiceDependencyRef are getter only, so they
        /// are edited in place.
        /// </summary>
        IDiagnosticEnableConditionObjectRef EnableConditionRef {
            get;
        }
        IProcessDesignObjectRef ProcessRef {
            get;
        }
        /// <summary>
        /// Can be assigned directly or built with CreateRPortPrototypeInExecutableIref below.
        /// </summary>
        IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref {
            get;
            set;
        }
        ISwcServiceDependencyObjectRef SwcFlatServiceDependencyRef {
            get;
        }
        ISwcServiceDependencyInSystemInstanceRef SwcServiceDependencyInSystemIref {
            get;
            set;
        }
        ISwcServiceDependencyInCompositionInstanceRef SwcServiceDependencyIref {
            get;
            set;
        }
        /// <summary>
        /// Each Create method returns a new object of the same type as its settable property. The
        /// interface does not state whether the property is set as a result.
        /// </summary>
        IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref();
        ISwcServiceDependencyInSystemInstanceRef CreateSwcServiceDependencyInSystemIref();
        ISwcServiceDependencyInCompositionInstanceRef CreateSwcServiceDependencyIref();
    }
}
