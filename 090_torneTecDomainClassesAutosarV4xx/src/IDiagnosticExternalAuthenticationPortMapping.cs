using System;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element specifies the mapping of DiagnosticExternalAuthenticationProps onto S/R-Ports in one software-component. An explicit mapping of elements is not necessary as long as unique shortNames are used.
    /// </summary>
    public partial interface IDiagnosticExternalAuthenticationPortMapping : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticMapping, GalroDorElement, IDiagnosticCommonElement, IDiagnosticSwMapping, GalroDorPackage_Element
    {   

        #region Properties

        /// <summary>
        /// Read-only Property
        /// 
        /// DiagnosticAuthentication mapped to the port prototype.
        /// </summary>
        IDiagnosticAuthenticationObjectRef DiagnosticAuthenticationRef { get; }
        
        /// <summary>
        /// Read-only Property
        /// 
        /// Reference to the ProcessDesign specifying context information.
        /// </summary>
        IProcessDesignObjectRef ProcessRef { get; }
        
        /// <summary>
        /// Short description of the actual role that this port play in this implementation of this service. E.g. short-name="EventReportP" (meaning EventReportPort).
        /// </summary>
        IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref { get; set; }
        #endregion
        #region Methods

        #region Custom Methods

        #region Aggregation Methods

        /// <summary>
        /// Creates a new instance of RPortPrototypeInExecutableIref.
        /// </summary>
        IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref();
        #endregion
        #endregion
        #endregion
    }

}
