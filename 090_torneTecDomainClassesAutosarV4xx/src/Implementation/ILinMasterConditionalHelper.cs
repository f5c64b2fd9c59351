/*
 * Lazily builds and caches the descriptor for the conditional LIN master interface. It declares no
 * properties of its own and only lists realized interfaces. ILinMasterHelper's LinMasterVariants
 * property uses this descriptor as its element type, so reading that helper's descriptor can
 * trigger this build.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ILinMasterConditionalHelper
    {


        private  static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The <see cref="TypeDescriptor"/> describes the ILinMasterConditional type in <see cref="Foundation.ITypeDescriptor">TypeDescriptors</see> and <see cref="Foundation.IPropertyDescriptor">PropertyDescriptors</see>. 
        /// It is designed for automatically building and generating the type hierarchy and the corresponding classes instances. 
        /// See <see cref="Foundation.Implementation.DomainFactory"/> for details.
        /// </summary> 
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The descriptor is stored before the interface list is filled, so the
                    // self-reference a few lines down resolves to this instance.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILinMasterConditional));
                    _typeDescriptor.XsdName = "ILinMasterConditional";
                    _typeDescriptor.QualifiedName = "LinMasterConditional";
                    _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The list starts with the descriptor itself and then adds the content,
                    // controller-content and base object interfaces. Compared with
                    // ILinMasterContentHelper's list, it adds ILinMasterContentHelper's own
                    // descriptor and IHasVariationPointHelper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinMasterContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinCommunicationControllerContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
