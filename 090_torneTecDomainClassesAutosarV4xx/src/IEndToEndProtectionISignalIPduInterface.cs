using System;
using System.CodeDom.Compiler;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta class represents references to the signals or signal groups being protected with end to end protection.
    /// </summary>
    public partial interface IEndToEndProtectionISignalIPdu : Foundation.IAutosarObject, Foundation.IAutosarObjectBase, IComparable, Foundation.IXmlFormat, IHasVariationPoint
    {
        /// <summary>
        /// Accessor for attribute 'DataOffset' of object class 'EndToEndProtectionISignalIPdu'
        /// </summary>
        System.String DataOffset
        {
            // Offset kept as text; no unit or range is enforced by this contract.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'ISignalGroupRef' of object class 'EndToEndProtectionISignalIPdu'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IISignalGroupObjectRef ISignalGroupRef
        {
            // No setter; change the target through the returned reference object.
            get;
        }
        /// <summary>
        /// Accessor for attribute 'ISignalIPduRef' of object class 'EndToEndProtectionISignalIPdu'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IISignalIPduObjectRef ISignalIPduRef
        {
            get;
        }
    }
}
