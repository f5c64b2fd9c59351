using System;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element defines a specific trigger/definition for an FreezeFrame.
    /// </summary>
    public partial interface IDiagnosticFreezeFrame : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
    {   

        #region Properties

        /// <summary>
        /// The custom typed property for CustomTrigger.
        /// </summary>
        [AutosarAttribute(isAttribute=true)]
        string CustomTrigger { get; set; }
        
        /// <summary>
        /// The number of the FreezeFrame.
        /// </summary>
        IPositiveIntegerValueVariationPoint RecordNumber { get; set; }
        
        /// <summary>
        /// Simple attribute containing the type of trigger.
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
        #region Methods

        #region Custom Methods

        #region Aggregation Methods

        /// <summary>
        /// Creates a new instance of RecordNumber.
        /// </summary>
        IPositiveIntegerValueVariationPoint CreateRecordNumber();
        #endregion
        #endregion
        #endregion
    }

}
