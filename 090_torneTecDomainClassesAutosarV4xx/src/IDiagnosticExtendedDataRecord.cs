using System;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element defines a specific trigger/definition for an ExtendedDataRecord.
    /// </summary>
    public partial interface IDiagnosticExtendedDataRecord : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
    {   

        #region Properties

        /// <summary>
        /// The custom typed property for CustomTrigger.
        /// </summary>
        [AutosarAttribute(isAttribute=true)]
        string CustomTrigger { get; set; }
        
        /// <summary>
        /// Collection of Diagnostic parameters
        /// </summary>
        IDiagnosticParameterCollection RecordElements { get; }
        
        /// <summary>
        /// Simple attribute containing the number of the ExtendedDataRecord.
        /// The custom typed property for RecordNumber.
        /// </summary>
        [AutosarAttribute(isAttribute=true)]
        string RecordNumber { get; set; }
        
        /// <summary>
        /// Simple attribute containing the trigger, of generic type DiagnosticRecordTrigger.
        /// The custom typed property for Trigger.
        /// </summary>
        [AutosarAttribute(isAttribute=true)]
        DiagnosticRecordTriggerEnum Trigger { get; set; }

        /// <summary>
        /// The custom typed property for Trigger HasValue.
        /// </summary>
        [AutosarAttribute(isAttribute=true)]
        bool HasTrigger { get; set; }

        /// <summary>
        /// Simple attribute containing the information how to update the monitor data.
        /// The custom typed property for Update.
        /// </summary>
        [AutosarAttribute(isAttribute=true)]
        string Update { get; set; }
        #endregion
    }

}
