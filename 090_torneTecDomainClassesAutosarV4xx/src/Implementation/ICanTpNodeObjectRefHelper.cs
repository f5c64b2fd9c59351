/*
 * Builds and caches the descriptor for a reference to a CanTpNode on its first read.
 * ICanTpConnectionHelper attaches this descriptor to its receiver and transmitter members. Its
 * single Dest property points at ICanTpNodeHelper's descriptor, so reading this one also builds
 * the node descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICanTpNodeObjectRefHelper
    {
        private static Foundation.ITypeDescriptor _typeDescriptor;
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ICanTpNodeObjectRef));
                    _typeDescriptor.XsdName = "ICanTpNodeObjectRef";
                    _typeDescriptor.QualifiedName = "CanTpNodeRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     CanTpNode";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-reference resolves to the field assigned just above, so it does not
                    // start another build.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    var dest = _typeDescriptor.PropertyDescriptors.AddNew();
                    dest.Name = "Dest";
                    dest.XsdName = "DEST";
                    dest.Description = "Attribute DEST.";
                    // Dest is the reference target. Its type is the node descriptor, which is
                    // built here on demand.
                    dest.TypeDescriptors.Add(ICanTpNodeHelper.TypeDescriptor);
                    // Lower and upper bound both equal 1, so Dest is required and single. Every
                    // member of the other descriptors in these files starts at 0, and Dest is also
                    // the only one given no QualifiedName.
                    dest.LowerMultiplicity = 1;
                    dest.UpperMultiplicity = 1;
                    dest.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
