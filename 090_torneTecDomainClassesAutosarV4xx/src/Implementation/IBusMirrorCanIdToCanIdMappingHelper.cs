/*
 * Lazily builds, caches and returns the metadata descriptor for the IBusMirrorCanIdToCanIdMapping
 * interface. The descriptor holds its XSD name, qualified name, description and lifecycle status,
 * the interfaces it realizes, and three property descriptors. The first read of TypeDescriptor
 * creates and fills the static field. Every later read returns that same object without rebuilding
 * it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

    public class IBusMirrorCanIdToCanIdMappingHelper
    {

        /// <summary>
        /// Starts out null; it is set once, on the first read of TypeDescriptor, and is never
        /// reset.
        /// </summary>
        static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    var typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IBusMirrorCanIdToCanIdMapping));
                    // The instance is stored before it is filled so the self-referencing
                    // TypeDescriptor read below gets this object. Without that, the read would see
                    // null again and recurse until the stack overflows.
                    _typeDescriptor = typeDescriptor;
                    typeDescriptor.XsdName = "IBusMirrorCanIdToCanIdMapping";
                    typeDescriptor.QualifiedName = "BusMirrorCanIdToCanIdMapping";
                    typeDescriptor.Description = "This element defines a rule for remapping a single CAN ID.";
                    typeDescriptor.IsInterface = true;
                    typeDescriptor.LifeCycleStatus = "valid";

                    // The interface lists itself as its first realized interface; this read
                    // returns the half-built object cached above.
                    typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);


                    {
                        var p = typeDescriptor.PropertyDescriptors.AddNew();
                        p.Name = "RemappedCanId";
                        p.XsdName = "REMAPPED-CAN-ID";
                        p.QualifiedName = "BusMirrorCanIdToCanIdMapping.remappedCanId";
                        p.Description = "This attribute defines the CanId on the targetChannel.";
                        // A lower of 0 and an upper of 1 make the value optional and single.
                        // Unlike the two references, this property gets no type descriptor.
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.LifeCycleStatus = "valid";
                    }

                    {
                        var p = typeDescriptor.PropertyDescriptors.AddNew();
                        // This entry has lifecycle status "removed" and sits beside the valid
                        // SourceCanIdRef. Both use the ICanFrameTriggeringObjectRefHelper
                        // reference type, so only the names, description and status tell them
                        // apart.
                        p.Name = "SouceCanIdRef";
                        p.XsdName = "SOUCE-CAN-ID-REF";
                        p.QualifiedName = "BusMirrorCanIdToCanIdMapping.souceCanId";
                        p.Description = "This reference points to the sourceFrame with sourceCanId on the sourceChannel. [LifeCycleStatus = REMOVED!!!]";
                        p.TypeDescriptors.Add(ICanFrameTriggeringObjectRefHelper.TypeDescriptor);
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.LifeCycleStatus = "removed";
                    }

                    {
                        var p = typeDescriptor.PropertyDescriptors.AddNew();
                        p.Name = "SourceCanIdRef";
                        p.XsdName = "SOURCE-CAN-ID-REF";
                        p.QualifiedName = "BusMirrorCanIdToCanIdMapping.sourceCanId";
                        p.Description = "This reference points to the sourceFrame with sourceCanId on the sourceChannel.";
                        p.TypeDescriptors.Add(ICanFrameTriggeringObjectRefHelper.TypeDescriptor);
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }

    }

}
