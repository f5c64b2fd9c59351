using System;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IDiagnosticExtendedDataRecordObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        
        #region Properties
        
        /// <summary>
        /// Legacy Property
        /// 
        /// Deprecated, references can now be derived from the xpath-like information 'dest' of the existing object reference base classes.
        /// 
        /// Simple attribute containing the subtype of the referenced class.
        /// The custom typed property for Dest.
        /// </summary>
        [AutosarAttribute(isAttribute=true)]
        DiagnosticExtendedDataRecordSubtypesEnum Dest { get; set; }
        
        /// <summary>
        /// Read Write  Property
        /// 
        /// The actual target of the reference. The type of the target is defined in dest.
        /// </summary>
        IDiagnosticExtendedDataRecord Target { get; set; }
        #endregion
    }

}
