using System;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to describe which debounce behavior is associated with a certain DiagnosticEvent
    /// </summary>
    public partial interface IDiagnosticEventToDebounceAlgorithmMapping : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticMapping, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
    {   

        #region Properties

        /// <summary>
        /// Read-only Property
        /// 
        /// Reference to the debounce algorithm being mapped.
        /// </summary>
        IDiagnosticDebounceAlgorithmPropsObjectRef DebounceAlgorithmRef { get; }
        
        /// <summary>
        /// Read-only Property
        /// 
        /// Reference to the DiagnosticEvent being mapped.
        /// </summary>
        IDiagnosticEventObjectRef DiagnosticEventRef { get; }
        #endregion
    }

}
