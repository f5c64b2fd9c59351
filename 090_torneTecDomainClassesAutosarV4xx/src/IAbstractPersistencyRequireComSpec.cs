/*
 * Declares a persistency com spec for required ports that adds an access mode to the IRPortComSpec
 * contract.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    public interface IAbstractPersistencyRequireComSpec : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IRPortComSpec {
        
        PersistencyAccessEnum AccessMode {
            get;
            set;
        }

        /// <summary>
        /// Paired with AccessMode because an enum value type can never be null and so cannot show
        /// by itself that it is absent.
        /// </summary>
        bool HasAccessMode {
            get;
            set;
        }
    }
}
