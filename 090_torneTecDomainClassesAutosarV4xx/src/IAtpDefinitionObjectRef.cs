/*
 * Declares a typed reference to an IAtpDefinition. Dest holds an AtpDefinitionSubtypesEnum value
 * and Target holds the referenced object under the general interface. Each TargetAs property
 * exposes that object under the type of one concrete kind: the Ecuc parameter, reference and
 * container definitions, IEcucModuleDef, IHwCategory, IPostBuildVariantCriterion and
 * ISwSystemconst. Through IAutosarObjectRef, IRef, IXmlFormat and IComparable, it also takes on
 * the foundation layer's shared reference, XML and ordering contracts.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IAtpDefinitionObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef {
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        AtpDefinitionSubtypesEnum Dest {
            // Dest can be read and written on its own. Nothing in this declaration ties its enum
            // value to the type of the object in Target, so code that changes one has to change
            // the other in the same step.
            get;
            set;
        }

        /// <summary>
        /// Target accepts any IAtpDefinition, while each TargetAs property below narrows to one
        /// kind. A caller that knows the kind can use the matching property and skip casting
        /// Target.
        /// </summary>
        IAtpDefinition Target {
            get;
            set;
        }

        IEcucAddInfoParamDef TargetAsEcucAddInfoParamDef {
            get;
            set;
        }

        IEcucBooleanParamDef TargetAsEcucBooleanParamDef {
            get;
            set;
        }

        IEcucChoiceContainerDef TargetAsEcucChoiceContainerDef {
            get;
            set;
        }

        IEcucChoiceReferenceDef TargetAsEcucChoiceReferenceDef {
            get;
            set;
        }

        IEcucEnumerationParamDef TargetAsEcucEnumerationParamDef {
            get;
            set;
        }

        IEcucFloatParamDef TargetAsEcucFloatParamDef {
            get;
            set;
        }

        IEcucForeignReferenceDef TargetAsEcucForeignReferenceDef {
            get;
            set;
        }

        IEcucFunctionNameDef TargetAsEcucFunctionNameDef {
            get;
            set;
        }

        IEcucInstanceReferenceDef TargetAsEcucInstanceReferenceDef {
            get;
            set;
        }

        IEcucIntegerParamDef TargetAsEcucIntegerParamDef {
            get;
            set;
        }

        IEcucLinkerSymbolDef TargetAsEcucLinkerSymbolDef {
            get;
            set;
        }

        IEcucModuleDef TargetAsEcucModuleDef {
            get;
            set;
        }

        IEcucMultilineStringParamDef TargetAsEcucMultilineStringParamDef {
            get;
            set;
        }

        IEcucParamConfContainerDef TargetAsEcucParamConfContainerDef {
            get;
            set;
        }

        IEcucReferenceDef TargetAsEcucReferenceDef {
            get;
            set;
        }

        IEcucStringParamDef TargetAsEcucStringParamDef {
            get;
            set;
        }

        IEcucSymbolicNameReferenceDef TargetAsEcucSymbolicNameReferenceDef {
            get;
            set;
        }

        IEcucUriReferenceDef TargetAsEcucUriReferenceDef {
            get;
            set;
        }

        IHwCategory TargetAsHwCategory {
            get;
            set;
        }

        IPostBuildVariantCriterion TargetAsPostBuildVariantCriterion {
            get;
            set;
        }

        ISwSystemconst TargetAsSwSystemconst {
            get;
            set;
        }
    }
}
