using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IDataConstrObjectRef : IAutosarObject, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Dest names the referenced constraint subtype.
        /// </summary>
        DataConstrSubtypesEnum Dest
        {
          get;
          set;
        }

        new IDataConstr Target
        {
          get;
          // Allow both setter and getter methods even if base interface provides only getter
          set;
        }

    } // IDataConstrObjectRef
} // torneTec.DomainClasses.Autosar V4xx
