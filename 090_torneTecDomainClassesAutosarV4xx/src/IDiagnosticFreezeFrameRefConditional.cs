using System;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Used for conditional child-elements that can be selected via variation points.
    /// </summary>
    public partial interface IDiagnosticFreezeFrameRefConditional : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IHasVariationPoint
    {   

        #region Properties

        /// <summary>
        /// Define the conditional child-element.
        /// </summary>
        IDiagnosticFreezeFrameObjectRef DiagnosticFreezeFrameRef { get; }
        #endregion
    }

    public partial interface IDiagnosticFreezeFrameRefConditionalCollection : IAutosarObjectCollection<IDiagnosticFreezeFrameRefConditional>
    {
        #region Methods

        /// <summary>
        /// Gets an item by the short name.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }
        
        #region Collection Methods

        /// <summary>
        /// Add New Method
        /// </summary>
        IDiagnosticFreezeFrameRefConditional AddNew();
        #endregion
        #endregion
    }
}
