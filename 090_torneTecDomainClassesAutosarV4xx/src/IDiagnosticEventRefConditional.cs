using System;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Used for conditional child-elements that can be selected via variation points.
    /// </summary>
    public partial interface IDiagnosticEventRefConditional : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IHasVariationPoint
    {   

        #region Properties

        /// <summary>
        /// Define the conditional child-element.
        /// </summary>
        IDiagnosticEventObjectRef DiagnosticEventRef { get; }
        #endregion
    }

    public partial interface IDiagnosticEventRefConditionalCollection : IAutosarObjectCollection<IDiagnosticEventRefConditional>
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
        IDiagnosticEventRefConditional AddNew();
        #endregion
        #endregion
    }
}
