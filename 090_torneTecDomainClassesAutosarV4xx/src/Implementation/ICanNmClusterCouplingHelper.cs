/*
 * Lazily builds and caches the descriptor for the CanNmClusterCoupling interface. It realizes the
 * generic cluster-coupling, object and variation-point descriptors, and adds three optional
 * properties: an unbounded list of coupled-cluster references and two single-valued enable
 * settings. As in the other helpers, the field is set before the build continues, so the self-read
 * and any re-entrant read return the object being built. The first read also cascades into the
 * builds of every helper descriptor it touches.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICanNmClusterCouplingHelper
    {
        /// <summary>
        /// Static cache, null until the first read of TypeDescriptor and never reset afterwards.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor to describe the type ICanNmClusterCoupling.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Construction runs only on the first read. Every later read returns the stored
                // object unchanged.
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ICanNmClusterCoupling))
                    {
                        XsdName = "ICanNmClusterCoupling",
                        QualifiedName = "CanNmClusterCoupling",
                        Description = "CAN attributes that are valid for each of the referenced (coupled) CAN clusters.",
                        IsInterface = true,
                        LifeCycleStatus = "valid"
                    };
                    // The field already holds the new object, so this self-read adds the same
                    // instance instead of recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // This read, and the two after it, build those helpers' descriptors if they do
                    // not exist yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.INmClusterCouplingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "CoupledClusterRefs";
                    propertyDescriptor.XsdName = "COUPLED-CLUSTER-REFS";
                    propertyDescriptor.QualifiedName = "CanNmClusterCoupling.coupledCluster";
                    propertyDescriptor.Description = "Reference to coupled CAN Clusters.";
                    // The element type is the CanNm cluster reference descriptor rather than a
                    // cluster descriptor, so each entry is described as a reference. Reading it
                    // builds that reference helper's descriptor if needed.
                    propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanNmClusterObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    // Optional and effectively unbounded: int.MaxValue stands in place of an upper
                    // limit.
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // This flag and the next are optional single values with no element type
                    // descriptor attached.
                    propertyDescriptor.Name = "NmBusloadReductionEnabled";
                    propertyDescriptor.XsdName = "NM-BUSLOAD-REDUCTION-ENABLED";
                    propertyDescriptor.QualifiedName = "CanNmClusterCoupling.nmBusloadReductionEnabled";
                    propertyDescriptor.Description = "Enables busload reduction support";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "NmImmediateRestartEnabled";
                    propertyDescriptor.XsdName = "NM-IMMEDIATE-RESTART-ENABLED";
                    propertyDescriptor.QualifiedName = "CanNmClusterCoupling.nmImmediateRestartEnabled";
                    propertyDescriptor.Description = "Enables the asynchronous transmission of a CanNm PDU upon bus-communication request in Prepare-Bus-Sleep mode.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                // Returns the cached descriptor to every caller after the first.
                return _typeDescriptor;
            }
        }
    }
}
