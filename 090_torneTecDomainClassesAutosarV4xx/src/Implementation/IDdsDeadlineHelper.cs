/*
 * Lazily builds and caches the metadata descriptor for the DdsDeadline QoS policy interface. It
 * has candidate status, two realized interface descriptors (itself and the base object) and one
 * optional DeadlinePeriod property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



#pragma warning disable CS0108

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDdsDeadlineHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Stored before the realized interfaces, so the self-reference on the next
                    // line returns this object instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IDdsDeadline));
                    _typeDescriptor.XsdName = "IDdsDeadline";
                    _typeDescriptor.QualifiedName = "DdsDeadline";
                    _typeDescriptor.Description = "Describes the DDS DEADLINE QoS policy.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsDeadlineHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // DeadlinePeriod gets no TypeDescriptors entry. Its description gives the time
                    // in seconds, and the 0..1 bounds make it optional and single-valued.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DeadlinePeriod";
                    propertyDescriptor.XsdName = "DEADLINE-PERIOD";
                    propertyDescriptor.QualifiedName = "DdsDeadline.deadlinePeriod";
                    propertyDescriptor.Description = "See \"DEADLINE\" chapter of DDS. Time given in seconds. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";

                }
                // Every read after the first returns this same cached instance.
                return _typeDescriptor;
            }
        }
    }
}

#pragma warning restore CS0108
