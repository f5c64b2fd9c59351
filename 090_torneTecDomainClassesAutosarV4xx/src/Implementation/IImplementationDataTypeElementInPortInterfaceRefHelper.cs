/*
 * Builds and then caches the type descriptor for IImplementationDataTypeElementInPortInterfaceRef.
 * The reference it describes is made of a root data prototype, an ordered chain of context
 * elements and a target element. On the first read the getter stores the new descriptor in the
 * static field, sets its names and description, lists three realized interfaces with itself first,
 * and adds three property descriptors. Later reads return the stored instance unchanged.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class defines the structure of IImplementationDataTypeElementInPortInterfaceRef.
    /// It provides its type description.
    ///</summary>
    public class IImplementationDataTypeElementInPortInterfaceRefHelper
    {
        /// <summary>
        /// Cached descriptor. It is null until the first read of TypeDescriptor and is never
        /// reassigned afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;    

        /// <summary>
        /// The type descriptor of IImplementationDataTypeElementInPortInterfaceRef.
        ///</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read enters this block. Later reads go straight to the return.
                if (_typeDescriptor == null)
                {
                    // The descriptor is stored before the self-reference below reads this same
                    // property, so that read returns this instance instead of recursing without
                    // end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IImplementationDataTypeElementInPortInterfaceRef));
                    _typeDescriptor.XsdName = "IImplementationDataTypeElementInPortInterfaceRef";
                    
                    _typeDescriptor.QualifiedName = "ImplementationDataTypeElementInPortInterfaceRef";
                    _typeDescriptor.Description = @"This meta-class represents the ability to refer to the internal structure of an AutosarDataPrototype which is typed by an ImplementationDatatype in the context of a PortInterface. In other words, this meta-class shall not be used to model a reference to the AutosarDataPrototype as a target itself, even if the AutosarDataPrototype is typed by an ImplementationDataType and even if that ImplementationDataType represents a composite data type.";
                    _typeDescriptor.IsInterface = true;

                    _typeDescriptor.LifeCycleStatus = @"valid";
                    
                    // Reads this getter while it is still building. Because the field is already
                    // set, the partly filled descriptor lists itself as its first realized
                    // interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IImplementationDataTypeElementInPortInterfaceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeReferenceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    #region Associations and Properties

                    IPropertyDescriptor property;

                    #region RootDataPrototypeRef
                    // RootDataPrototypeRef is optional (0 to 1) and typed by the
                    // AutosarDataPrototype object-reference descriptor.
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "RootDataPrototypeRef";
                    property.XsdName = "ROOT-DATA-PROTOTYPE-REF";
                    
                    property.QualifiedName = "ImplementationDataTypeElementInPortInterfaceRef.rootDataPrototype";
                    property.Description = @"This refers to the AutosarDataPrototype which is typed by the ImplementationDatatype. The targetDataPrototype and all defined contextDataPrototypes can be found within this rootDataPrototype.";
                    property.TypeDescriptors.Add(IAutosarDataPrototypeObjectRefHelper.TypeDescriptor);
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = @"valid";
                    #endregion

                    #region ContextImplementationDataElementRefs
                    // ContextImplementationDataElementRefs is the only list in this descriptor:
                    // its upper bound is int.MaxValue and IsOrdered is set, so the order of the
                    // entries carries meaning.
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "ContextImplementationDataElementRefs";
                    property.XsdName = "CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REFS";
                    
                    property.QualifiedName = "ImplementationDataTypeElementInPortInterfaceRef.contextImplementationDataElement";
                    property.Description = @"This is a context in case there are subelements with explicit types. The reference has to be ordered to properly reflect the nested structure.";
                    // The context list and the target share the same abstract element reference
                    // descriptor. They differ only in multiplicity and ordering.
                    property.TypeDescriptors.Add(IAbstractImplementationDataTypeElementObjectRefHelper.TypeDescriptor);
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = int.MaxValue;
                    property.IsOrdered = true;
                    property.LifeCycleStatus = @"valid";
                    #endregion

                    #region TargetImplementationDataTypeElementRef
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "TargetImplementationDataTypeElementRef";
                    property.XsdName = "TARGET-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF";
                    
                    property.QualifiedName = "ImplementationDataTypeElementInPortInterfaceRef.targetImplementationDataTypeElement";
                    property.Description = @"This is a target ImplementationDataTypeElement in case that the rootDataPrototype is composite and the target is a subElement of the rootDataPrototype.";
                    property.TypeDescriptors.Add(IAbstractImplementationDataTypeElementObjectRefHelper.TypeDescriptor);
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = @"valid";
                    #endregion

                    #endregion
                }
                // Returns the cached descriptor. It is only partly filled if this is reached from
                // a nested read during the first build.
                return _typeDescriptor;
            }            
        }
    }
}
