/*
 * Lazily builds the descriptor for ITdEventVfbPort_PortPrototypeIref, the shared interface for
 * elements of a choice collection. It carries names, status and realized interfaces only. It adds
 * no property descriptors, so no local property variable is needed.
 */
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITdEventVfbPort_PortPrototypeIrefHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity",
                         Justification = "Provide complete metadata information about the type.")]
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Stored before the realized-interface list is filled, so the self-reference
                    // below resolves to this instance.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor
                        (typeof(ITdEventVfbPort_PortPrototypeIref));
                    _typeDescriptor.XsdName = "ITdEventVfbPort_PortPrototypeIref";
                    _typeDescriptor.QualifiedName = "ITdEventVfbPort_PortPrototypeIref";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid" +
                        " element types are: " +
                        "    PPortInCompositionInstanceRef " +
                        "    RPortInCompositionInstanceRef";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // After itself, it realizes the port-in-composition instance-ref, ATP
                    // instance-ref and base object interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInCompositionTypeInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }

                return _typeDescriptor;
            }
        }
    }
}
