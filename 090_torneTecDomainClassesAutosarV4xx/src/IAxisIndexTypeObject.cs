namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IAxisIndexTypeObject : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat {
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        string Value {
            // The axis index type is kept as a raw string, and no check on its content is made
            // here.
            get;
            set;
        }
    }
}
