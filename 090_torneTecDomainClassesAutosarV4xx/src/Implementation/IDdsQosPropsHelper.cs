/*
 * Builds, on first read, one cached type descriptor for the IDdsQosProps interface. The descriptor
 * realizes itself and IAutosarObject and has one optional single-valued property, QosProfile. Both
 * service-instance helpers add this descriptor to their realized-interface lists, so reading
 * either of them also builds this one.
 */
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// \'DdsQosProps\' helper class.
    /// </summary>
    public class IDdsQosPropsHelper
    {
        /// <summary>
        /// Null until the first TypeDescriptor read; it then holds the shared instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns a type descriptor representing complete type information of the provided class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before the realized interfaces are added, so the
                    // self-reference below returns this instance rather than re-entering
                    // construction.
                    _typeDescriptor = new TypeDescriptor(typeof(IDdsQosProps));
                    _typeDescriptor.XsdName = "IDdsQosProps";
                    _typeDescriptor.QualifiedName = "DdsQosProps";
                    _typeDescriptor.Description = "QoS configuration properties for the DDS entities associated with an event, method, or field provided by or requested from a Service Instance using DDS as the underlying network binding.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsQosPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor pD = _typeDescriptor.PropertyDescriptors.AddNew();
                    pD.Name = "QosProfile";
                    pD.XsdName = "QOS-PROFILE";
                    pD.QualifiedName = "DdsQosProps.qosProfile";
                    pD.Description = "Identifies a group of QoS Policies that apply to the DDS entities associated with the event, method, field, or the service instance.";
                    // Optional, at most one value; no element type descriptor is attached.
                    pD.LowerMultiplicity = 0;
                    pD.UpperMultiplicity = 1;
                    pD.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
