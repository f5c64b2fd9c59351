/*
 * Creates on first read, then reuses, the descriptor for the UCM module instantiation interface,
 * which lists itself and ten ancestors ending at the base object. Three optional, single-valued
 * properties are attached: an identifier, a maximum block size and a version. The master
 * instantiation helper reads this descriptor as its direct base and lists the same ancestry after
 * it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using Foundation;

    /// <summary>Helper class for realization of interface UcmModuleInstantiation.</summary>
    /// <remarks>This meta-class represents the ability to define the target-configuration of a UCM instantiation.</remarks>
    public class IUcmModuleInstantiationHelper
    {
        /// <summary>
        /// Cache for the descriptor; it stays null until the getter first runs.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>Returns the type descriptor of the corresponding model type.</summary>
        /// <value>Actual <see cref="ITypeDescriptor"/>.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Makes the block below run only once; every later read returns the cached value.
                if ((_typeDescriptor == null))
                {
                    // Assigned before the self-lookup below, so that lookup sees a non-null field
                    // and returns this same object.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IUcmModuleInstantiation));
                    _typeDescriptor.XsdName = "IUcmModuleInstantiation";
                    _typeDescriptor.QualifiedName = "UcmModuleInstantiation";
                    _typeDescriptor.Description = "This meta-class represents the ability to define the target-configuration of a UCM instantiation.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self entry first, then ten entries from non-OS module instantiation down to
                    // the base object.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Identifier has bounds 0 to 1 and no type descriptor.
                    IPropertyDescriptor _ipropertydescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    _ipropertydescriptor1.Name = "Identifier";
                    _ipropertydescriptor1.XsdName = "IDENTIFIER";
                    _ipropertydescriptor1.QualifiedName = "UcmModuleInstantiation.identifier";
                    _ipropertydescriptor1.Description = "This represents the identification of a UCM.";
                    _ipropertydescriptor1.LowerMultiplicity = 0;
                    _ipropertydescriptor1.UpperMultiplicity = 1;
                    _ipropertydescriptor1.LifeCycleStatus = "valid";
                    // The description gives bytes as the unit; the descriptor itself stores no
                    // unit or range, only the 0 to 1 bounds.
                    IPropertyDescriptor _ipropertydescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    _ipropertydescriptor2.Name = "MaxBlockSize";
                    _ipropertydescriptor2.XsdName = "MAX-BLOCK-SIZE";
                    _ipropertydescriptor2.QualifiedName = "UcmModuleInstantiation.maxBlockSize";
                    _ipropertydescriptor2.Description = "This attribute denotes the maximum block size (unit: bytes) used in the UCM implementation.";
                    _ipropertydescriptor2.LowerMultiplicity = 0;
                    _ipropertydescriptor2.UpperMultiplicity = 1;
                    _ipropertydescriptor2.LifeCycleStatus = "valid";
                    // Version stays optional even though its description calls for it when a
                    // package needs a minimum UCM version; these bounds do not enforce that
                    // condition.
                    IPropertyDescriptor _ipropertydescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    _ipropertydescriptor3.Name = "Version";
                    _ipropertydescriptor3.XsdName = "VERSION";
                    _ipropertydescriptor3.QualifiedName = "UcmModuleInstantiation.version";
                    _ipropertydescriptor3.Description = "This attribute defines the software version of the UCM on this platform. Note that the definition of the version is required if the ability of the SoftwarePackage to require a minimum version of the UCM is utilized.";
                    _ipropertydescriptor3.LowerMultiplicity = 0;
                    _ipropertydescriptor3.UpperMultiplicity = 1;
                    _ipropertydescriptor3.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
