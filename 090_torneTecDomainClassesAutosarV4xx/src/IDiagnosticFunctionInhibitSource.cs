using System;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This class takes a diagnostic event or a diagnostic event group as a cause for the inhibition.
    /// </summary>
    public partial interface IDiagnosticFunctionInhibitSource : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
    {   

        #region Properties

        /// <summary>
        /// Read-only Property
        /// 
        /// Reference to the event group that causes the inhibition.
        /// </summary>
        IDiagnosticFimAliasEventGroupObjectRef EventGroupRef { get; }
        
        /// <summary>
        /// Read-only Property
        /// 
        /// Reference to the event that causes the inhibition.
        /// </summary>
        IDiagnosticFimAliasEventObjectRef EventRef { get; }
        #endregion
    }

}
