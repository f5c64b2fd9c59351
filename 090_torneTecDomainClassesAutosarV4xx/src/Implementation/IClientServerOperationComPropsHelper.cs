/*
 * Builds the descriptor for per-operation communication properties between software clusters on
 * first access, then caches it. It realizes itself, CpSoftwareClusterCommunicationResourceProps
 * and AutosarObject. It declares one property, QueueLength, and follows the same assign-then-fill
 * order as the sibling helpers.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IClientServerOperationComPropsHelper
    {

        /// <summary>
        /// Static cache, null until the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IClientServerOperationComProps));
                    _typeDescriptor.XsdName = "IClientServerOperationComProps";
                    _typeDescriptor.QualifiedName = "ClientServerOperationComProps";
                    _typeDescriptor.Description = "Defines additional attributes for the implementation of Client Server communication between software clusters";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self entry: the field is already non-null at this point, so this returns the
                    // object under construction.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor /* self */);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICpSoftwareClusterCommunicationResourcePropsHelper.TypeDescriptor); /* from: CpSoftwareClusterCommunicationResourceProps */
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor); /* from: AutosarObject */

                    // Property descriptors.
                    IPropertyDescriptor privativeDescriptor_1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Optional value with multiplicity 0..1. No entry is added to TypeDescriptors,
                    // unlike the reference properties in the sibling helpers, so the descriptor
                    // names no element type for it.
                    privativeDescriptor_1.Name = "QueueLength";
                    privativeDescriptor_1.XsdName = "QUEUE-LENGTH";
                    privativeDescriptor_1.QualifiedName = "ClientServerOperationComProps.queueLength";
                    privativeDescriptor_1.Description = "Length of call request queue on the server side. The queue is implemented by the SwCluC. The value shall be greater or equal to 1. Setting the value of queueLength to 1 implies that incoming requests are rejected while another request that arrived earlier is being processed.";
                    privativeDescriptor_1.LowerMultiplicity = 0;
                    privativeDescriptor_1.UpperMultiplicity = 1;
                    privativeDescriptor_1.LifeCycleStatus = "valid";

                }
                // Returns the cached object on later calls.
                return _typeDescriptor;
            }
        }

        public IClientServerOperationComPropsHelper()
        {
        }
    }
}
