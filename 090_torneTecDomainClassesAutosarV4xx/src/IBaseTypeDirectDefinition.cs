namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IBaseTypeDirectDefinition : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat {
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        string BaseTypeSize {
            // The sizes and the alignment are strings, so any parsing into numbers is left to the
            // caller.
            get;
            set;
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        string MaxBaseTypeSize {
            get;
            set;
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        string BaseTypeEncoding {
            get;
            set;
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        string MemAlignment {
            get;
            set;
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        ByteOrderEnum ByteOrder {
            // ByteOrder is an enum and always has some value. HasByteOrder tells a set order apart
            // from an absent one.
            get;
            set;
        }

        /// <summary>
        /// Returns true if ByteOrder is available, otherwise false.
        /// </summary>
        bool HasByteOrder {
            get;
            set;
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        string NativeDeclaration {
            // NativeDeclaration is kept as a free string alongside the encoding.
            get;
            set;
        }
    }
}
