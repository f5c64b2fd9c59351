using System;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element defines the mapping between a diagnostic event and an enable condition group.
    /// </summary>
    public partial interface IDiagnosticEventToEnableConditionGroupMapping : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticMapping, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
    {   

        #region Properties

        /// <summary>
        /// Read-only Property
        /// 
        /// Reference to the diagnostic Event being mapped.
        /// </summary>
        IDiagnosticEventObjectRef DiagnosticEventRef { get; }
        
        /// <summary>
        /// Read-only Property
        /// 
        /// Reference to the diagnostic enable condition group being mapped.
        /// </summary>
        IDiagnosticEnableConditionGroupObjectRef EnableConditionGroupRef { get; }
        #endregion
    }

}
