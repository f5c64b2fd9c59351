using System;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This class takes the function identifier of a diagnostic function that will be inhibited and the causes of the inhibition.
    /// </summary>
    public partial interface IDiagnosticFunctionIdentifierInhibit : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
    {   

        #region Properties

        /// <summary>
        /// Read-only Property
        /// 
        /// Represents the diagnostic function that shall be inhibited.
        /// </summary>
        IDiagnosticFunctionIdentifierObjectRef FunctionIdentifierRef { get; }
        
        /// <summary>
        /// Collection of diagnostic functions acting as inhibition sources.
        /// </summary>
        IDiagnosticFunctionInhibitSourceCollection InhibitSources { get; }
        
        /// <summary>
        /// The custom typed property for InhibitionMask.
        /// </summary>
        [AutosarAttribute(isAttribute=true)]
        DiagnosticInhibitionMaskEnum InhibitionMask { get; set; }

        /// <summary>
        /// The custom typed property for InhibitionMask HasValue.
        /// </summary>
        [AutosarAttribute(isAttribute=true)]
        bool HasInhibitionMask { get; set; }
        #endregion
    }

}
