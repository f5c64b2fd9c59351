/*
 * Builds the descriptor for IHwPinGroupConnector on first access and caches it. It has two list
 * properties: nested pin connections and references to pin groups. On the first read of
 * TypeDescriptor, the new descriptor is stored in the static field and its names and realized
 * interfaces are set. Each property is then appended with AddNew and configured. Reading other
 * helpers' TypeDescriptor properties here starts their own lazy construction. So the first access
 * may also build the pin connector, pin reference and pin group reference descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IHwPinGroupConnectorHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IHwPinGroupConnector));
                    _typeDescriptor.XsdName = "IHwPinGroupConnector";
                    _typeDescriptor.QualifiedName = "HwPinGroupConnector";
                    _typeDescriptor.Description = "This meta-class represents the ability to connect two pin groups.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-reference resolves to the object already held in _typeDescriptor,
                    // so no recursion loop occurs.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwPinGroupConnectorHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "HwPinConnections";
                    propertyDescriptor1.XsdName = "HW-PIN-CONNECTIONS";
                    propertyDescriptor1.QualifiedName = "HwPinGroupConnector.hwPinConnection";
                    propertyDescriptor1.Description = "This represents one particular connection between two hardware pins. The connected pins shall match the connection provided by the parent hwPinGroup Connection.";
                    // Each element of HwPinConnections is typed by the IHwPinConnector descriptor,
                    // so this property holds connector objects, not references.
                    propertyDescriptor1.TypeDescriptors.Add(IHwPinConnectorHelper.TypeDescriptor);
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = int.MaxValue;
                    // The property is marked splitable and given a split key. The key names the
                    // hwPinConnection role and the short label of each element's variation point.
                    // A latest binding time of systemDesignTime is also recorded. These values are
                    // stored as given for whatever reads the descriptor.
                    propertyDescriptor1.IsSplitable = true;
                    propertyDescriptor1.Splitkey = "hwPinConnection, hwPinConnection.variationPoint.shortLabel";
                    propertyDescriptor1.LatestBindingTime = "systemDesignTime";
                    propertyDescriptor1.LifeCycleStatus = "valid";

                    IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "HwPinGroupRefs";
                    propertyDescriptor2.XsdName = "HW-PIN-GROUP-REFS";
                    propertyDescriptor2.QualifiedName = "HwPinGroupConnector.hwPinGroup";
                    propertyDescriptor2.Description = "This association connects two hardware pin groups.";
                    propertyDescriptor2.TypeDescriptors.Add(IHwPinGroupObjectRefHelper.TypeDescriptor);
                    // Like HwPinConnections, HwPinGroupRefs is optional and has no practical upper
                    // limit.
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor2.LifeCycleStatus = "valid";

                }
                return _typeDescriptor;
            }
        }
    }
}
