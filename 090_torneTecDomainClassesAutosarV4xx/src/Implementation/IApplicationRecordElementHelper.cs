/*
 * Provides the lazily built, cached descriptor for the ApplicationRecordElement interface, which
 * describes one member of an application record data type. The getter stores the new descriptor
 * first, then sets names and description, lists ten realized interfaces starting with itself, and
 * adds a single IsOptional property. The record data type helper and the record element reference
 * helper both read this descriptor, so its first read may come from either of them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for ApplicationRecordElement.
    /// </summary>
    public class IApplicationRecordElementHelper
    {
        /// <summary>
        /// Null until the first read; afterwards holds the same descriptor for every caller.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for interface ApplicationRecordElement.
        /// </summary>
        /// <value><see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/>
        /// describing interface ApplicationRecordElement.
        /// </value>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor
            TypeDescriptor
        {
            get
            {
                // The branch runs once, and only the build inside it writes to the descriptor.
                if ((_typeDescriptor == null))
                {
                    // Assigned ahead of filling so that the self-reference below sees a non-null
                    // field and returns this same instance.
                    _typeDescriptor =
                        new
                            torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
                                // System type.
                                typeof(IApplicationRecordElement));
                    _typeDescriptor.XsdName = @"IApplicationRecordElement";
                    _typeDescriptor.QualifiedName = @"ApplicationRecordElement";
                    _typeDescriptor.Description =
                        @"Describes the properties of one particular element of an application record data type.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-entry first, then the data prototype and feature chain, then the
                    // identifiable and referrable descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationCompositeElementDataPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // Attribute IsOptional.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor isOptionalProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    // IsOptional is the only attribute this interface declares directly; the rest
                    // come through its realized interfaces.
                    isOptionalProperty.Name = "IsOptional";
                    isOptionalProperty.XsdName = "IS-OPTIONAL";
                    isOptionalProperty.QualifiedName = "ApplicationRecordElement.isOptional";
                    isOptionalProperty.Description =
                        "This attribute represents the ability to declare the enclosing ApplicationRecordElement as optional. This means the that, at runtime, the ApplicationRecordElement may or may not have a valid value and shall therefore be ignored. The underlying runtime software provides means to set the ApplicationRecordElement as not valid at the sending end of a communication and determine its validity at the receiving end.";
                    // No type descriptor is added for IsOptional. Bounds 0..1 make it optional and
                    // single-valued.
                    isOptionalProperty.LowerMultiplicity = 0;
                    isOptionalProperty.UpperMultiplicity = 1;
                    isOptionalProperty.LifeCycleStatus = "valid";

                }

                return _typeDescriptor;
            }
        }
    }
}
