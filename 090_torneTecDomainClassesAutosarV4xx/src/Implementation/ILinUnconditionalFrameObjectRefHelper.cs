/*
 * Builds once a descriptor for a reference object whose single Dest property must name exactly one
 * LinUnconditionalFrame. It realizes the same four interface descriptors as the LinTpNode
 * reference helper, with itself first.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class ILinUnconditionalFrameObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned first so that the self-entry at the head of the realized list
                    // returns this object.
                    _typeDescriptor = new TypeDescriptor(typeof(ILinUnconditionalFrameObjectRef));
                    _typeDescriptor.XsdName = "ILinUnconditionalFrameObjectRef";
                    _typeDescriptor.QualifiedName = "LinUnconditionalFrameRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     LinUnconditionalFrame";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // IPropertyDescriptor for Dest
                    IPropertyDescriptor pd3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd3.Name = "Dest";
                    pd3.XsdName = "DEST";
                    pd3.Description = "Attribute DEST.";
                    // Reading the frame helper's descriptor here may trigger its construction,
                    // including its twelve realized interface entries. That helper does not refer
                    // back here.
                    pd3.TypeDescriptors.Add(ILinUnconditionalFrameHelper.TypeDescriptor);
                    // Both multiplicities are 1, so by this metadata a reference without exactly
                    // one target frame does not fit the descriptor.
                    pd3.LowerMultiplicity = 1;
                    pd3.UpperMultiplicity = 1;
                    pd3.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
