using System;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element specifies the applicative link among client-specific aliasEvents that apply to the same element in the Fim namespace.
    /// </summary>
    public partial interface IDiagnosticFimAliasEventGroup : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IDiagnosticCommonElement, IDiagnosticAbstractAliasEvent, GalroDorPackage_Element
    {   

        #region Properties

        /// <summary>
        /// Read-only Property
        /// 
        /// Collection of FimAliasEvent elements contained in a group.
        /// </summary>
        IDiagnosticFimAliasEventObjectRefCollection GroupedAliasEventRefs { get; }
        #endregion
    }

}
