using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICryptoServicePrimitiveObjectRef : IAutosarObject, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Dest names the referenced primitive subtype.
        /// </summary>
        CryptoServicePrimitiveSubtypesEnum Dest
        {
          get;
          set;
        }

        /// <summary>
        /// Target carries a setter so the primitive can be reassigned through the typed interface.
        /// </summary>
        new ICryptoServicePrimitive Target
        {
          get;
          // Allow both setter and getter methods even if base interface provides only getter
          set;
        }

    } // ICryptoServicePrimitiveObjectRef
    public partial interface ICryptoServicePrimitiveObjectRefCollection: IAutosarObjectCollection<ICryptoServicePrimitiveObjectRef>
    {
        /// <summary>
        /// Creates a new element of 'CryptoServicePrimitiveObjectRef' in this collection.
        /// </summary>
        ICryptoServicePrimitiveObjectRef AddNew();
    } // ICryptoServicePrimitiveObjectRefCollection
} // torneTec.DomainClasses.Autosar V4xx
