/*
 * Lazily builds and caches the metadata descriptor for IDltUserNeeds, which realizes the
 * service-needs descriptor and the identifiable and referrable chain. It defines no property
 * descriptors, which fits its description saying the class has no attributes. The getter builds it
 * on first read, and the builder stores the descriptor in the static field before the
 * self-reference, so that read returns the same object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// IDltUserNeeds represents the M2 meta element 'Dlt User Needs'.
    /// </summary>
    public class IDltUserNeedsHelper
    {
        /// <summary>
        /// Null until the first TypeDescriptor read, then returned as is.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the meta TypeDescriptor for IDltUserNeeds.
        /// </summary>
        /// <value> The TypeDescriptor for IDltUserNeeds.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                    _typeDescriptor = BuildTypeDescriptor();
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Initializes a new instance of the IDltUserNeedsHelper class.
        /// </summary>
        public IDltUserNeedsHelper()
            : base()
        {
        }

        private static ITypeDescriptor BuildTypeDescriptor()
        {
            TypeDescriptor thisTypeDescriptor = new TypeDescriptor(typeof(IDltUserNeeds));
            // The early write keeps the TypeDescriptor read in the realized-interface list from
            // re-entering BuildTypeDescriptor.
            _typeDescriptor = thisTypeDescriptor;
            thisTypeDescriptor.XsdName = "IDltUserNeeds";
            thisTypeDescriptor.QualifiedName = "DltUserNeeds";
            thisTypeDescriptor.Description = "This meta-class specifies the needs on the configuration of the Diagnostic Log and Trace module for one SessionId. This class currently contains no attributes. An instance of this class is used to find out which PortPrototypes of an AtomicSwComponentType belong to this SessionId in order to group the request and response PortPrototypes of the same SessionId. The actual SessionId value is stored in the PortDefinedArgumentValue of the respective PortPrototype specification.";
            thisTypeDescriptor.IsInterface = true;
            thisTypeDescriptor.LifeCycleStatus = "valid";
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            // The service-needs descriptor is read lazily, so it is built here if no earlier
            // caller has needed it.
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

            // Returned with an empty property descriptor list, since no AddNew calls were made.
            return thisTypeDescriptor;
        }

    }
}
