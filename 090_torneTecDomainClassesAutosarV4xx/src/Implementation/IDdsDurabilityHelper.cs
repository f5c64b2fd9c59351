/*
 * Lazily builds and caches the metadata descriptor for the DdsDurability QoS policy interface. It
 * has candidate status, two realized interface descriptors (itself and the base object) and one
 * optional DurabilityKind property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



#pragma warning disable CS0108

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDdsDurabilityHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before the realized interfaces so the self-lookup on the next line
                    // returns this object rather than recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IDdsDurability));
                    _typeDescriptor.XsdName = "IDdsDurability";
                    _typeDescriptor.QualifiedName = "DdsDurability";
                    _typeDescriptor.Description = "Describes the DDS DURABILITY QoS policy.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsDurabilityHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // DurabilityKind is the only property and gets no TypeDescriptors entry.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DurabilityKind";
                    propertyDescriptor.XsdName = "DURABILITY-KIND";
                    propertyDescriptor.QualifiedName = "DdsDurability.durabilityKind";
                    propertyDescriptor.Description = "See \"DURABILITY\" chapter in DDS. [LifeCycleStatus = CANDIDATE!!!]";
                    // The 0..1 bounds make the kind optional, with at most one value.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";

                }
                // Any read after the first returns the same cached object.
                return _typeDescriptor;
            }
        }
    }
}

#pragma warning restore CS0108
