/*
 * Lazily constructs the descriptor for IEcucEnumerationParamDef and returns the same cached
 * instance on every later access. Its realized interfaces run from itself through the parameter,
 * common attribute and definition descriptors down to the foundation object descriptor. Two
 * properties follow: an optional default value typed by the identifier descriptor, and an
 * unbounded, splitable list of literals typed by the enumeration literal descriptor. Reading this
 * descriptor therefore also makes sure the literal helper's descriptor exists.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

    public class IEcucEnumerationParamDefHelper
    {
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before anything else, so the self-reference below and
                    // any getter that reaches back here see this instance instead of null.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucEnumerationParamDef));
                    _typeDescriptor.XsdName = "IEcucEnumerationParamDef";
                    _typeDescriptor.QualifiedName = "EcucEnumerationParamDef";
                    _typeDescriptor.Description = "Configuration parameter type for Enumeration.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Because _typeDescriptor is already non-null, this read of TypeDescriptor
                    // returns at once with the same object.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucParameterDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucCommonAttributesHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucDefinitionElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDescriptor;
                    propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDescriptor.Name = "DefaultValue";
                    propDescriptor.XsdName = "DEFAULT-VALUE";
                    propDescriptor.QualifiedName = "EcucEnumerationParamDef.defaultValue";
                    propDescriptor.Description = "Default value of the enumeration configuration parameter. This string needs to be one of the literals specified for this enumeration.";
                    // The default value is typed as an identifier. Its description ties it to one
                    // of the literals, but nothing in this getter checks that link.
                    propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifierHelper.TypeDescriptor);
                    propDescriptor.LowerMultiplicity = 0;
                    propDescriptor.UpperMultiplicity = 1;
                    propDescriptor.LifeCycleStatus = "valid";
                    propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDescriptor.Name = "Literals";
                    propDescriptor.XsdName = "LITERALS";
                    propDescriptor.QualifiedName = "EcucEnumerationParamDef.literal";
                    propDescriptor.Description = "Aggregation on the literals used to define this enumeration parameter. This aggregation is optional if the surrounding EcucModuleDef has the category STANDARDIZED_MODULE_DEFINITION. If the category attribute of the EcucModuleDef is set to VENDOR_SPECIFIC_MODULE_DEFINITION then this aggregation is mandatory.";
                    // Each element of Literals is described by the enumeration literal descriptor,
                    // so this line is where the literal helper first builds its descriptor if
                    // nothing else has.
                    propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucEnumerationLiteralDefHelper.TypeDescriptor);
                    propDescriptor.LowerMultiplicity = 0;
                    // Bounds of 0 and Int32.MaxValue allow an empty list or any number of
                    // literals.
                    propDescriptor.UpperMultiplicity = System.Int32.MaxValue;
                    // Of the properties in these helpers, only this one sets IsSplitable and a
                    // Splitkey; the key names the path literal.shortName.
                    propDescriptor.IsSplitable = true;
                    propDescriptor.Splitkey = "literal.shortName";
                    propDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    }
}
