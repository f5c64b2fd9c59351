using System;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element defines the mapping between FimAliasEventGroup and FimEventGroup.
    /// </summary>
    public partial interface IDiagnosticFimAliasEventGroupMapping : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticMapping, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
    {   

        #region Properties

        /// <summary>
        /// Read-only Property
        /// 
        /// Reference to the FimEventGroup being mapped.
        /// </summary>
        IDiagnosticFimEventGroupObjectRef ActualEventRef { get; }
        
        /// <summary>
        /// Read-only Property
        /// 
        /// Reference to the FimAliasEventGroup being mapped.
        /// </summary>
        IDiagnosticFimAliasEventGroupObjectRef AliasEventRef { get; }
        #endregion
    }

}
