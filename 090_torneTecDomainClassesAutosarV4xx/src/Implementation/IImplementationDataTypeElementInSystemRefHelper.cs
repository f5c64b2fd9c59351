/*
 * Builds and then caches the type descriptor for IImplementationDataTypeElementInSystemRef. It
 * describes a reference that locates an element inside a data prototype by way of software
 * component prototypes and a port. On the first read the getter stores the descriptor in the
 * static field before anything else, sets its names and description, and lists three realized
 * interfaces with itself first. It then adds six property descriptors in this order: base, SWC
 * context, port context, root, element context and target. The last three match the port-interface
 * reference helper except for their qualified names and one description.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class defines the structure of IImplementationDataTypeElementInSystemRef.
    /// It provides its type description.
    ///</summary>
    public class IImplementationDataTypeElementInSystemRefHelper
    {
        /// <summary>
        /// Cached descriptor. It is null until the first read and is never replaced after that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;    

        /// <summary>
        /// The type descriptor of IImplementationDataTypeElementInSystemRef.
        ///</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The build runs only while the field is null. Every later read returns the stored
                // instance.
                if (_typeDescriptor == null)
                {
                    // Stored first so that the self-reference among the realized interfaces below
                    // gets this instance rather than re-entering the build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IImplementationDataTypeElementInSystemRef));
                    _typeDescriptor.XsdName = "IImplementationDataTypeElementInSystemRef";
                    
                    // The qualified name is the XsdName without its leading I.
                    _typeDescriptor.QualifiedName = "ImplementationDataTypeElementInSystemRef";
                    _typeDescriptor.Description = @"This meta-class represents the ability to refer to the internal structure of an AutosarDataPrototype which is typed by an ImplementationDatatype in the context of a CompositionSwComponentType. In other words, this meta-class shall not be used to model a reference to the AutosarDataPrototype as a target itself, even if the AutosarDataPrototype is typed by an ImplementationDataType and even if that ImplementationDataType represents a composite data type.";
                    _typeDescriptor.IsInterface = true;

                    _typeDescriptor.LifeCycleStatus = @"valid";
                    
                    // Reading this getter here finds the field already set, so the partly filled
                    // descriptor is added as its own first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IImplementationDataTypeElementInSystemRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeInSystemRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    #region Associations and Properties

                    IPropertyDescriptor property;

                    #region BaseRef
                    // BaseRef is still registered as a property but with LifeCycleStatus
                    // "removed", while every other property here is "valid". Anything that walks
                    // PropertyDescriptors sees it unless it checks that status.
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "BaseRef";
                    property.XsdName = "BASE-REF";
                    
                    property.QualifiedName = "ImplementationDataTypeElementInSystemRef.base";
                    property.Description = @"System that defines the context in which the ImplementationDataTypeElement is defined. [LifeCycleStatus = REMOVED!!!]";
                    // Although it is marked removed, BaseRef keeps its system object-reference
                    // type and its 0 to 1 multiplicity.
                    property.TypeDescriptors.Add(ISystemObjectRefHelper.TypeDescriptor);
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = @"removed";
                    #endregion

                    #region ContextSwcPrototypeRefs
                    // ContextSwcPrototypeRefs is unbounded (int.MaxValue) and ordered, so a path
                    // through several nested component prototypes keeps its sequence.
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "ContextSwcPrototypeRefs";
                    property.XsdName = "CONTEXT-SWC-PROTOTYPE-REFS";
                    
                    property.QualifiedName = "ImplementationDataTypeElementInSystemRef.contextSwcPrototype";
                    property.Description = @"This is the Software Component Prototype providing/receiving the referenced DataPrototype.";
                    property.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = int.MaxValue;
                    property.IsOrdered = true;
                    property.LifeCycleStatus = @"valid";
                    #endregion

                    #region ContextPortPrototypeRef
                    // ContextPortPrototypeRef is optional and single-valued, in contrast to the
                    // component-prototype context list before it.
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "ContextPortPrototypeRef";
                    property.XsdName = "CONTEXT-PORT-PROTOTYPE-REF";
                    
                    property.QualifiedName = "ImplementationDataTypeElementInSystemRef.contextPortPrototype";
                    property.Description = @"This is the port providing/receiving the referenced DataPrototype.";
                    property.TypeDescriptors.Add(IPortPrototypeObjectRefHelper.TypeDescriptor);
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = @"valid";
                    #endregion

                    #region RootDataPrototypeRef
                    // RootDataPrototypeRef has the same type, multiplicity and description as the
                    // root reference in the port-interface helper.
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "RootDataPrototypeRef";
                    property.XsdName = "ROOT-DATA-PROTOTYPE-REF";
                    
                    property.QualifiedName = "ImplementationDataTypeElementInSystemRef.rootDataPrototype";
                    property.Description = @"This refers to the AutosarDataPrototype which is typed by the ImplementationDatatype. The targetDataPrototype and all defined contextDataPrototypes can be found within this rootDataPrototype.";
                    property.TypeDescriptors.Add(IAutosarDataPrototypeObjectRefHelper.TypeDescriptor);
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = @"valid";
                    #endregion

                    #region ContextImplementationDataElementRefs
                    // The element context list is the second unbounded, ordered property in this
                    // descriptor, next to the SWC prototype context.
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "ContextImplementationDataElementRefs";
                    property.XsdName = "CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REFS";
                    
                    property.QualifiedName = "ImplementationDataTypeElementInSystemRef.contextImplementationDataElement";
                    property.Description = @"This is a context in case there are subelements with explicit types. The reference has to be ordered to properly reflect the nested structure.";
                    property.TypeDescriptors.Add(IAbstractImplementationDataTypeElementObjectRefHelper.TypeDescriptor);
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = int.MaxValue;
                    property.IsOrdered = true;
                    property.LifeCycleStatus = @"valid";
                    #endregion

                    #region TargetImplementationDataTypeElementRef
                    // The target is an optional single reference of the same abstract element
                    // reference type as the context list.
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "TargetImplementationDataTypeElementRef";
                    property.XsdName = "TARGET-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF";
                    
                    property.QualifiedName = "ImplementationDataTypeElementInSystemRef.targetImplementationDataTypeElement";
                    property.Description = @"This is a target ImplementationDataTypeElement in case that the rootDataPrototype is composite and the target of ImplementationCompositeDataTypeSubElementInSwcRef is a subElement of the rootDataPrototype.";
                    property.TypeDescriptors.Add(IAbstractImplementationDataTypeElementObjectRefHelper.TypeDescriptor);
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = @"valid";
                    #endregion

                    #endregion
                }
                // Returns the cached descriptor. A nested read during the first build would
                // receive it before all six properties are added.
                return _typeDescriptor;
            }            
        }
    }
}
