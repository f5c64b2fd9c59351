/*
 * Lazily builds and caches the metadata descriptor for the IBusMirrorChannel interface. It
 * describes an optional network-ID value and an unbounded, splittable list of conditional
 * physical-channel references. The first read of TypeDescriptor fills the static field, and every
 * later read returns the cached object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

    public class IBusMirrorChannelHelper
    {

        static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    var typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IBusMirrorChannel));
                    // Caching before filling makes the self-reference below return this object
                    // instead of recursing without end.
                    _typeDescriptor = typeDescriptor;
                    typeDescriptor.XsdName = "IBusMirrorChannel";
                    typeDescriptor.QualifiedName = "BusMirrorChannel";
                    typeDescriptor.Description = "This element assigns a busMirrorNetworkId to the referenced channel.";
                    typeDescriptor.IsInterface = true;
                    typeDescriptor.LifeCycleStatus = "valid";

                    // The interface is listed first as realizing itself, followed by the
                    // IAutosarObject descriptor.
                    typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);


                    {
                        var p = typeDescriptor.PropertyDescriptors.AddNew();
                        p.Name = "BusMirrorNetworkId";
                        p.XsdName = "BUS-MIRROR-NETWORK-ID";
                        p.QualifiedName = "BusMirrorChannel.busMirrorNetworkId";
                        p.Description = "This attribute defines the networkId of the communication channel.";
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.LifeCycleStatus = "valid";
                    }

                    {
                        var p = typeDescriptor.PropertyDescriptors.AddNew();
                        // An upper multiplicity of int.MaxValue means the list may hold any number
                        // of references, including none.
                        p.Name = "Channels";
                        p.XsdName = "CHANNELS";
                        p.QualifiedName = "BusMirrorChannel.channel";
                        p.Description = "Reference to PhysicalChannel that is used in the bus mirroring as sourceChannel or targetChannel. This property was modified due to atpVariation (DirectedAssociationPattern).";
                        p.TypeDescriptors.Add(IPhysicalChannelRefConditionalHelper.TypeDescriptor);
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = int.MaxValue;
                        p.IsSplitable = true;
                        // The split key names two paths. One is the referenced physical channel;
                        // the other is the variation point's short label.
                        p.Splitkey = "channel.physicalChannel, channel.variationPoint.shortLabel";
                        // "systemDesignTime" is recorded as the latest binding time for this
                        // variant-dependent list.
                        p.LatestBindingTime = "systemDesignTime";
                        p.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }

    }

}
