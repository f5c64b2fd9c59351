using System;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element defines the mapping between a diagnostic event and a UDS (ISO-14229) trouble code.
    /// </summary>
    public partial interface IDiagnosticEventToTroubleCodeUdsMapping : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticMapping, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
    {   

        #region Properties

        /// <summary>
        /// Read-only Property
        /// 
        /// Reference to the diagnostic event being mapped.
        /// </summary>
        IDiagnosticEventObjectRef DiagnosticEventRef { get; }
        
        /// <summary>
        /// Read-only Property
        /// 
        /// Reference to the UDS trouble code being mapped.
        /// </summary>
        IDiagnosticTroubleCodeUdsObjectRef TroubleCodeUdsRef { get; }
        #endregion
    }

}
