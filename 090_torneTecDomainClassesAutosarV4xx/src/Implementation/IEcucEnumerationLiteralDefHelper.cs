/*
 * Provides the cached metadata descriptor for IEcucEnumerationLiteralDef, created on the first
 * read of TypeDescriptor and reused afterwards. After assigning the static field, it sets names
 * and flags and records itself plus the identifiable and referrable descriptors as realized
 * interfaces. It then adds two optional single-valued properties. The enumeration parameter
 * descriptor names the descriptor built here as the element type of its Literals list.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

    public class IEcucEnumerationLiteralDefHelper
    {
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucEnumerationLiteralDef));
                    _typeDescriptor.XsdName = "IEcucEnumerationLiteralDef";
                    _typeDescriptor.QualifiedName = "EcucEnumerationLiteralDef";
                    _typeDescriptor.Description = "Configuration parameter type for enumeration literals definition.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This realized-interface chain starts at the identifiable level and leaves
                    // out the definition and common-attribute descriptors that the parameter
                    // helpers list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The same local is reused for both properties; each AddNew hands back the
                    // descriptor that the following assignments configure.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDescriptor;
                    propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDescriptor.Name = "EcucCond";
                    propDescriptor.XsdName = "ECUC-COND";
                    propDescriptor.QualifiedName = "EcucEnumerationLiteralDef.ecucCond";
                    propDescriptor.Description = "If it evaluates to true the literal definition shall be processed as specified. Otherwise the literal definition shall be ignored.";
                    // ECUC-COND accepts a single element type, the condition specification
                    // descriptor obtained from its helper.
                    propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucConditionSpecificationHelper.TypeDescriptor);
                    propDescriptor.LowerMultiplicity = 0;
                    // With bounds of 0 and 1, a literal may carry at most one condition, and a
                    // literal without any condition is allowed.
                    propDescriptor.UpperMultiplicity = 1;
                    propDescriptor.LifeCycleStatus = "valid";
                    propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDescriptor.Name = "Origin";
                    propDescriptor.XsdName = "ORIGIN";
                    propDescriptor.QualifiedName = "EcucEnumerationLiteralDef.origin";
                    propDescriptor.Description = "String specifying if this literal is an AUTOSAR standardized literal or if the literal is vendor-specific.";
                    // Origin is configured without any TypeDescriptors entry, only with its names,
                    // description and bounds of 0 and 1.
                    propDescriptor.LowerMultiplicity = 0;
                    propDescriptor.UpperMultiplicity = 1;
                    propDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    }
}
