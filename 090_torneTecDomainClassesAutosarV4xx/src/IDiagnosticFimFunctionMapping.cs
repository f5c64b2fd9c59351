using System;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element specifies the mapping of a diagnostic function identifier onto service dependencies of a software-component.
    /// </summary>
    public partial interface IDiagnosticFimFunctionMapping : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticMapping, GalroDorElement, IDiagnosticCommonElement, IDiagnosticSwMapping, GalroDorPackage_Element
    {   

        #region Properties

        /// <summary>
        /// Read-only Property
        /// 
        /// Reference to the dependency upon a BasicSwService.
        /// </summary>
        IBswServiceDependencyIdentObjectRef MappedBswServiceDependencyRef { get; }
        
        /// <summary>
        /// Read-only Property
        /// 
        /// Reference to a flat service dependency.
        /// </summary>
        ISwcServiceDependencyObjectRef MappedFlatSwcServiceDependencyRef { get; }
        
        /// <summary>
        /// Read-only Property
        /// 
        /// Reference to the diagnostic function identifier being mapped.
        /// </summary>
        IDiagnosticFunctionIdentifierObjectRef MappedFunctionRef { get; }
        
        /// <summary>
        /// With this aggregation a unique instance of a ServiceDependency can be identified in the context of a system.
        /// </summary>
        ISwcServiceDependencyInSystemInstanceRef MappedSwcServiceDependencyIref { get; set; }
        #endregion
        #region Methods

        #region Custom Methods

        #region Aggregation Methods

        /// <summary>
        /// Creates a new instance of MappedSwcServiceDependencyIref.
        /// </summary>
        ISwcServiceDependencyInSystemInstanceRef CreateMappedSwcServiceDependencyIref();
        #endregion
        #endregion
        #endregion
    }

}
