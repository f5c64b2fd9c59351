/*
 * Lazily builds and caches the metadata descriptor for ISocketConnectionIpduIdentifierSet, a
 * packageable, identifiable element that holds a list of SoConIPduIdentifier entries. It realizes
 * the longest list of base interfaces among these helpers. Its single property is typed by the
 * ISoConIPduIdentifier descriptor, so the first read here also builds that descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation class for the interface <see cref="ISocketConnectionIpduIdentifierSet"/>.
    /// </summary>
    public class ISocketConnectionIpduIdentifierSetHelper
    {
        /// <summary>
        /// Holds the cached descriptor. It is null until the first read and unchanged afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (ISocketConnectionIpduIdentifierSetHelper._typeDescriptor == null)
                {
                    // The field is assigned before the realized-interface list so that the
                    // self-lookup returns this instance instead of recursing.
                    ISocketConnectionIpduIdentifierSetHelper._typeDescriptor = new TypeDescriptor(typeof (ISocketConnectionIpduIdentifierSet));
                    ISocketConnectionIpduIdentifierSetHelper._typeDescriptor.XsdName = "ISocketConnectionIpduIdentifierSet";
                    ISocketConnectionIpduIdentifierSetHelper._typeDescriptor.QualifiedName = "SocketConnectionIpduIdentifierSet";
                    ISocketConnectionIpduIdentifierSetHelper._typeDescriptor.Description = "Collection of PduIdentifiers used for transmission over a Socket Connection with the header option.";
                    ISocketConnectionIpduIdentifierSetHelper._typeDescriptor.IsInterface = true;
                    ISocketConnectionIpduIdentifierSetHelper._typeDescriptor.LifeCycleStatus = "valid";

                    // The partly built descriptor lists itself first, then the thirteen-entry
                    // chain of base interfaces follows it.
                    ISocketConnectionIpduIdentifierSetHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(ISocketConnectionIpduIdentifierSetHelper.TypeDescriptor);
                    ISocketConnectionIpduIdentifierSetHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    ISocketConnectionIpduIdentifierSetHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    ISocketConnectionIpduIdentifierSetHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    // GalroDorElementHelper has no leading I, unlike the other helpers in this
                    // list.
                    ISocketConnectionIpduIdentifierSetHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    ISocketConnectionIpduIdentifierSetHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    ISocketConnectionIpduIdentifierSetHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    ISocketConnectionIpduIdentifierSetHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    ISocketConnectionIpduIdentifierSetHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ISocketConnectionIpduIdentifierSetHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    ISocketConnectionIpduIdentifierSetHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ISocketConnectionIpduIdentifierSetHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // IHasVariationPoint closes the list here, as it also does in the
                    // conditional-reference descriptor.
                    ISocketConnectionIpduIdentifierSetHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Property IPduIdentifiers
                    IPropertyDescriptor memberDescriptor = ISocketConnectionIpduIdentifierSetHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    // The variable is declared and filled in one step because this type has only
                    // one property.
                    memberDescriptor.Name = "IPduIdentifiers";
                    memberDescriptor.XsdName = "I-PDU-IDENTIFIERS";
                    memberDescriptor.QualifiedName = "SocketConnectionIpduIdentifierSet.iPduIdentifier";
                    memberDescriptor.Description = "Collection of IPduIdentifiers that are transmitted over Socket Connections.";
                    // Entries are typed by the identifier descriptor itself, not by an
                    // object-reference descriptor as the reference properties of the other types
                    // are.
                    memberDescriptor.TypeDescriptors.Add(ISoConIPduIdentifierHelper.TypeDescriptor);
                    memberDescriptor.LowerMultiplicity = 0;
                    // No upper limit: the set may hold any number of identifiers, or none.
                    memberDescriptor.UpperMultiplicity = int.MaxValue;
                    // Marked as splitable, with the split key set on the next line to the
                    // shortName of each iPduIdentifier. No other property in these helpers sets
                    // either field.
                    memberDescriptor.IsSplitable = true;
                    memberDescriptor.Splitkey = "iPduIdentifier.shortName";
                    memberDescriptor.LifeCycleStatus = "valid";
                }
                // Returns the cached instance on this and every later call.
                return ISocketConnectionIpduIdentifierSetHelper._typeDescriptor;
            }
        }
    }
}
