namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IBaseTypeEncodingStringObject : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat {
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        string Value {
            // The encoding is kept as a raw string value.
            get;
            set;
        }
    }
}
