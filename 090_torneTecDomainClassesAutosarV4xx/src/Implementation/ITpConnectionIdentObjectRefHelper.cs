/*
 * Lazily builds and caches the descriptor for a reference interface whose only allowed target is
 * TpConnectionIdent. Its single mandatory Dest property takes its type from
 * ITpConnectionIdentHelper, the same cached descriptor that ITpConnectionHelper uses for its Ident
 * property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITpConnectionIdentObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ITpConnectionIdentObjectRef));
                    _typeDescriptor.XsdName = "ITpConnectionIdentObjectRef";
                    // The qualified name ends in Ref, while the XSD name keeps the ObjectRef
                    // interface name.
                    _typeDescriptor.QualifiedName = "TpConnectionIdentRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     TpConnectionIdent";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = "Attribute DEST.";
                    // Both this reference and the Ident property of TpConnection resolve to the
                    // same cached descriptor instance.
                    propertyDescriptor.TypeDescriptors.Add(ITpConnectionIdentHelper.TypeDescriptor);
                    // Lower and upper bounds of 1 require exactly one Dest value.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
