using System;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element specifies the mapping of a DiagnosticEvent onto S/R-Ports in one software-component.
    /// 
    /// An explicit mapping of elements is not necessary as long as unique shortNames are used.
    /// </summary>
    public partial interface IDiagnosticEventPortMapping : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticMapping, GalroDorElement, IDiagnosticCommonElement, IDiagnosticSwMapping, GalroDorPackage_Element
    {   

        #region Properties

        /// <summary>
        /// Read-only Property
        /// 
        /// Reference to the dependency upon a BasicSwService.
        /// </summary>
        IBswServiceDependencyIdentObjectRef BswServiceDependencyRef { get; }
        
        /// <summary>
        /// Read-only Property
        /// 
        /// DiagnosticEvent mapped to the port prototype.
        /// </summary>
        IDiagnosticEventObjectRef DiagnosticEventRef { get; }
        
        /// <summary>
        /// Read-only Property
        /// 
        /// Reference to the ProcessDesign specifying context information.
        /// </summary>
        IProcessDesignObjectRef ProcessRef { get; }
        
        /// <summary>
        /// Short description of the actual role that this port play in this implementation of  this service. E.g. short-name="EventReportP" (meaning EventReportPort).
        /// </summary>
        IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref { get; set; }
        
        /// <summary>
        /// Read-only Property
        /// 
        /// Service dependencies are specified in the first place in the ApplicationSwComponentType context. If the mapping takes place within the mapping of DiagnosticCommonProps in the respective CompositionSwComponentType, then this reference can be used to point to the service dependencies relevant for this level of composition.
        /// </summary>
        ISwcServiceDependencyObjectRef SwcFlatServiceDependencyRef { get; }
        
        /// <summary>
        /// Reference to a service dependency in the context of a system.
        /// </summary>
        ISwcServiceDependencyInSystemInstanceRef SwcServiceDependencyInSystemIref { get; set; }
        
        /// <summary>
        /// Service dependencies are specified in the first place in the ApplicationSwComponentType context. If the mapping takes place within the mapping of  DiagnosticCommonProps in the respective CompositionSwComponentType, then this reference can be used to point to the service dependencies  relevant for this level of composition.
        /// </summary>
        ISwcServiceDependencyInCompositionInstanceRef SwcServiceDependencyIref { get; set; }
        #endregion
        #region Methods

        #region Custom Methods

        #region Aggregation Methods

        /// <summary>
        /// Creates a new instance of RPortPrototypeInExecutableIref.
        /// </summary>
        IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref();

        /// <summary>
        /// Creates a new instance of SwcServiceDependencyInSystemIref.
        /// </summary>
        ISwcServiceDependencyInSystemInstanceRef CreateSwcServiceDependencyInSystemIref();

        /// <summary>
        /// Creates a new instance of SwcServiceDependencyIref.
        /// </summary>
        ISwcServiceDependencyInCompositionInstanceRef CreateSwcServiceDependencyIref();
        #endregion
        #endregion
        #endregion
    }

}
