namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IAttributeValueVariationPoint : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IFormulaExpression {
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        BindingTimeEnum BindingTime {
            // BindingTime is a value-type enum and always reads as some value. HasBindingTime
            // tells a set value apart from an absent one.
            get;
            set;
        }

        /// <summary>
        /// Returns true if BindingTime is available, otherwise false.
        /// </summary>
        bool HasBindingTime {
            // This is settable, so a caller can mark the binding time as absent without changing
            // BindingTime itself.
            get;
            set;
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        string BlueprintValue {
            // BlueprintValue, Sd and ShortLabel are plain strings with no presence flag. An absent
            // value therefore has to be told apart by its string value.
            get;
            set;
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        string Sd {
            get;
            set;
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        string ShortLabel {
            get;
            set;
        }
    }
}
