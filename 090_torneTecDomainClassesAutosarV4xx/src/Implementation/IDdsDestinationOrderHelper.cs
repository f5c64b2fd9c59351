/*
 * Lazily builds and caches the metadata descriptor for the DdsDestinationOrder QoS policy
 * interface. It has candidate status, two realized interface descriptors (itself and the base
 * object) and one optional DestinationOrderKind property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



#pragma warning disable CS0108

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDdsDestinationOrderHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before the realized interfaces are added, so the
                    // self-lookup on the next lines sees a non-null field and does not re-enter
                    // the build.
                    _typeDescriptor = new TypeDescriptor(typeof(IDdsDestinationOrder));
                    _typeDescriptor.XsdName = "IDdsDestinationOrder";
                    _typeDescriptor.QualifiedName = "DdsDestinationOrder";
                    _typeDescriptor.Description = "Describes the DDS DESTINATION_ORDER QoS policy.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsDestinationOrderHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // DestinationOrderKind is the only property and carries no TypeDescriptors
                    // entry.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DestinationOrderKind";
                    propertyDescriptor.XsdName = "DESTINATION-ORDER-KIND";
                    propertyDescriptor.QualifiedName = "DdsDestinationOrder.destinationOrderKind";
                    propertyDescriptor.Description = "See \"DESTINATION_ORDER\" chapter of DDS. [LifeCycleStatus = CANDIDATE!!!]";
                    // Bounds 0..1: the kind may be left out, and at most one value is allowed.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";

                }
                // Later reads skip the null-guarded block and return the cached object.
                return _typeDescriptor;
            }
        }
    }
}

#pragma warning restore CS0108
