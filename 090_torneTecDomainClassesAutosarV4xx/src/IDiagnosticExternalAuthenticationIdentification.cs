using System;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IDiagnosticExternalAuthenticationIdentification : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
    {   

        #region Properties

        /// <summary>
        /// The custom typed property for SourceAddressCode.
        /// </summary>
        [AutosarAttribute(isAttribute=true)]
        string SourceAddressCode { get; set; }
        
        /// <summary>
        /// The custom typed property for SourceAddressMask.
        /// </summary>
        [AutosarAttribute(isAttribute=true)]
        string SourceAddressMask { get; set; }
        
        /// <summary>
        /// The custom typed property for SourceAddressRangeEnd.
        /// </summary>
        [AutosarAttribute(isAttribute=true)]
        string SourceAddressRangeEnd { get; set; }
        
        /// <summary>
        /// The custom typed property for SourceAddressRangeStart.
        /// </summary>
        [AutosarAttribute(isAttribute=true)]
        string SourceAddressRangeStart { get; set; }
        #endregion
    }

    public partial interface IDiagnosticExternalAuthenticationIdentificationCollection : IAutosarObjectCollection<IDiagnosticExternalAuthenticationIdentification>
    {
        #region Methods
        
        #region Collection Methods

        /// <summary>
        /// Add New Method
        /// </summary>
        IDiagnosticExternalAuthenticationIdentification AddNew();
        #endregion
        #endregion
    }
}
