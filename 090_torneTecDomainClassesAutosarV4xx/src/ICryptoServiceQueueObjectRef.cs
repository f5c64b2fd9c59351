using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICryptoServiceQueueObjectRef : IAutosarObject, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Dest names the referenced queue subtype.
        /// </summary>
        CryptoServiceQueueSubtypesEnum Dest
        {
          get;
          set;
        }

        /// <summary>
        /// Target carries a setter so the queue can be reassigned.
        /// </summary>
        new ICryptoServiceQueue Target
        {
          get;
          // Allow both setter and getter methods even if base interface provides only getter
          set;
        }

    } // ICryptoServiceQueueObjectRef
} // torneTec.DomainClasses.Autosar V4xx
