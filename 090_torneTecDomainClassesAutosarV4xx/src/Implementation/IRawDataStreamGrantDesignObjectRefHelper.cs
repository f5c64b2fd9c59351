/*
 * Builds and caches, on first read, the metadata for IRawDataStreamGrantDesignObjectRef, an
 * object-reference interface whose single required Dest property points at the grant-design
 * descriptor. This helper reads IRawDataStreamGrantDesignHelper. IRawDataStreamGrantHelper in turn
 * uses this descriptor for its DesignRef property, so a first read of that helper also builds this
 * one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IRawDataStreamGrantDesignObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // Assigned before the self-reference in the realized-interface list, so that
                    // call returns this instance instead of entering construction a second time.
                    _typeDescriptor = new TypeDescriptor(typeof(IRawDataStreamGrantDesignObjectRef));
                    _typeDescriptor.XsdName = "IRawDataStreamGrantDesignObjectRef";
                    _typeDescriptor.QualifiedName = "RawDataStreamGrantDesignRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     RawDataStreamGrantDesign";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRawDataStreamGrantDesignObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    var dest = _typeDescriptor.PropertyDescriptors.AddNew();
                    dest.Name = "Dest";
                    dest.XsdName = "DEST";
                    dest.Description = "Attribute DEST.";
                    // Dest is typed by the grant-design element descriptor directly, not by
                    // another ref descriptor.
                    dest.TypeDescriptors.Add(IRawDataStreamGrantDesignHelper.TypeDescriptor);
                    // The 1..1 range makes exactly one target mandatory, unlike the 0..1
                    // references on the element descriptors.
                    dest.LowerMultiplicity = 1;
                    dest.UpperMultiplicity = 1;
                    dest.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }

}
