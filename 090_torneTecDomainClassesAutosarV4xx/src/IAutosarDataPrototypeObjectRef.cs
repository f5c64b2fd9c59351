/*
 * Declares a reference narrowed to IAutosarDataPrototype. Dest carries an
 * AutosarDataPrototypeSubtypesEnum value, Target the general prototype, and the five TargetAs
 * properties cover the argument, field, parameter, persistency and variable kinds. These same five
 * properties, with identical names and types, are also declared on IAtpFeatureObjectRef.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IAutosarDataPrototypeObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef {
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        AutosarDataPrototypeSubtypesEnum Dest {
            get;
            set;
        }

        /// <summary>
        /// Target here accepts only IAutosarDataPrototype, which is narrower than the IAtpFeature
        /// accepted by IAtpFeatureObjectRef.Target.
        /// </summary>
        IAutosarDataPrototype Target {
            get;
            set;
        }

        IArgumentDataPrototype TargetAsArgumentDataPrototype {
            get;
            set;
        }

        IField TargetAsField {
            get;
            set;
        }

        IParameterDataPrototype TargetAsParameterDataPrototype {
            get;
            set;
        }

        IPersistencyDataElement TargetAsPersistencyDataElement {
            get;
            set;
        }

        IVariableDataPrototype TargetAsVariableDataPrototype {
            get;
            set;
        }
    }
}
