/*
 * Supplies a lazily built, cached descriptor for the UCM description interface. It carries the
 * names, the chain of realized interfaces from identifiable down to the base object, and two
 * properties: an optional identifier and an optional reference to a module instantiation. Because
 * the reference property names the module-instantiation reference descriptor, the first read here
 * also builds that descriptor and the ones it reads in turn.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using AosImp = torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Helper class for realization of interface UcmDescription.</summary>
    /// <remarks>This meta-class represents the ability to define an identifier for a given UCM.</remarks>
    public class IUcmDescriptionHelper
    {
        /// <summary>
        /// Cache for the descriptor; null until the first read, then handed out unchanged.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>Returns the type descriptor of the corresponding model type.</summary>
        /// <value>Actual <see cref="ITypeDescriptor"/>.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigned before the self-reference below, so that lookup returns this object
                    // rather than building a second one.
                    _typeDescriptor = new AosImp.TypeDescriptor(typeof(IUcmDescription));
                    _typeDescriptor.XsdName = "IUcmDescription";
                    _typeDescriptor.QualifiedName = "UcmDescription";
                    _typeDescriptor.Description = "This meta-class represents the ability to define an identifier for a given UCM.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The list holds this type, then identifiable, multilanguage referrable,
                    // referrable, referrable object and base object; every ancestor is written out
                    // here directly.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Identifier is optional and single-valued, with no type descriptor attached.
                    IPropertyDescriptor _ipropertydescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    _ipropertydescriptor1.Name = "Identifier";
                    _ipropertydescriptor1.XsdName = "IDENTIFIER";
                    _ipropertydescriptor1.QualifiedName = "UcmDescription.identifier";
                    _ipropertydescriptor1.Description = "This attribute represents the unique identification of the UcmIdentifier.";
                    _ipropertydescriptor1.LowerMultiplicity = 0;
                    _ipropertydescriptor1.UpperMultiplicity = 1;
                    _ipropertydescriptor1.LifeCycleStatus = "valid";
                    IPropertyDescriptor _ipropertydescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    _ipropertydescriptor2.Name = "UcmModuleInstantiationRef";
                    _ipropertydescriptor2.XsdName = "UCM-MODULE-INSTANTIATION-REF";
                    _ipropertydescriptor2.QualifiedName = "UcmDescription.ucmModuleInstantiation";
                    _ipropertydescriptor2.Description = "This reference identifies the applicable UcmModuleInstantiation.";
                    // The allowed type is the reference descriptor, not an instantiation
                    // descriptor; reading it here builds that reference descriptor, which reads
                    // the master and subordinate instantiation descriptors when it is first built.
                    _ipropertydescriptor2.TypeDescriptors.Add(IUcmModuleInstantiationObjectRefHelper.TypeDescriptor);
                    _ipropertydescriptor2.LowerMultiplicity = 0;
                    _ipropertydescriptor2.UpperMultiplicity = 1;
                    _ipropertydescriptor2.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
