/*
 * Builds the descriptor for the LIN network-management cluster interface on first access and
 * caches it. It defines no properties of its own. Everything it offers comes from its realized
 * interfaces, led by the generic NmCluster descriptor and the identifiable/referrable chain and
 * ending with the variation-point interface.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ILinNmClusterHelper
    {


        private  static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The <see cref="TypeDescriptor"/> describes the ILinNmCluster type in <see cref="Foundation.ITypeDescriptor">TypeDescriptors</see> and <see cref="Foundation.IPropertyDescriptor">PropertyDescriptors</see>. 
        /// It is designed for automatically building and generating the type hierarchy and the corresponding classes instances. 
        /// See <see cref="Foundation.Implementation.DomainFactory"/> for details.
        /// </summary> 
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The descriptor is set before the list below, so the self-read on the next
                    // line returns this object.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILinNmCluster));
                    _typeDescriptor.XsdName = "ILinNmCluster";
                    _typeDescriptor.QualifiedName = "LinNmCluster";
                    _typeDescriptor.Description = @"Lin specific NmCluster attributes.";
                    _typeDescriptor.IsInterface = true;
                    // Life-cycle status is "removed" here, while the other LIN descriptors nearby
                    // use "valid". The descriptor is still built and returned the same way.
                    _typeDescriptor.LifeCycleStatus = "removed";
                    // The first entry is this descriptor itself, read back through the field that
                    // was just assigned.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INmClusterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
