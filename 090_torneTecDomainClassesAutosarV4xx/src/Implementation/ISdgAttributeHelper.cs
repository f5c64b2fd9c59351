/*
 * Lazily builds and caches the descriptor for ISdgAttribute, the interface that the other Sdg
 * attribute descriptors list among their realized interfaces. It defines no properties and only
 * records names, a description and its realized interfaces. Its first read happens whenever
 * another helper's getter adds it to a realized list.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISdgAttributeHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before the Add calls, so the self-add returns this instance
                    // rather than triggering another build.
                    _typeDescriptor = new TypeDescriptor(typeof(ISdgAttribute));
                    _typeDescriptor.XsdName = "ISdgAttribute";
                    _typeDescriptor.QualifiedName = "SdgAttribute";
                    _typeDescriptor.Description = @"Describes the attributes of an Sdg.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The first entry is this descriptor itself. The ones after it come from the
                    // identifiable, referrable, multiplicity-restriction and base object helpers.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
