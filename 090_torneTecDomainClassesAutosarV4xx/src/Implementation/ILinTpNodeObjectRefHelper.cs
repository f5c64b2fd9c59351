/*
 * Builds once a descriptor for a reference object that targets a LinTpNode. It has four realized
 * interface descriptors, the first being itself, and a single required Dest property typed by the
 * LinTpNode descriptor. ILinTpConnectionHelper uses it as the value type of ReceiverRefs and
 * TransmitterRef.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class ILinTpNodeObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ILinTpNodeObjectRef));
                    _typeDescriptor.XsdName = "ILinTpNodeObjectRef";
                    _typeDescriptor.QualifiedName = "LinTpNodeRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     LinTpNode";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-entry resolves to the descriptor under construction because the
                    // field was assigned just above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // IPropertyDescriptor for Dest
                    IPropertyDescriptor pd3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd3.Name = "Dest";
                    pd3.XsdName = "DEST";
                    pd3.Description = "Attribute DEST.";
                    // Reading ILinTpNodeHelper.TypeDescriptor builds the node descriptor if it has
                    // not been read yet. That helper does not refer back to this one.
                    pd3.TypeDescriptors.Add(ILinTpNodeHelper.TypeDescriptor);
                    // Lower and upper of 1 mean that, by this metadata, each reference names
                    // exactly one target node.
                    pd3.LowerMultiplicity = 1;
                    pd3.UpperMultiplicity = 1;
                    pd3.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
