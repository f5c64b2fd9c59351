using System;
using System.CodeDom.Compiler;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A end to end protection data element needs to be residing on sender and receiver side. A receiver side instance might not be present.
    /// </summary>
    public partial interface IEndToEndProtectionVariablePrototype : Foundation.IAutosarObject, Foundation.IAutosarObjectBase, IComparable, Foundation.IXmlFormat, IHasVariationPoint
    {
        /// <summary>
        /// Accessor for model aggregation 'receiverIref' of object class 'EndToEndProtectionVariable'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IVariableDataPrototypeInSystemInstanceRefCollection ReceiverIrefs
        {
            // May be empty, since a receiver side need not exist.
            get;
        }
        /// <summary>
        /// Accessor for attribute 'senderIref' of object class 'EndToEndProtectionVariable'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IVariableDataPrototypeInSystemInstanceRef SenderIref
        {
            // Setting null detaches the sender reference; CreateSenderIref builds and assigns one.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'ShortLabel' of object class 'EndToEndProtectionVariable'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IIdentifier ShortLabel
        {
            get;
            set;
        }

        /// <summary>
        /// Create a new <c>VariableDataPrototypeInSystemInstanceRef</c> element and assign it to the
        ///	SenderIref attribute.
        /// </summary>
        /// <returns>The new <c>VariableDataPrototypeInSystemInstanceRef</c> element</returns>
        torneTec.DomainClasses.Autosar.V4xx.IVariableDataPrototypeInSystemInstanceRef CreateSenderIref();
        /// <summary>
        /// Create a new <c>Identifier</c> element and assign it to the
        ///	ShortLabel attribute.
        /// </summary>
        /// <returns>The new <c>Identifier</c> element</returns>
        torneTec.DomainClasses.Autosar.V4xx.IIdentifier CreateShortLabel();
    }
}
