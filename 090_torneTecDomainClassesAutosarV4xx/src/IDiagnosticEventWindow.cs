using System;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IDiagnosticEventWindow : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
    {   

        #region Properties

        /// <summary>
        /// The custom typed property for EventWindowTime.
        /// </summary>
        [AutosarAttribute(isAttribute=true)]
        DiagnosticEventWindowTimeEnum EventWindowTime { get; set; }

        /// <summary>
        /// The custom typed property for EventWindowTime HasValue.
        /// </summary>
        [AutosarAttribute(isAttribute=true)]
        bool HasEventWindowTime { get; set; }

        /// <summary>
        /// The custom typed property for StorageStateEvaluation.
        /// </summary>
        [AutosarAttribute(isAttribute=true)]
        string StorageStateEvaluation { get; set; }
        #endregion
    }

    public partial interface IDiagnosticEventWindowCollection : IAutosarObjectCollection<IDiagnosticEventWindow>
    {
        #region Methods
        
        #region Collection Methods

        /// <summary>
        /// Add New Method
        /// </summary>
        IDiagnosticEventWindow AddNew();
        #endregion
        #endregion
    }
}
