/*
 * Builds one shared metadata record for the INPdu interface the first time it is read. The record
 * holds its XSD name, qualified name, description, recommended package and life-cycle status, plus
 * the interface descriptors it realizes. It is stored in a static field and returned on every
 * later read, so all callers share one instance. The realized list is filled by reading other
 * helpers' TypeDescriptor properties, and each of those builds its own record on demand in turn.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This is a Pdu of the Transport Layer. The main purpose of the TP Layer is to segment and reassemble IPdus.
    /// </summary>

    public class INPduHelper
    {
        /// <summary>
        /// Null until the first read. The getter uses this null check as its only signal that the
        /// record still has to be built.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any list is filled. Because of this order, the
                    // self-reference below gets the record that is being built and does not
                    // re-enter the build. The same holds for any helper that reads this property
                    // back during the build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(INPdu));
                    _typeDescriptor.XsdName = "INPdu";
                    _typeDescriptor.QualifiedName = "NPdu";
                    _typeDescriptor.Description = @"This is a Pdu of the Transport Layer. The main purpose of the TP Layer is to segment and reassemble IPdus.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.RecommendedPackage = "Pdus";
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // This read returns the field that was just assigned, so the descriptor lists
                    // itself first. The list then runs through the PDU chain to the base object
                    // and variation-point descriptors, 15 entries in all.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIPduHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPduHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


                }
                // Every read after the first skips the block above and returns the same cached
                // instance.
                return _typeDescriptor;
            }
        }


    }
}
