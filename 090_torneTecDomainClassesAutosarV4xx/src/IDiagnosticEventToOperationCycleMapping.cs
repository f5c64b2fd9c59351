using System;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element defines the mapping between a diagnostic event and an operation cycle.
    /// </summary>
    public partial interface IDiagnosticEventToOperationCycleMapping : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticMapping, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
    {   

        #region Properties

        /// <summary>
        /// Read-only Property
        /// 
        /// Reference to the diagnostic operation cycle being mapped.
        /// </summary>
        IDiagnosticOperationCycleObjectRef OperationCycleRef { get; }
        
        /// <summary>
        /// Read-only Property
        /// 
        /// Reference to the diagnostic event being mapped.
        /// </summary>
        IDiagnosticEventObjectRef DiagnosticEventRef { get; }
        #endregion
    }

}
