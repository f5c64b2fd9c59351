/*
 * Lazily builds and caches the descriptor for a reference interface whose only allowed target is
 * TpAddress. Its single Dest property takes its type from ITpAddressHelper. The first read here
 * therefore also builds the TpAddress descriptor if that has not happened yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITpAddressObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ITpAddressObjectRef));
                    _typeDescriptor.XsdName = "ITpAddressObjectRef";
                    // The qualified name ends in Ref, while the XSD name keeps the ObjectRef
                    // interface name.
                    _typeDescriptor.QualifiedName = "TpAddressRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     TpAddress";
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
                    // Reading ITpAddressHelper.TypeDescriptor here ties the reference target to
                    // the one cached TpAddress descriptor instance.
                    propertyDescriptor.TypeDescriptors.Add(ITpAddressHelper.TypeDescriptor);
                    // Lower and upper bounds of 1 make Dest mandatory and single-valued, unlike
                    // the optional properties of the other descriptors.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
