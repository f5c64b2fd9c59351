using System;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This is used to map a fim alias event to an actual DiagnosticEvent.
    /// </summary>
    public partial interface IDiagnosticFimAliasEventMapping : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticMapping, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
    {   

        #region Properties

        /// <summary>
        /// Read-only Property
        /// 
        /// Reference to the DiagnosticEvent being mapped.
        /// </summary>
        IDiagnosticEventObjectRef ActualEventRef { get; }
        
        /// <summary>
        /// Read-only Property
        /// 
        /// Reference to the fim alias being mapped.
        /// </summary>
        IDiagnosticFimAliasEventObjectRef AliasEventRef { get; }
        #endregion
    }

}
