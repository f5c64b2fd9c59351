/*
 * Builds a metadata descriptor for the ISwPointerTargetProps interface on first read and reuses it
 * on every later read. The descriptor holds the schema name, model name, description, status,
 * realized interfaces and three optional single-valued properties. While building it, the getter
 * reads the TypeDescriptor getters of other helpers. This links the property types to the
 * descriptors for identifiers, data definition properties and module entry references.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.ComponentModel;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;
    
    
    public class ISwPointerTargetPropsHelper
    {
        
        /// <summary>
        /// Stays null until the first read of TypeDescriptor, then holds the single descriptor that
        /// every later read returns.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwPointerTargetProps));
                    _typeDescriptor.XsdName = "ISwPointerTargetProps";
                    // XsdName keeps the interface's I-prefixed name, while QualifiedName uses the
                    // model class name without the prefix.
                    _typeDescriptor.QualifiedName = "SwPointerTargetProps";
                    _typeDescriptor.Description = @"This element defines, that the data object (which is specified by the aggregating element) contains a reference to another data object or to a function in the CPU code. This corresponds to a pointer in the C-language. The attributes of this element describe the category and the detailed properties of the target which is either a data description or a function signature.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already set, so this read returns the descriptor under
                    // construction. The type therefore lists itself first among its realized
                    // interfaces, ahead of the base object descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwPointerTargetPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // AddNew returns an entry already attached to PropertyDescriptors, so the
                    // assignments below fill in the type's own property list.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "TargetCategory";
                    propertyDescriptor.XsdName = "TARGET-CATEGORY";
                    propertyDescriptor.QualifiedName = "SwPointerTargetProps.targetCategory";
                    propertyDescriptor.Description = @"This specifies the category of the target: * In case of a data pointer, it shall specify the category of the referenced data. * In case of a function pointer, it could be used to denote the category of the referenced BswModuleEntry.";
                    propertyDescriptor.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
                    // Bounds of 0 and 1 make the target category optional and single-valued; the
                    // two properties below use the same bounds.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "SwDataDefProps";
                    propertyDescriptor1.XsdName = "SW-DATA-DEF-PROPS";
                    propertyDescriptor1.QualifiedName = "SwPointerTargetProps.swDataDefProps";
                    propertyDescriptor1.Description = @"The properties of the target data type.";
                    propertyDescriptor1.TypeDescriptors.Add(ISwDataDefPropsHelper.TypeDescriptor);
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "FunctionPointerSignatureRef";
                    propertyDescriptor2.XsdName = "FUNCTION-POINTER-SIGNATURE-REF";
                    propertyDescriptor2.QualifiedName = "SwPointerTargetProps.functionPointerSignature";
                    propertyDescriptor2.Description = @"The referenced BswModuleEntry serves as the signature of a function pointer definition. Primary use case: function pointer passed as argument to other function.";
                    // The property is typed by the reference descriptor rather than the module
                    // entry descriptor, so the stored value is a reference to the signature.
                    propertyDescriptor2.TypeDescriptors.Add(IBswModuleEntryObjectRefHelper.TypeDescriptor);
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
