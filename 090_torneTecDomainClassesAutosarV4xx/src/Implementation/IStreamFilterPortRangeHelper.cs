/*
 * Builds and caches the candidate-status descriptor for a UDP/TCP port range filter with optional
 * Max and Min properties. Max is added before Min, so it comes first in the property list. Neither
 * property gets a type descriptor. No ordering between the two values is checked in this setup.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IStreamFilterPortRangeHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field first is what lets the self-reference below read back
                    // this object.
                    _typeDescriptor = new TypeDescriptor(typeof(IStreamFilterPortRange));
                    _typeDescriptor.XsdName = "IStreamFilterPortRange";
                    _typeDescriptor.QualifiedName = @"StreamFilterPortRange";
                    _typeDescriptor.Description = "Configuration of filter rules for IP and TP.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"candidate";
                    // Besides itself, only the base AUTOSAR object interface is realized.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        // Max has multiplicity 0..1, so a range may give only an upper bound, only
                        // a lower bound, both or neither.
                        var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "Max";
                        propertyDescriptor.XsdName = "MAX";
                        propertyDescriptor.QualifiedName = @"StreamFilterPortRange.max";
                        propertyDescriptor.Description = "Filter to match packets with the maximum UDP/TCP port number. [LifeCycleStatus = CANDIDATE!!!]";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"candidate";
                    }
                    {
                        var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Min is added second. Reordering these blocks would change the order of
                        // PropertyDescriptors.
                        propertyDescriptor.Name = "Min";
                        propertyDescriptor.XsdName = "MIN";
                        propertyDescriptor.QualifiedName = @"StreamFilterPortRange.min";
                        propertyDescriptor.Description = "Filter to match packets with the minimum UDP/TCP port number. [LifeCycleStatus = CANDIDATE!!!]";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"candidate";
                    }
                }

                // Later reads return the cached descriptor without running the setup again.
                return _typeDescriptor;
            }
        }
    }
}
