/*
 * Lazily builds and caches the descriptor for ISoAdConfig, which realizes only itself and
 * IAutosarObject. It declares four collection properties. Each is 0..int.MaxValue and splittable,
 * with a split key and postBuild as its latest binding time. The properties differ in element type
 * and life-cycle status: Connections and ConnectionBundles are obsolete, LogicAddresss is removed
 * and SocketAddresss is valid. The field is cached before the self-reference, so that call returns
 * the instance being built.
 */
using System.Collections.ObjectModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISoAdConfigHelper
    {
        static ITypeDescriptor _typeDescriptor = null;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (ISoAdConfigHelper._typeDescriptor == null)
                {
                    ISoAdConfigHelper._typeDescriptor = new TypeDescriptor(typeof(ISoAdConfig))
                    {
                        XsdName = "ISoAdConfig",
                        QualifiedName = "SoAdConfig",
                        Description = @"SoAd Configuration for one specific Physical Channel.",
                        IsInterface = true,
                        LifeCycleStatus = "valid",
                    };
                    // The nested getter sees the already-assigned field and returns it, so the
                    // descriptor realizes itself without recursion.
                    ISoAdConfigHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(ISoAdConfigHelper.TypeDescriptor);
                    ISoAdConfigHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        IPropertyDescriptor nP = ISoAdConfigHelper._typeDescriptor.PropertyDescriptors.AddNew();
                        // This is an obsolete collection of socket connection descriptors. It
                        // stays declared, so all four properties remain in PropertyDescriptors
                        // whatever their status.
                        nP.Name = "Connections";
                        nP.XsdName = "CONNECTIONS";
                        nP.QualifiedName = "SoAdConfig.connection";
                        nP.Description = @"This aggregation is obsolete and will be removed in the future. The connectionGroup aggregation with bundledConnections shall be used instead. Old description: Collection of socket connections. [LifeCycleStatus = OBSOLETE!!!]";
                        nP.TypeDescriptors.Add(ISocketConnectionHelper.TypeDescriptor);
                        nP.LowerMultiplicity = 0;
                        nP.UpperMultiplicity = int.MaxValue;
                        nP.IsSplitable = true;
                        // The split key has two comma-separated paths. Unlike the other three
                        // keys, its first path is the role name alone rather than role.shortName.
                        nP.Splitkey = "connection, connection.variationPoint.shortLabel";
                        // postBuild is set on all four properties of this type.
                        nP.LatestBindingTime = "postBuild";
                        nP.LifeCycleStatus = "obsolete";
                    }
                    {
                        IPropertyDescriptor nP = ISoAdConfigHelper._typeDescriptor.PropertyDescriptors.AddNew();
                        nP.Name = "ConnectionBundles";
                        nP.XsdName = "CONNECTION-BUNDLES";
                        nP.QualifiedName = "SoAdConfig.connectionBundle";
                        nP.Description = @"Collection of SocketConnectionBundles. [LifeCycleStatus = OBSOLETE!!!]";
                        nP.TypeDescriptors.Add(ISocketConnectionBundleHelper.TypeDescriptor);
                        nP.LowerMultiplicity = 0;
                        nP.UpperMultiplicity = int.MaxValue;
                        nP.IsSplitable = true;
                        // This key uses the bundle's shortName plus its variation-point
                        // shortLabel, the pattern the last two properties repeat.
                        nP.Splitkey = "connectionBundle.shortName, connectionBundle.variationPoint.shortLabel";
                        nP.LatestBindingTime = "postBuild";
                        nP.LifeCycleStatus = "obsolete";
                    }
                    {
                        IPropertyDescriptor nP = ISoAdConfigHelper._typeDescriptor.PropertyDescriptors.AddNew();
                        // Although its status is removed, this property keeps its full collection
                        // and split settings like the others.
                        nP.Name = "LogicAddresss";
                        nP.XsdName = "LOGIC-ADDRESSS";
                        nP.QualifiedName = "SoAdConfig.logicAddress";
                        nP.Description = @"Collection of DoIp Addresses. [LifeCycleStatus = REMOVED!!!]";
                        nP.TypeDescriptors.Add(ILogicAddressHelper.TypeDescriptor);
                        nP.LowerMultiplicity = 0;
                        nP.UpperMultiplicity = int.MaxValue;
                        nP.IsSplitable = true;
                        nP.Splitkey = "logicAddress.shortName, logicAddress.variationPoint.shortLabel";
                        nP.LatestBindingTime = "postBuild";
                        nP.LifeCycleStatus = "removed";
                    }
                    {
                        IPropertyDescriptor nP = ISoAdConfigHelper._typeDescriptor.PropertyDescriptors.AddNew();
                        // This is the only one of the four properties with status valid. Apart
                        // from its element type and names, it is configured exactly like the
                        // removed LogicAddresss entry.
                        nP.Name = "SocketAddresss";
                        nP.XsdName = "SOCKET-ADDRESSS";
                        nP.QualifiedName = "SoAdConfig.socketAddress";
                        nP.Description = @"Collection of SoAdAddresses.";
                        nP.TypeDescriptors.Add(ISocketAddressHelper.TypeDescriptor);
                        nP.LowerMultiplicity = 0;
                        nP.UpperMultiplicity = int.MaxValue;
                        nP.IsSplitable = true;
                        nP.Splitkey = "socketAddress.shortName, socketAddress.variationPoint.shortLabel";
                        nP.LatestBindingTime = "postBuild";
                        nP.LifeCycleStatus = "valid";
                    }
                }
                // Every read after the first returns the cached instance.
                return ISoAdConfigHelper._typeDescriptor;
            }
        }

    }
}
