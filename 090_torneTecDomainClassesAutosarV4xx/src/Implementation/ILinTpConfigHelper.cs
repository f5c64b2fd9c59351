/*
 * Lazily builds and caches the descriptor for ILinTpConfig. The descriptor lists eleven realized
 * interface descriptors and three collection properties, for TP addresses, connections and nodes.
 * Each collection is optional, unbounded and splittable, has latest binding time postBuild, and
 * takes its element descriptor from another helper. The first read of TypeDescriptor builds all of
 * this, and later reads return the same cached object.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    
    
    public class ILinTpConfigHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is set before any Add call, so the self-reference on the first Add
                    // below returns this partly built instance instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ILinTpConfig));
                    _typeDescriptor.XsdName = "ILinTpConfig";
                    _typeDescriptor.QualifiedName = "LinTpConfig";
                    _typeDescriptor.Description = "This element defines exactly one Lin TP Configuration. One LinTpConfig element shall be created for each Lin Network in the System.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Each helper read here may trigger that helper's own one-time build.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinTpConfigHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITpConfigHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // The three properties that follow share bounds of 0..int.MaxValue, the
                    // splittable flag and postBuild binding. They differ only in names, element
                    // descriptor and split key.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "TpAddresss";
                    propertyDescriptor.XsdName = "TP-ADDRESSS";
                    propertyDescriptor.QualifiedName = "LinTpConfig.tpAddress";
                    propertyDescriptor.Description = "Collection of TpAddresses. atpVariation: Derived, because EcuInstance can vary.";
                    // The element type is the TP address descriptor, so reading it may build that
                    // descriptor now.
                    propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITpAddressHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.IsSplitable = true;
                    // The split key for addresses is the address's shortName plus its variation
                    // point's short label.
                    propertyDescriptor.Splitkey = "tpAddress.shortName, tpAddress.variationPoint.shortLabel";
                    // LatestBindingTime is set to "postBuild" here and on the other two
                    // collections below.
                    propertyDescriptor.LatestBindingTime = "postBuild";
                    propertyDescriptor.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "TpConnections";
                    propertyDescriptor1.XsdName = "TP-CONNECTIONS";
                    propertyDescriptor1.QualifiedName = "LinTpConfig.tpConnection";
                    propertyDescriptor1.Description = "Configuration of LIN TP channels. atpVariation: Derived, because TpNode can vary.";
                    // Connections take the ILinTpConnection descriptor as their element type.
                    propertyDescriptor1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinTpConnectionHelper.TypeDescriptor);
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor1.IsSplitable = true;
                    // Unlike addresses and nodes, connections split on the connection itself
                    // rather than on a shortName, combined with the variation point's short label.
                    propertyDescriptor1.Splitkey = "tpConnection, tpConnection.variationPoint.shortLabel";
                    propertyDescriptor1.LatestBindingTime = "postBuild";
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "TpNodes";
                    propertyDescriptor2.XsdName = "TP-NODES";
                    propertyDescriptor2.QualifiedName = "LinTpConfig.tpNode";
                    propertyDescriptor2.Description = "Senders and receivers of LIN TP messages. atpVariation: Derived, because EcuInstance can vary.";
                    // Nodes take the ILinTpNode descriptor as their element type.
                    propertyDescriptor2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinTpNodeHelper.TypeDescriptor);
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor2.IsSplitable = true;
                    // Nodes use the same key shape as addresses: shortName plus the variation
                    // point's short label.
                    propertyDescriptor2.Splitkey = "tpNode.shortName, tpNode.variationPoint.shortLabel";
                    propertyDescriptor2.LatestBindingTime = "postBuild";
                    propertyDescriptor2.LifeCycleStatus = "valid";
                }
                // Returns the cached descriptor, which is built by the first call and shared by
                // every later call.
                return _typeDescriptor;
            }
        }
    }
}
