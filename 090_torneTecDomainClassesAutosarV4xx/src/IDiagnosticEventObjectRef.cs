using System;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IDiagnosticEventObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        
        #region Properties
        
        /// <summary>
        /// Legacy Property
        /// 
        /// Deprecated, references can now be derived from the xpath-like information 'dest' of the existing object reference base classes.
        /// 
        /// 
        /// The custom typed property for Dest.
        /// </summary>
        [AutosarAttribute(isAttribute=true)]
        DiagnosticEventSubtypesEnum Dest { get; set; }
        
        /// <summary>
        /// Read Write  Property
        /// 
        /// The actual target of the reference. The type of the target is defined in dest.
        /// </summary>
        IDiagnosticEvent Target { get; set; }
        #endregion
    }

    public partial interface IDiagnosticEventObjectRefCollection : IAutosarObjectCollection<IDiagnosticEventObjectRef>
    {
        #region Methods
        
        #region Collection Methods

        /// <summary>
        /// Add New Method
        /// </summary>
        IDiagnosticEventObjectRef AddNew();
        #endregion
        #endregion
    }
}
