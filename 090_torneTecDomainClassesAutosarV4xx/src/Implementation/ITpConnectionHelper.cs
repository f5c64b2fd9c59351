/*
 * Lazily builds and caches the descriptor for the ITpConnection interface. Besides itself, it
 * realizes only the base object interface. It defines one optional Ident property, whose type
 * descriptor comes from ITpConnectionIdentHelper, so the first read here also builds that
 * descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITpConnectionHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ITpConnection));
                    _typeDescriptor.XsdName = "ITpConnection";
                    // The qualified name is TpConnection, while the XSD name keeps the interface
                    // prefix.
                    _typeDescriptor.QualifiedName = "TpConnection";
                    _typeDescriptor.Description = "TpConnection Base Class.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Ident";
                    propertyDescriptor.XsdName = "IDENT";
                    propertyDescriptor.QualifiedName = "TpConnection.ident";
                    propertyDescriptor.Description = "This adds the ability to become referrable to TpConnection.";
                    // Ident is typed by the connection-ident descriptor, which realizes the
                    // referrable interfaces that this type itself does not list.
                    propertyDescriptor.TypeDescriptors.Add(ITpConnectionIdentHelper.TypeDescriptor);
                    // The bounds of 0 and 1 make Ident optional and single-valued.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
